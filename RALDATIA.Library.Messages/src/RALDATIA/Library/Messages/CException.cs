using RALDATIA.Library.Language;
using App.Bootstrap;
using RALDATIA.Library.Support;

namespace RALDATIA.Library.Messages
{

/// <summary>
/// For displaying message, to be presented in appication language.
/// </summary>
public class CException : System.ApplicationException
{
    /// <summary>
    /// Message object, as language independent (source) code.
    /// </summary>
    public CException(string aMsg, params object [] aMsgArgs) : base(aMsg)
    {
        cMsg     = aMsg;
        // Arguments are copied when the exception is built, so later changes to the caller's
        // objects or array do not alter the text produced when Message is read.
        cMsgArgs = CConv.CloneObjArray(CConv.ToObjectArray(aMsgArgs));
    }

    /// <summary>
    /// Message object.
    /// </summary>
    public CException(CMsg aMsg) : base(aMsg != null ? aMsg.Msg : "")
    {
        cMsg = aMsg != null ? aMsg.Msg : "";
        // A null message object yields an empty code with a fresh argument array; otherwise the
        // message object's own argument array is kept, not copied.
        cMsgArgs = aMsg == null ? ArrayFactory.CreateObjectArray(ConstantTable.GetInt32(4)) : aMsg.MsgArgs;
    }

    /// <summary>
    /// Raw message, without any compilation.
    /// </summary>
    public string Msg
    {
        get { return cMsg; }
    }

    /// <summary>
    /// Raw message arguments, without any compilation.
    /// </summary>
    public object [] MsgArgs
    {
        get { return cMsgArgs; }
    }

    /// <summary>
    /// Message, compiled with current application language settings.
    /// </summary>
    public override string Message
    {
        // Translation happens on every read, so the text follows the application language current
        // at that moment.
        get { return StringFormatter2.Format(CLng.TranslateString((CLng.EDest)ConstantTable.GetInt32(0), cMsg), cMsgArgs); }
    }

    private string    cMsg;
    private object [] cMsgArgs;
}

}
