// Stand-in for DevExpress MVVM (DevExpress.Mvvm.v21.1), the run-time type builder behind
// ViewModelSource: a public subclass of the view model type with a public constructor for each
// constructor of the base, a PropertyChanged event (INotifyPropertyChanged), IPOCOViewModel, and
// overrides of public virtual property setters that raise PropertyChanged when the value changes.
// Own code written from the callers; no WPF types.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using DevExpress.Mvvm.POCO;

namespace DevExpress.Mvvm.Native
{
    public static class POCOProxyBuilder
    {
        private static readonly Dictionary<Type, Type> proxies = new Dictionary<Type, Type>();
        private static ModuleBuilder module;

        public static Type GetProxyType(Type type)
        {
            lock (proxies)
            {
                if (!proxies.TryGetValue(type, out var proxy))
                    proxies.Add(type, proxy = Build(type));
                return proxy;
            }
        }

        private static Type Build(Type baseType)
        {
            if (module == null)
                module = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("DevExpress.Mvvm.POCOProxies"), AssemblyBuilderAccess.Run)
                    .DefineDynamicModule("DevExpress.Mvvm.POCOProxies");
            var type = module.DefineType(baseType.FullName + "_" + proxies.Count, TypeAttributes.Public | TypeAttributes.Class, baseType);

            foreach (var baseCtor in baseType.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                                             .Where(c => c.IsPublic || c.IsFamily || c.IsFamilyOrAssembly))
            {
                var parameters = baseCtor.GetParameters().Select(p => p.ParameterType).ToArray();
                var il = type.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, parameters).GetILGenerator();
                il.Emit(OpCodes.Ldarg_0);
                for (short i = 1; i <= parameters.Length; i++)
                    il.Emit(OpCodes.Ldarg, i);
                il.Emit(OpCodes.Call, baseCtor);
                il.Emit(OpCodes.Ret);
            }

            var raise = DefineNotification(type, baseType);

            foreach (var property in baseType.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                var getter = property.GetGetMethod();
                var setter = property.GetSetMethod();
                if (getter == null || setter == null || !setter.IsVirtual || setter.IsFinal || property.GetIndexParameters().Length > 0)
                    continue;
                var method = type.DefineMethod(setter.Name, MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.SpecialName,
                    typeof(void), new[] { property.PropertyType });
                var il = method.GetILGenerator();
                var unchanged = il.DefineLabel();
                il.Emit(OpCodes.Ldarg_0);
                il.Emit(OpCodes.Call, getter);
                if (property.PropertyType.IsValueType) il.Emit(OpCodes.Box, property.PropertyType);
                il.Emit(OpCodes.Ldarg_1);
                if (property.PropertyType.IsValueType) il.Emit(OpCodes.Box, property.PropertyType);
                il.Emit(OpCodes.Call, typeof(object).GetMethod(nameof(Equals), new[] { typeof(object), typeof(object) }));
                il.Emit(OpCodes.Brtrue, unchanged);
                il.Emit(OpCodes.Ldarg_0);
                il.Emit(OpCodes.Ldarg_1);
                il.Emit(OpCodes.Call, setter);
                il.Emit(OpCodes.Ldarg_0);
                il.Emit(OpCodes.Ldstr, property.Name);
                il.Emit(OpCodes.Callvirt, raise);
                il.MarkLabel(unchanged);
                il.Emit(OpCodes.Ret);
            }
            return type.CreateTypeInfo().AsType();
        }

        /// <summary>
        /// Adds the PropertyChanged event (unless the base type has one) and IPOCOViewModel.RaisePropertyChanged.
        /// </summary>
        private static MethodInfo DefineNotification(TypeBuilder type, Type baseType)
        {
            const MethodAttributes interfaceMethod = MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot;
            var raise = type.DefineMethod(nameof(IPOCOViewModel.RaisePropertyChanged), interfaceMethod, typeof(void), new[] { typeof(string) });
            type.AddInterfaceImplementation(typeof(IPOCOViewModel));
            var il = raise.GetILGenerator();

            var baseEvent = typeof(INotifyPropertyChanged).IsAssignableFrom(baseType)
                ? baseType.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                          .FirstOrDefault(m => m.Name == "RaisePropertyChanged" && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(new[] { typeof(string) }) && !m.IsPrivate)
                : null;
            if (typeof(INotifyPropertyChanged).IsAssignableFrom(baseType))
            {
                if (baseEvent == null)
                    throw new InvalidOperationException(baseType + " raises PropertyChanged in no RaisePropertyChanged(string) method");
                il.Emit(OpCodes.Ldarg_0);
                il.Emit(OpCodes.Ldarg_1);
                il.Emit(OpCodes.Call, baseEvent);
                il.Emit(OpCodes.Ret);
                return raise;
            }

            var handlerType = typeof(PropertyChangedEventHandler);
            var field = type.DefineField("propertyChanged", handlerType, FieldAttributes.Private);
            var propertyChanged = type.DefineEvent(nameof(INotifyPropertyChanged.PropertyChanged), EventAttributes.None, handlerType);
            type.AddInterfaceImplementation(typeof(INotifyPropertyChanged));
            foreach (var (name, combine) in new[] { ("add_PropertyChanged", nameof(Delegate.Combine)), ("remove_PropertyChanged", nameof(Delegate.Remove)) })
            {
                var accessor = type.DefineMethod(name, interfaceMethod | MethodAttributes.SpecialName, typeof(void), new[] { handlerType });
                var ail = accessor.GetILGenerator();
                ail.Emit(OpCodes.Ldarg_0);
                ail.Emit(OpCodes.Ldarg_0);
                ail.Emit(OpCodes.Ldfld, field);
                ail.Emit(OpCodes.Ldarg_1);
                ail.Emit(OpCodes.Call, typeof(Delegate).GetMethod(combine, new[] { typeof(Delegate), typeof(Delegate) }));
                ail.Emit(OpCodes.Castclass, handlerType);
                ail.Emit(OpCodes.Stfld, field);
                ail.Emit(OpCodes.Ret);
                if (combine == nameof(Delegate.Combine)) propertyChanged.SetAddOnMethod(accessor); else propertyChanged.SetRemoveOnMethod(accessor);
            }

            var none = il.DefineLabel();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldfld, field);
            il.Emit(OpCodes.Dup);
            il.Emit(OpCodes.Brfalse, none);
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Newobj, typeof(PropertyChangedEventArgs).GetConstructor(new[] { typeof(string) }));
            il.Emit(OpCodes.Callvirt, handlerType.GetMethod("Invoke"));
            il.Emit(OpCodes.Ret);
            il.MarkLabel(none);
            il.Emit(OpCodes.Pop);
            il.Emit(OpCodes.Ret);
            return raise;
        }
    }
}
