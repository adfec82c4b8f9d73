/*
 * Writes two report tables for a frame joint to an IDocumentOutput. Both methods build a header
 * row of column titles and a matching info row, size the table from the header count, style it,
 * and write those two rows. They then add one data row per index that InputBuilder yields from
 * SingletonHolder1322.Get(this). The first table lists forces and moments per entry. The second
 * compares paired moment and force values and adds a ratio and a pass or fail mark.
 */
using System;
using System.Collections.Generic;
using App.Joints;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;

namespace COP.Calculation
{
    public abstract partial class CCalc_FrameJoint : CCalc_Joint
    {
        /// <summary>
        /// Three of the columns appear only when the absolute value of
        /// SingletonHolder0152.Invoke(this) exceeds a table threshold, so both the header and every
        /// data row depend on that same value.
        /// </summary>
        private void WriteForceMomentTable(IDocumentOutput doc)
        {
            List<string> aDesignProcedure_Title = new List<string>();
            List<string> aDesignProcedure_Info = new List<string>();

            // Each title is paired with an entry in the info list at the same position, so the
            // info row lines up cell for cell under the header.
            aDesignProcedure_Title.Add(LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(53876), StringTable.Get(53962)));
            aDesignProcedure_Info.Add("");

            aDesignProcedure_Title.Add(LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(53880), StringTable.Get(55281)));
            aDesignProcedure_Info.Add("");

            aDesignProcedure_Title.Add(StringTable.Get(64096));
            aDesignProcedure_Info.Add(InstanceHolder031.Get(this));

            // This adds three titles and three info cells together, keeping both lists the same
            // length as the column count.
            if (Math.Abs(SingletonHolder0152.Invoke(this)) > ConstantTable.GetDouble(53884))
            {
                aDesignProcedure_Title.Add(StringTable.Get(64135));
                aDesignProcedure_Info.Add(AudioLoader.Get(this));
                aDesignProcedure_Title.Add(StringTable.Get(64174));
                aDesignProcedure_Info.Add(JointPosition.Get(this));
                aDesignProcedure_Title.Add(StringTable.Get(64181));
                aDesignProcedure_Info.Add(InstanceHolder031.Get(this));
            }

            aDesignProcedure_Title.Add(StringTable.Get(64228));
            aDesignProcedure_Info.Add(AudioLoader.Get(this));
            aDesignProcedure_Title.Add(StringTable.Get(64267));
            aDesignProcedure_Info.Add(AudioLoader.Get(this));

