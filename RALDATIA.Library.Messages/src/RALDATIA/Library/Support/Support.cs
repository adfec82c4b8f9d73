using System;

namespace RALDATIA.Library.Support
{
    /// <summary>Shared constants of the message texts.</summary>
    public static class CFct
    {
        public const string g_LineBreak = "\r\n";
    }

    /// <summary>
    /// Hooks through which the data model (a higher layer) tells the messages who owns a sender or
    /// an argument and under which module path it is shown. Until one is set, nothing has an owner.
    /// </summary>
    public static class IoC
    {
        public static class ClassMethods
        {
            public static Func<object, object> GivOwnerOf = aObj => null;
            public static Func<object, string> GiveModPathOf = aObj => Convert.ToString(aObj);
        }
    }

    /// <summary>Conversions of message arguments.</summary>
    public static class CConv
    {
        /// <summary>The arguments as an array; null gives an empty one.</summary>
        public static object[] ToObjectArray(params object[] aArgs)
        {
            return aArgs ?? new object[0];
        }

        /// <summary>A new array; arguments that can be cloned are cloned.</summary>
        public static object[] CloneObjArray(object[] aArgs)
        {
            object[] lCopy = new object[aArgs.Length];
            for (int i = 0; i < aArgs.Length; i++)
                lCopy[i] = aArgs[i] is ICloneable lClone ? lClone.Clone() : aArgs[i];
            return lCopy;
        }
    }
}
