/*
 * Describes one bolt set as a database item: bolt, nut and washer dimensions, standards, strengths
 * and a list of available materials. Each value lives in a typed property object that the
 * constructor creates with a default, a help-text key and, for lengths and areas, a unit.
 * Read-only accessors return each property's current value, and BoltType parses a stored enum name
 * on every read. A nested filter selects bolt sets by that type, a static method registers the
 * English help texts under the keys the properties use, and the data-check overrides only defer to
 * the base class.
 */
namespace RALDATIA.Library.Database
{
    #region Using

    using System.Collections.Generic;
    using RALDATIA.Library.DataObj;
    using RALDATIA.Library.Messages;
    using RALDATIA.Library.Language;
    using RALDATIA.Library.Units;

    #endregion Using

    [LanguageClass]
    public class CBoltSet : CDbItem
    {
        #region CBoltType_Filter
        /// <summary>
        /// The member names are the strings stored in BoltType_Prop, so renaming a member changes
        /// which stored values Enum.Parse accepts when BoltType is read.
        /// </summary>
        [LanguageClass("BoltSet_BoltType")]
        public enum EBoltType
        {
            RawBolt,
            FitBolt
        }

        /// <summary>
        /// Passes an object only when it is a CBoltSet whose parsed BoltType equals this filter's
        /// BoltType; every other object fails.
        /// </summary>
        public class CBoltType_Filter : CDataFilter
        {
            /// <summary>
            /// A public field that can be reassigned after construction; Check reads it on each
            /// call, so a change affects later checks at once.
            /// </summary>
            public EBoltType BoltType;
            public CBoltType_Filter(EBoltType aBoltType)
            {
                BoltType = aBoltType;
            }

            public override bool Check(CDataObj aDataObj)
            {
                // The as cast yields null both for a null argument and for an object of another
                // type, so both cases fall through to false.
                CBoltSet BoltSet = aDataObj as CBoltSet;
                if (BoltSet != null)
                {
                    // Reading BoltType runs Enum.Parse on the stored string, so a stored value
                    // that is not an EBoltType member name throws here instead of returning false.
                    return BoltSet.BoltType == BoltType;
                }
                return false;
            }

            public override CMsg GetFailMessage(CDataObj aDataObj)
            {
                // The returned message does not depend on aDataObj: it is always an Error built
                // from this filter and the key "BoltName_LogInfo".
                return new CMsg(EMsgType.Error, null, this, "BoltName_LogInfo");
            }
        }
        #endregion CBoltType_Filter

        #region Lang
        /// <summary>
        /// Found through its attribute and given the language to fill. Each key matches a help key
        /// passed in the constructor, for example "BoltSet_d_Help" for d_Prop, so a key renamed in
        /// one place and not the other loses its text.
        /// </summary>
        [LanguageInitMethod]
        private static void LanguageInit(CLanguage aLanguage)
        {
            aLanguage.AddTransStr("BoltSet_BoltName_Help", "Bolt set name");
            aLanguage.AddTransStr("BoltSet_BoltType_Help", "Bolt type");
            aLanguage.AddTransStr("BoltSet_BoltSize_Help", "Bolt size");
            aLanguage.AddTransStr("BoltSet_d_Help", "Diameter of bolt ");
            aLanguage.AddTransStr("BoltSet_d_s_Help", "Diameter of bolt shank");
            aLanguage.AddTransStr("BoltSet_d_h_Help", "Diameter of bolt hole");
            aLanguage.AddTransStr("BoltSet_A_Help", "Total area");
            aLanguage.AddTransStr("BoltSet_A_s_Help", "Area of bolt shank");
            aLanguage.AddTransStr("BoltSet_k_Help", "Thickness of bolt head");
            aLanguage.AddTransStr("BoltSet_s_Help", "Size of bolt head socket");
            aLanguage.AddTransStr("BoltSet_e_Help", "Diameter of bolt head");
            aLanguage.AddTransStr("BoltSet_BoltStandard_Help", "Bolt standard");
            aLanguage.AddTransStr("BoltSet_NutStrength_Help", "Nut strength");
            aLanguage.AddTransStr("BoltSet_m_Help", "Nut height");
            aLanguage.AddTransStr("BoltSet_s_n_Help", "Nut socket size");
            aLanguage.AddTransStr("BoltSet_e_n_Help", "Diameter of nut head");
            aLanguage.AddTransStr("BoltSet_NutStandard_Help", "Nut standard");
            aLanguage.AddTransStr("BoltSet_WasherStrength_Help", "Washer strength");
            aLanguage.AddTransStr("BoltSet_d_1_Help", "Diameter of washer inner hole");
            aLanguage.AddTransStr("BoltSet_d_2_Help", "Diameter of washer outer border");
            aLanguage.AddTransStr("BoltSet_h_Help", "Thickness of washer");
            aLanguage.AddTransStr("BoltSet_WasherStandard_Help", "Washer standard");
            aLanguage.AddTransStr("BoltSet_AvailMaterials_Help", "Available materials");
        }
        #endregion Lang 

