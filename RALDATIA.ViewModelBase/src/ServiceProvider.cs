/*
 * Keeps a static registry of services that callers look up by interface type, seeded with a
 * windows service and a file dialog service. ButtonInfo and MessageOption are plain holders for
 * result/caption and caption/info pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RALDATIA.ViewModelBase.Service;

namespace RALDATIA.ViewModelBase
{
    public class ButtonInfo
    {
        public ButtonInfo(MessageBoxResultEx result, string caption)
        {
            Result = result;
            Caption = caption;
        }

        public string Caption { get; set; }

        public MessageBoxResultEx Result { get; set; }
    }

    public class MessageOption
    {
        public MessageOption(string caption, string info)
        {
            Caption = caption;
            Info = info;
        }

        public string Caption { get; set; }

        public string Info { get; set; }
    }

    public static class ServiceProvider
    {
        private static readonly List<IService> _services;

        static ServiceProvider()
        {
            _services = new List<IService>();

            RegisterService(new WindowsService());
            RegisterService(new FileDialogService());
        }

        public static void RegisterService(IService service)
        {
            if (service == null)
                throw new ArgumentNullException("service");

            _services.Add(service);
        }

        public static T GetService<T>() where T : IService
        {
            IService service = GetService(typeof(T));
            // When no registered service matches, the default of T is returned, which is null for
            // reference types.
            return service is null ? default : ((T)service);
        }

        private static IService GetService(Type serviceType)
        {
            // Asking for the base IService type itself is rejected rather than matched.
            if (serviceType == typeof(IService))
                throw new ArgumentNullException("serviceType");

            // Matching compares against each service's InterfaceType, and LastOrDefault lets a
            // later registration override an earlier one, including the two seeded in the static
            // constructor.
            return _services.LastOrDefault(s => (serviceType == s.InterfaceType));
        }
    }
}
