using System.Linq;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using Xunit;

namespace COP.Tests
{
    public class MessagesTests
    {
        [Fact]
        public void MessagesAreAddedCountedAndFilteredByTypeAndOrigin()
        {
            var msgs = new CMessages();
            int changes = 0;
            msgs.MsgsChanged += (s, e) => changes++;
            msgs.AddMsg(new CMsg(EMsgType.Warning, EDataMsgOrigin.Check, null, "w1"));
            msgs.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Calc, null, "e1"));
            msgs.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Check, null, "e2"));
            msgs.AddMsg(null);

            Assert.Equal(3, changes);
            Assert.Equal(2, msgs.CountMsgs(EMsgType.Error));
            Assert.True(msgs.HasMsgs(EMsgType.Warning, EDataMsgOrigin.Check));
            Assert.False(msgs.HasMsgs(EMsgType.Warning, EDataMsgOrigin.Calc));
            Assert.Equal(new[] { "w1", "e2" }, msgs.GetMsgs(null, EDataMsgOrigin.Check).Msgs.Select(m => m.Msg));

            msgs.ClearMsgs(EDataMsgOrigin.Check);
            Assert.Equal(new[] { "e1" }, msgs.Msgs.Select(m => m.Msg));
        }

        [Fact]
        public void RelevantTypeIsTheMostSevereOne()
        {
            var msgs = new CMessages();
            Assert.Equal(EMsgType.None, msgs.GetRelevantMsgType());
            msgs.AddMsg(new CMsg(EMsgType.Hint, null, null, "h"));
            Assert.Equal(EMsgType.Hint, msgs.GetRelevantMsgType());
            msgs.AddMsg(new CMsg(EMsgType.Warning, null, null, "w"));
            Assert.Equal(EMsgType.Warning, msgs.GetRelevantMsgType());
            msgs.AddMsg(new CMsg(EMsgType.Error, null, null, "e"));
            Assert.Equal(EMsgType.Error, msgs.GetRelevantMsgType());
        }

        [Fact]
        public void MessageTextHasHeaderSenderAndBody_RawTextWhenFormatFails()
        {
            var msg = new CMsg(EMsgType.Error, null, new CMsg.CMsgPreTxt("Rib: "), "Bolt {0} fails", 3);
            Assert.Equal("MsgCategoryError!\r\nRib: Bolt 3 fails", msg.GetMsgText(CLng.EDest.Output));

            var bad = new CMsg(EMsgType.Hint, null, null, "Bolt {1}", 3);
            Assert.Equal("MsgCategoryInfo!\r\nBolt {1}", bad.GetMsgText(CLng.EDest.Output));
            Assert.Equal("Bolt {1}", bad.GetMsgText_short(CLng.EDest.Output));
        }

        [Fact]
        public void ErrorAndWarningTextsLeaveHintsOut()
        {
            var msgs = new CMessages();
            msgs.AddMsg(new CMsg(EMsgType.Hint, null, null, "h"));
            msgs.AddMsg(new CMsg(EMsgType.Warning, null, null, "w"));
            Assert.Equal(new[] { "MsgCategoryWarning!\r\nw" }, msgs.GetMsgTexts_ErrorWarning(CLng.EDest.Output));
        }
    }
}