        #region CBoltSet

        /// <summary>
        /// The base constructor runs first, then every property is created with this as its owner.
        /// The defaults describe a size-16 fit bolt: d and d_s are 16, and the hole d_h is 18,
        /// which is 2 more than the nominal diameter.
        /// </summary>
        public CBoltSet(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags) :
            base(aName, aCaption, aParent, aIndex, aFlags)
        {
            BoltName_Prop = new CStringProp("BoltSet_BoltName", this, "", "BoltSet_BoltName_Help", "");
            // The default is stored as the string "FitBolt", made by ToString, which is the same
            // form the BoltType getter parses back.
            BoltType_Prop = new CEnumProp("BoltSet_BoltType", this, typeof(EBoltType), EBoltType.FitBolt.ToString(), "BoltSet_BoltType_Help", "");
            BoltSize_Prop = new CIntProp("BoltSet_BoltSize", this, 16, "BoltSet_BoltSize_Help", "");

            d_Prop = new CDoubleProp("BoltSet_d", this, 16, "BoltSet_d_Help", "", CUnit.Get(EUnit.Dim_Length));
            d_s_Prop = new CDoubleProp("BoltSet_d_s", this, 16, "BoltSet_d_s_Help", "", CUnit.Get(EUnit.Dim_Length));
            d_h_Prop = new CDoubleProp("BoltSet_d_h", this, 18, "BoltSet_d_h_Help", "", CUnit.Get(EUnit.Dim_Length));
            // Both area defaults are 160 and use the Cross_Length2 unit, while every diameter,
            // height and size uses Dim_Length.
            A_Prop = new CDoubleProp("BoltSet_A", this, 160, "BoltSet_A_Help", "", CUnit.Get(EUnit.Cross_Length2));
            A_s_Prop = new CDoubleProp("BoltSet_A_s", this, 160, "BoltSet_A_s_Help", "", CUnit.Get(EUnit.Cross_Length2));
            k_Prop = new CDoubleProp("BoltSet_k", this, 10, "BoltSet_k_Help", "", CUnit.Get(EUnit.Dim_Length));
            s_Prop = new CDoubleProp("BoltSet_s", this, 24, "BoltSet_s_Help", "", CUnit.Get(EUnit.Dim_Length));
            e_Prop = new CDoubleProp("BoltSet_e", this, 26, "BoltSet_e_Help", "", CUnit.Get(EUnit.Dim_Length));
            BoltStandard_Prop = new CStringProp("BoltSet_BoltStandard", this, "", "BoltSet_BoltStandard_Help", "");
            NutStrength_Prop = new CIntProp("BoltSet_NutStrength", this, 8, "BoltSet_NutStrength_Help", "");
            m_Prop = new CDoubleProp("BoltSet_m", this, 12.8, "BoltSet_m_Help", "", CUnit.Get(EUnit.Dim_Length));
            s_n_Prop = new CDoubleProp("BoltSet_s_n", this, 24, "BoltSet_s_n_Help", "", CUnit.Get(EUnit.Dim_Length));
            e_n_Prop = new CDoubleProp("BoltSet_e_n", this, 26, "BoltSet_e_n_Help", "", CUnit.Get(EUnit.Dim_Length));
            NutStandard_Prop = new CStringProp("BoltSet_NutStandard", this, "", "BoltSet_NutStandard_Help", "");
            WasherStrength_Prop = new CStringProp("BoltSet_WasherStrength", this, "", "BoltSet_WasherStrength_Help", "");
            d_1_Prop = new CDoubleProp("BoltSet_d_1", this, 18, "BoltSet_d_1_Help", "", CUnit.Get(EUnit.Dim_Length));
            d_2_Prop = new CDoubleProp("BoltSet_d_2", this, 35.1, "BoltSet_d_2_Help", "", CUnit.Get(EUnit.Dim_Length));
            h_Prop = new CDoubleProp("BoltSet_h", this, 4, "BoltSet_h_Help", "", CUnit.Get(EUnit.Dim_Length));
            WasherStandard_Prop = new CStringProp("BoltSet_WasherStandard", this, "", "BoltSet_WasherStandard_Help", "");
            // An empty string array as the default means AvailMaterials starts as an empty list
            // and not as null.
            AvailMaterials_Prop = new CStringListProp("BoltSet_AvailMaterials", this, new string[0], "BoltSet_AvailMaterials_Help", "");
        }

