using System;
using RALDATIA.ViewModelBase;
using RALDATIA.ViewModelBase.Service;
using Xunit;

namespace COP.Tests
{
    // Mono lacks WPF and WindowsBase's PropertyChangedEventManager, so DataContainerVM (weak
    // listener), ViewModelBase (Application.Current) and IMessageBoxService (MessageBoxResult) are
    // checked by reading; these tests stay on the paths that touch no such type.
    public class ViewModelTests
    {
        [Fact]
        public void ServiceProviderFindsTheLastServiceRegisteredForAnInterface()
        {
            Assert.Throws<ArgumentNullException>(() => ServiceProvider.RegisterService(null));
            Assert.NotNull(ServiceProvider.GetService<WindowsService>());
            var first = new GeneralUINullService();
            var second = new GeneralUINullService();
            ServiceProvider.RegisterService(first);
            ServiceProvider.RegisterService(second);

            Assert.Same(second, ServiceProvider.GetService<IGeneralUIService>());
        }
    }
}
