using System;
using System.Reflection;
using COP.Calculation;
using RALDATIA.Library.Messages;
using Xunit;

namespace COP.Tests
{
    /// <summary>Shared by the joint tests: a joint past its hidden constructor, and where a call stops.</summary>
    internal static class JointStops
    {
        internal const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The joint past its constructor: the empty collections its field initialisers would make.</summary>
        internal static T Bare<T>() where T : CCalculation
        {
            var joint = (T)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(T));
            for (Type t = typeof(T); t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.GetValue(joint) == null && f.FieldType.IsGenericType && f.FieldType.GetConstructor(Type.EmptyTypes) != null)
                        f.SetValue(joint, Activator.CreateInstance(f.FieldType));
            typeof(CCalculation).GetField("fLog", Any).SetValue(joint, new CMessages());
            return joint;
        }

        internal static Exception Stop(Action a)
        {
            Exception ex = Record.Exception(a);
            return ex is TargetInvocationException ? ex.InnerException : ex;
        }
    }
}
