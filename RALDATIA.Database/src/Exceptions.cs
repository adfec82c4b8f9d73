using System;

namespace RALDATIA.Database
{
    /// <summary>Codes carried by a GeneralException.</summary>
    public enum ErrorCode
    {
        /// <summary>An object was used in a state that does not allow the call.</summary>
        InvalidState,
    }

    /// <summary>An error raised by a class and method, identified by an ErrorCode.</summary>
    public class GeneralException : Exception
    {
        public GeneralException(ErrorCode code, string className, string methodName)
            : base(string.Format("{0} in {1}.{2}", code, className, methodName))
        {
            Code = code;
        }

        public ErrorCode Code { get; }
    }

    /// <summary>Model data that the calculation cannot use, e.g. a thickness outside the steel grade's bands.</summary>
    public class ModelError : Exception
    {
        public ModelError(string message) : base(message) { }
    }

    /// <summary>A value outside the range the logic is written for.</summary>
    public class LogicErrorException : Exception
    {
        public LogicErrorException(string message) : base(message) { }
    }

    /// <summary>A value the section type does not provide.</summary>
    public class NotImpException : NotImplementedException
    {
    }
}
