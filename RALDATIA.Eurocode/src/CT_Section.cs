/*
 * Writes a T section's report to an IDocumentOutput. An optional heading with the steel grade
 * comes first. Next, a value is read from the output and saved, and a text is passed to the
 * output. Eleven rows follow, each built from a label, a section property, a unit cast from an
 * integer constant to EUnit and a second text. Finally, the saved value is passed back through the
 * same call used before the rows, so every row is written between those two calls.
 */
using RALDATIA.DocumentOutputLib;
using RALDATIA.Library.Units;
using Singletons;

namespace RALDATIA.Eurocode
{
    public static partial class ECModel
    {
        public partial class CT_Section : CSteelSection
        {
            protected override void DoOutput(IDocumentOutput aOutput)
            {
                // The heading is skipped when the check on the instance value returns true.
                // Otherwise it joins that value, fixed texts and the steel grade name.
                if (!SingletonHolder71.Invoke(InstanceHolder096.Invoke(this)))
                {
                    InstanceHolder062.Write(aOutput, SingletonHolder106.Invoke(
                        SingletonHolder063.Invoke("", InstanceHolder096.Invoke(this), StringTable.GetChar(40340), ""),
                        StringTable.GetChar(40377), Steelgrade.ToString()
                        ));
                }

                // sHead holds what the output reports before any rows are written. The method's
                // last line hands it back through the same call used just below.
                var sHead = ServiceHolder129.Call(aOutput);

                // Called before the rows, so each row below is written after this text has reached
                // the output.
                InstanceHolder034.Call(aOutput, StringTable.GetChar(40382));

                // Each row uses its own NumericConstants code for the unit, so a unit change must
                // be made per row. The order of these calls is the order of rows in the report.
                InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(
                        StringTable.GetChar(32271),
                        SingletonHolder032.Invoke(this),
                        ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16196)),
                        StringTable.GetChar(40385),
                        ""
                    ));
                
                InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(
                        StringTable.GetChar(32197),
                        SingletonHolder005.Invoke(this),
                        ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16200)),
                        StringTable.GetChar(40440),
                        ""
                    ));

                InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(
                        StringTable.GetChar(41270),
                        ServiceHolder116.Invoke(this),
                        ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16204)),
                        StringTable.GetChar(40493),
                        ""
                    ));

                InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(
                        StringTable.GetChar(41675),
                        SingletonHolder22.Invoke(this),
                        ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16208)),
                        StringTable.GetChar(40552),
                        ""
                    ));
                

                // This row and the next two share one second text, while every other row has its
                // own.
                InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(
                        StringTable.GetChar(40605),
                        InstanceHolder093.Invoke(this),
                        ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16212)),
                        StringTable.GetChar(40608),
                        ""
                    ));

                InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(
                        StringTable.GetChar(41320),
                        SingletonHolder55.Invoke(this),
                        ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16216)),
                        StringTable.GetChar(40608),
                        ""
                    ));

                InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(
                        StringTable.GetChar(41376),
                        SingletonHolder0622.Invoke(this),
                        ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16220)),
                        StringTable.GetChar(40608),
                        ""
                    ));

                // This row and the next use the same label and second text as rows in
                // CSolidCircle_Section's report, but the values here come from different helpers.
                InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(
                        StringTable.GetChar(32447),
                        InstanceHolder110.Invoke(this),
                        ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16224)),
                        StringTable.GetChar(41432),
                        ""
                    ));

                InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(
                        StringTable.GetChar(41487),
                        SingletonHolder1382.Invoke(this),
                        ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16228)),
                        StringTable.GetChar(41514),
                        ""
                    ));

                InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(
                        StringTable.GetChar(28614),
                        ServiceHolder122.Call(this),
                        ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16232)),
                        StringTable.GetChar(41088),
                        ""
                    ));

                InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(
                        StringTable.GetChar(41139),
                        ServiceHolder123.Call(this),
                        ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16236)),
                        StringTable.GetChar(41168),
                        ""
                    ));      

                // Passes the saved sHead back through the same call that took the text before the
                // rows. This closes the span in which all eleven rows were written.
                InstanceHolder034.Call(aOutput, sHead);    
            }
        }
    }
}
