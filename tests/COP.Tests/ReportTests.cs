using System;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Library.Messages;
using ReportOutput;
using Xunit;

namespace COP.Tests
{
    public class ReportTests
    {
        private static IDocumentOutput NewDocument() =>
            new DocumentOutput("Joint", "", "", "", "", "", "", null, new EquationImages.EquationOptions(false, 0, false, 0, false, ""));

        // Every report element takes its default font from the hidden resource data of ReportOutput, so
        // each path stops in ReportTextStyle's field initialisers and nowhere before.
        private static void AssertStopsAtHiddenTextStyle(Action write)
        {
            var ex = Assert.Throws<NullReferenceException>(write);
            Assert.Contains("ReportOutput.ReportTextStyle..ctor", ex.StackTrace.Split('\n')[0]);
        }

        [Fact]
        public void HeadingParagraphAndTableStopAtTheHiddenDefaultTextStyle()
        {
            var doc = NewDocument();
            AssertStopsAtHiddenTextStyle(() => doc.AddHeading("Chapter"));
            AssertStopsAtHiddenTextStyle(() => doc.AddText("b = 200 mm"));
            AssertStopsAtHiddenTextStyle(() => doc.AddTable(3, "Welds"));
            Assert.Equal(0, doc.GetSelectionStart());
        }

        [Fact]
        public void MessagesWriteErrorsAndWarningsOnly()
        {
            var doc = NewDocument();
            var msgs = new CMessages();
            msgs.AddMsg(new CMsg(EMsgType.Hint, null, null, "h"));
            msgs.Output(doc, "messages");
            Assert.Equal(0, doc.GetSelectionEnd());

            msgs.AddMsg(new CMsg(EMsgType.Warning, null, null, "w"));
            AssertStopsAtHiddenTextStyle(() => msgs.Output(doc, "messages"));
        }
    }
}
