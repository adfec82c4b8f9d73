using System;
using RALDATIA.Library.Language;
using RALDATIA.Library.Support;

namespace RALDATIA.Library.Messages
{
  public class CMsg
  {
    // Message-types: 
    public EMsgType MsgType = EMsgType.Hint;
    // Message-origin:
    public EDataMsgOrigin MsgOrigin = EDataMsgOrigin.None;
    // Message-sender: If possible as a entity-name like F.07.01(INS), Rib, Inter etc.
    public Object Sender = null;
    // Message-text: Unformatted text
    public String Msg = "";
    // Additional arguments for Message-text e.g. formatting or additional info
    public Object[] MsgArgs = null;
    // Flag if Message is relevant for Design => Show it in a box (if Design !null)
    public bool IsRelevantForDesign = false;
    // Optional Message-prefix (as a differentiator if caller isn't nameable)
    public String MsgPrefix = "";

    // Constructor (Message-Generation)
    public CMsg(EMsgType aMsgType, EDataMsgOrigin? aMsgOrigin, Object aSender, String aMsg, params Object[] aMsgArgs)
    {
      MsgType = aMsgType;
      // A null origin falls back to Message, the same as the field default.
      MsgOrigin = aMsgOrigin ?? EDataMsgOrigin.None;
      Sender = aSender;
      Msg = aMsg; MsgArgs = aMsgArgs;
    }

    // Constructor with MsgPrefix (Message-Generation)
    public CMsg(String msgPrefix, EMsgType aMsgType, EDataMsgOrigin? aMsgOrigin, Object aSender, String aMsg, params Object[] aMsgArgs)
    {
      MsgType = aMsgType;
      MsgOrigin = aMsgOrigin ?? EDataMsgOrigin.None;
      Sender = aSender;
      Msg = aMsg;
      MsgPrefix = msgPrefix;
      MsgArgs = aMsgArgs;
    }

    // --- Methodes ---

    ///<summary>Create message-header in 1 line</summary>
    protected String GetMsgHeader(CLng.EDest aDestLng)
    {
      String lHeaderTxt = "";
      if (MsgType == EMsgType.Error) { lHeaderTxt = CLng.TranslateString(aDestLng, "MsgCategoryError!") + CFct.g_LineBreak; }
      else if (MsgType == EMsgType.Warning) { lHeaderTxt = CLng.TranslateString(aDestLng, "MsgCategoryWarning!") + CFct.g_LineBreak; }
      else if (MsgType == EMsgType.Hint) { lHeaderTxt = CLng.TranslateString(aDestLng, "MsgCategoryInfo!") + CFct.g_LineBreak; }
      // Any message type other than Error, Warning or Info gets no header.
      return lHeaderTxt;
    }
    ///<summary>Create message-sender separated by CR</summary>
    protected String GetMsgSender(CLng.EDest aDestLng)
    {
      // Affected DataModul or one instance of an IDataProp (or CMsgPreTxt)
      if ((Sender != null) && (IoC.ClassMethods.GivOwnerOf(Sender) != null))
      {
        return CLng.TranslateString(aDestLng, IoC.ClassMethods.GiveModPathOf(Sender)) + CFct.g_LineBreak;
      }
      else if ((Sender != null) && (Sender is CMsgPreTxt))
      {
        // Unlike the owner branch, no line break follows the pre-text, so the body starts on the
        // same line.
        return CLng.TranslateString(aDestLng, (Sender as CMsgPreTxt).PreTxt);
      }
      return "";
    }
    ///<summary>Create message-body with all included message-args</summary>
    protected String GetMsgBody(CLng.EDest aDestLng)
    {
      // MsgArgs must not be null here. Passing the constructor's params argument explicitly as
      // null leaves it null and makes this line throw.
      Object[] lMsgArgs = new Object[MsgArgs.Length];
      for (int i = 0; i < MsgArgs.Length; i++)
      {
        // Arguments that have an owner are replaced by their translated module path. All other
        // arguments are passed to String.Format unchanged.
        if (IoC.ClassMethods.GivOwnerOf(MsgArgs[i]) != null)
        {
          lMsgArgs[i] = CLng.TranslateString(aDestLng, IoC.ClassMethods.GiveModPathOf(MsgArgs[i]));
        }
        else
        {
          lMsgArgs[i] = MsgArgs[i];
        }
      }
      String lBodyTxt;
      // Msg is looked up through CLng.sDest before formatting, so placeholders in the translated
      // text decide which arguments appear. If formatting throws (for example a placeholder index
      // beyond the argument count), the untranslated raw Msg is returned instead.
      try { lBodyTxt = String.Format(CLng.TranslateString(aDestLng, Msg), lMsgArgs); } catch { lBodyTxt = Msg; }
      return lBodyTxt;
    }

    public String GetMsgText(CLng.EDest aDestLng)
    {
      return GetMsgHeader(aDestLng) + GetMsgSender(aDestLng) + GetMsgBody(aDestLng);
    }
    public String GetMsgText_short(CLng.EDest aDestLng)
    {
      // The short form drops the category header and shows MsgPrefix on its own line only when it
      // is non-empty.
      return (!String.IsNullOrEmpty(MsgPrefix) ? MsgPrefix + CFct.g_LineBreak : "") + GetMsgSender(aDestLng) + GetMsgBody(aDestLng);
    }

    /// <summary>Additional Class to encapsulate PreTxt as Sender</summary>
    public class CMsgPreTxt {
      public String PreTxt;
      // Constructor
      public CMsgPreTxt(String aPreTxt) {
        PreTxt = aPreTxt;
      }
    } // CMsgPreTxt


  } // CMsg

} // Root