        public CStringProp BoltName_Prop { get; private set; }
        /// <summary>
        /// Each pair below follows one pattern. The _Prop property is set only in the constructor
        /// because its setter is private. The plain getter reads the prop's Value on every call, so
        /// an edit made through the prop is seen at once.
        /// </summary>
        public string BoltName { get { return BoltName_Prop.Value; } }

        /// <summary>
        /// Holds the bolt type as an enum name string and not as an EBoltType value.
        /// </summary>
        public CEnumProp BoltType_Prop { get; private set; }
        /// <summary>
        /// The stored enum name read back as an EBoltType.
        /// </summary>
        public EBoltType BoltType { get { return (EBoltType)System.Enum.Parse(typeof(EBoltType), BoltType_Prop.Value); } }

        public CIntProp BoltSize_Prop { get; private set; }
        public int BoltSize { get { return BoltSize_Prop.Value; } }

        public CDoubleProp d_Prop { get; private set; }
        /// <summary>
        /// The descriptive getter names differ from the property keys: NominalDiameter reads
        /// d_Prop, and the getters below map in the same way, each to the prop declared just above
        /// it.
        /// </summary>
        public double NominalDiameter { get { return d_Prop.Value; } }

        public CDoubleProp d_s_Prop { get; private set; }
        public double ShankDiameter { get { return d_s_Prop.Value; } }

        public CDoubleProp d_h_Prop { get; private set; }
        public double HoleDiameter { get { return d_h_Prop.Value; } }

        public CDoubleProp A_Prop { get; private set; }
        public double CrossSectionArea { get { return A_Prop.Value; } }

        public CDoubleProp A_s_Prop { get; private set; }
        public double StressArea { get { return A_s_Prop.Value; } }

        public CDoubleProp k_Prop { get; private set; }
        public double HeadHeight { get { return k_Prop.Value; } }

        public CDoubleProp s_Prop { get; private set; }
        public double WrenchSize { get { return s_Prop.Value; } }

        public CDoubleProp e_Prop { get; private set; }
        public double CornerDiameter { get { return e_Prop.Value; } }

        public CStringProp BoltStandard_Prop { get; private set; }
        public string BoltStandard { get { return BoltStandard_Prop.Value; } }

        /// <summary>
        /// Nut strength is held as an integer (default 8), while washer strength below is a free
        /// string (default empty).
        /// </summary>
        public CIntProp NutStrength_Prop { get; private set; }
        public int NutStrength { get { return NutStrength_Prop.Value; } }

        public CDoubleProp m_Prop { get; private set; }
        public double NutHeight { get { return m_Prop.Value; } }

        public CDoubleProp s_n_Prop { get; private set; }
        public double NutWrenchSize { get { return s_n_Prop.Value; } }

        public CDoubleProp e_n_Prop { get; private set; }
        public double NutCornerDiameter { get { return e_n_Prop.Value; } }

        public CStringProp NutStandard_Prop { get; private set; }
        public string NutStandard { get { return NutStandard_Prop.Value; } }

        public CStringProp WasherStrength_Prop { get; private set; }
        public string WasherStrength { get { return WasherStrength_Prop.Value; } }

        public CDoubleProp d_1_Prop { get; private set; }
        public double WasherInnerDiameter { get { return d_1_Prop.Value; } }

        public CDoubleProp d_2_Prop { get; private set; }
        public double WasherOuterDiameter { get { return d_2_Prop.Value; } }

        public CDoubleProp h_Prop { get; private set; }
        public double WasherThickness { get { return h_Prop.Value; } }

        public CStringProp WasherStandard_Prop { get; private set; }
        public string WasherStandard { get { return WasherStandard_Prop.Value; } }

        public CStringListProp AvailMaterials_Prop { get; private set; }
        /// <summary>
        /// Hands out the prop's Value as IList&lt;string&gt;, so callers see whatever list the
        /// CStringListProp currently holds.
        /// </summary>
        public IList<string> AvailMaterials { get { return AvailMaterials_Prop.Value; } }

        /// <summary>
        /// Adds no bolt-set checks of its own, so data checks for this item are exactly those of
        /// CDbItem.
        /// </summary>
        protected override void DoCheckData()
        {
            base.DoCheckData();
        }

        /// <summary> Sprawdzanie pojedynczego obiektu w relacji do listy wszystkich obiektów</summary>
        protected override void DoCheckDataRejects(CDataProp aDataProp, List<string> RejectMsgs)
        {
            // Passes the same property and message list straight to the base, so any rejects
            // recorded for a bolt set come from the base logic only.
            base.DoCheckDataRejects(aDataProp, RejectMsgs);
        }
        #endregion CBoltSet
    }
}
