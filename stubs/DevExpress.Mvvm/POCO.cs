// Stand-in for DevExpress MVVM (DevExpress.Mvvm.v21.1), POCO view models: the attribute that marks a
// POCO view model, the IPOCOViewModel interface its run-time subclass implements, and
// ViewModelSource.Create, which builds that subclass and calls its constructor. Own code, written
// from the callers in RALDATIA.ViewModelBase and COP.ViewModel; no WPF types.
using System;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Mvvm.Native;

namespace DevExpress.Mvvm.DataAnnotations
{
    /// <summary>Marks a class as a POCO view model, to be created through ViewModelSource.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class POCOViewModelAttribute : Attribute
    {
    }
}

namespace DevExpress.Mvvm.POCO
{
    /// <summary>Implemented by the run-time subclass of a POCO view model.</summary>
    public interface IPOCOViewModel
    {
        void RaisePropertyChanged(string propertyName);
    }

    public static class ViewModelSource
    {
        /// <summary>
        /// Creates the run-time subclass of T (change notification, IPOCOViewModel) through the
        /// constructor the expression calls, with the argument values it gives.
        /// </summary>
        public static T Create<T>(Expression<Func<T>> constructorExpression) where T : class
        {
            if (!(constructorExpression.Body is NewExpression newExpression))
                throw new ArgumentException("Constructor expression expected", nameof(constructorExpression));
            var arguments = newExpression.Arguments
                .Select(a => Expression.Lambda<Func<object>>(Expression.Convert(a, typeof(object))).Compile()())
                .ToArray();
            var proxyType = POCOProxyBuilder.GetProxyType(typeof(T));
            var parameterTypes = newExpression.Constructor.GetParameters().Select(p => p.ParameterType).ToArray();
            var constructor = proxyType.GetConstructor(parameterTypes);
            try
            {
                return (T)constructor.Invoke(arguments);
            }
            catch (System.Reflection.TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
