/*
 * Writes four entries describing this section to a document output. Each entry is built by
 * SingletonHolder121 from a StringTable label, a value that a holder computes from this section, a
 * unit made by ServiceHolder100, a second StringTable string and an empty string. The last two
 * entries are written between two InstanceHolder034 calls.
 */
namespace RALDATIA.Eurocode {
    using RALDATIA.DocumentOutputLib;
    using RALDATIA.Library.Units;
    using Singletons;

    public static partial class ECModel {
        public partial class CRect_Section : CSteelSection {
            #region Overriden Methods
            protected override void DoOutput(IDocumentOutput aOutput) {
                InstanceHolder062.Write(aOutput, SingletonHolder121.c283b5baba80840766773ca39747f4854(StringTable.GetChar(32197), ServiceHolder135.c283b5baba80840766773ca39747f4854(this), ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16756)), StringTable.GetChar(40440), ""));
                InstanceHolder062.Write(aOutput, SingletonHolder121.c283b5baba80840766773ca39747f4854(StringTable.GetChar(32271), SingletonHolder69.c283b5baba80840766773ca39747f4854(this), ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16760)), StringTable.GetChar(40385), ""));
                // The value read here is handed back to InstanceHolder034 after the fourth entry.
                // The StringTable string passed to it just below is therefore in force only while
                // the last two entries are written, and that later call has to stay after them.
                string paragraph = ServiceHolder129.cdd73245577fa7442e81be98d597f420d(aOutput);
                InstanceHolder034.cdd73245577fa7442e81be98d597f420d(aOutput, StringTable.GetChar(40382));
                InstanceHolder062.Write(aOutput, SingletonHolder121.c283b5baba80840766773ca39747f4854(StringTable.GetChar(32447), SingletonHolder1082.c283b5baba80840766773ca39747f4854(this), ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16764)), StringTable.GetChar(41432), ""));
                InstanceHolder062.Write(aOutput, SingletonHolder121.c283b5baba80840766773ca39747f4854(StringTable.GetChar(41487), InstanceHolder113.c283b5baba80840766773ca39747f4854(this), ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16768)), StringTable.GetChar(41514), ""));
                InstanceHolder034.cdd73245577fa7442e81be98d597f420d(aOutput, paragraph);
            }
            #endregion
        }
    }
}