            // The table is created with as many columns as titles gathered, so every later row
            // must hold exactly this many cells.
            int Ind = aDesignProcedure_Title.Count;
            ITable oTable = InstanceHolder0872.Invoke(doc, Ind,
                                                      SingletonHolder109.Get(
                                                          LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(53892), StringTable.Get(64306)),
                                                          ObjectArrayFactory.Create(ConstantTable.GetInt32(53896))));
            TableStyler.Invoke(oTable, ConstantTable.GetInt32(53900));
            TableRowWriter.Invoke(oTable, aDesignProcedure_Title.ToArray());
            TableRowWriter.Invoke(oTable, aDesignProcedure_Info.ToArray());

            // Each index produces one row: an index label, a name taken from SingletonHolder1322
            // for that index, and the unit-formatted values for the same columns as the header.
            foreach (int i in InputBuilder.Invoke(SingletonHolder1322.Get(this)))
            {
                // The title list is reused for data rows. The header was already passed as a
                // ToArray copy, so clearing the list leaves that row intact.
                aDesignProcedure_Title.Clear();
                aDesignProcedure_Title.Add((i + ConstantTable.GetInt32(53904)).ToString());
                aDesignProcedure_Title.Add(InstanceHolder074.Invoke(InstanceHolder073.Invoke(SingletonHolder1322.Get(this), i)));
                aDesignProcedure_Title.Add(InstanceHolder0382.Invoke(uMoment, InstanceHolder039.Get(this, i)));

                // This branch must add cells exactly when the header branch added its three
                // titles. Otherwise the row length no longer matches the table's column count.
                if (Math.Abs(SingletonHolder0152.Invoke(this)) > ConstantTable.GetDouble(53908))
                {
                    aDesignProcedure_Title.Add(InstanceHolder0382.Invoke(uForce, HollowBeacon.Get(this, i)));
                    aDesignProcedure_Title.Add(InstanceHolder0382.Invoke(uCross_Length, SingletonHolder0152.Invoke(this)));
                    aDesignProcedure_Title.Add(InstanceHolder0382.Invoke(uMoment, InstanceHolder1012.Get(this, i)));
                }

                aDesignProcedure_Title.Add(InstanceHolder0382.Invoke(uForce, MutedSlot.Get(this, i)));
                aDesignProcedure_Title.Add(InstanceHolder0382.Invoke(uForce, SingletonHolder1202.Get(this, i)));

                TableRowWriter.Invoke(oTable, aDesignProcedure_Title.ToArray());
            }
        }

        /// <summary>
        /// Unlike the first table, this one always has a fixed column set. It has the index, a
        /// name, four values, then a ratio and a pass or fail cell.
        /// </summary>
        private void WriteMomentCheckTable(IDocumentOutput doc)
        {
            List<string> aDesignProcedure_Title = new List<string>();
            List<string> aDesignProcedure_Info = new List<string>();

            aDesignProcedure_Title.Add(LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(53916), StringTable.Get(53962)));
            aDesignProcedure_Info.Add("");

            aDesignProcedure_Title.Add(LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(53920), StringTable.Get(55281)));
            aDesignProcedure_Info.Add("");

            aDesignProcedure_Title.Add(StringTable.Get(64363));
            aDesignProcedure_Info.Add(AudioLoader.Get(this));
            aDesignProcedure_Title.Add(StringTable.Get(64396));
            aDesignProcedure_Info.Add(AudioLoader.Get(this));
            aDesignProcedure_Title.Add(StringTable.Get(64433));
            aDesignProcedure_Info.Add(AudioLoader.Get(this));
            aDesignProcedure_Title.Add(StringTable.Get(64466));
            aDesignProcedure_Info.Add(AudioLoader.Get(this));

            // The last two headers have blank info cells. They title the ratio and pass columns
            // that each data row fills in after the four values.
            aDesignProcedure_Title.Add(LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(53924), StringTable.Get(2267)));
            aDesignProcedure_Info.Add("");
            aDesignProcedure_Title.Add(LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(53928), StringTable.Get(2306)));
            aDesignProcedure_Info.Add("");

            int Ind = aDesignProcedure_Title.Count;
            ITable oTable = InstanceHolder0872.Invoke(doc, Ind,
                                                      SingletonHolder109.Get(
                                                          LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(53932), StringTable.Get(59423)),
                                                          ObjectArrayFactory.Create(ConstantTable.GetInt32(53936))));
            TableStyler.Invoke(oTable, ConstantTable.GetInt32(53940));
            TableRowWriter.Invoke(oTable, aDesignProcedure_Title.ToArray());
            TableRowWriter.Invoke(oTable, aDesignProcedure_Info.ToArray());

            foreach (int i in InputBuilder.Invoke(SingletonHolder1322.Get(this)))
            {
                aDesignProcedure_Title.Clear();
                aDesignProcedure_Title.Add((i + ConstantTable.GetInt32(53944)).ToString());
                aDesignProcedure_Title.Add(InstanceHolder074.Invoke(InstanceHolder073.Invoke(SingletonHolder1322.Get(this), i)));

                // The first moment and force are taken as absolute values. The second of each pair
                // is used as returned, and it is the divisor in the ratio below.
                double dMoment1 = Math.Abs(SingletonHolder76.Get(this, i));
                double dMoment2 = MomentAccessorFallback.Get(this, i);
                double dForce1 = Math.Abs(ForceComponentAccessor.Get(this, i));
                double dForce2 = ForceValueAccessor.Get(this, i);

                aDesignProcedure_Title.Add(InstanceHolder0382.Invoke(uMoment, dMoment1));
                aDesignProcedure_Title.Add(InstanceHolder0382.Invoke(uMoment, dMoment2));
                aDesignProcedure_Title.Add(InstanceHolder0382.Invoke(uForce, dForce1));
                aDesignProcedure_Title.Add(InstanceHolder0382.Invoke(uForce, dForce2));

                int iRatioUnit = ConstantTable.GetInt32(53948);
                double dRatio;
                // The moment ratio is used unless both moments equal their table constants. In
                // that case the force ratio is used, or a fixed constant if both forces also match
                // theirs. For example, moments 12 and 20 give 12 / 20 = 0.6, whatever the forces
                // are.
                if (dMoment1 == ConstantTable.GetDouble(53952) && dMoment2 == ConstantTable.GetDouble(53960))
                {
                    if (dForce1 == ConstantTable.GetDouble(53968) && dForce2 == ConstantTable.GetDouble(53976))
                    {
                        dRatio = ConstantTable.GetDouble(53984);
                    }
                    else
                    {
                        // This is plain double division. A zero divisor yields infinity or NaN
                        // rather than throwing, and the result is formatted as it is.
                        dRatio = Math.Abs(dForce1) / dForce2;
                    }
                }
                else
                {
                    dRatio = Math.Abs(dMoment1) / dMoment2;
                }
                aDesignProcedure_Title.Add(SessionLoader.Get((EUnit)iRatioUnit, dRatio));

                string sPass;
                // The row fails if either pair exceeds its limit, whichever ratio was shown. For
                // example, moments 12 and 20 show 0.6, but forces 30 and 25 still fail. The
                // negated `<=` also marks a row as failing when any compared value is NaN.
                if (!(Math.Abs(dMoment1) <= Math.Abs(dMoment2)) || !(Math.Abs(dForce1) <= Math.Abs(dForce2)))
                {
                    sPass = HeadingTextBuilder.Get(StringTable.Get(2345), CCalc_Joint.BallotX, StringTable.Get(2356));
                }
                else
                {
                    sPass = HeadingTextBuilder.Get(StringTable.Get(2369), CCalc_Joint.CheckMark, StringTable.Get(2384));
                }
                // The pass cell is the last cell, completing a row of the same length as the
                // header.
                aDesignProcedure_Title.Add(sPass);

                TableRowWriter.Invoke(oTable, aDesignProcedure_Title.ToArray());
            }
        }
    }
}
