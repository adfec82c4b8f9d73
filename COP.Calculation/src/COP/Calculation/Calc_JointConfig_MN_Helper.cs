/*
 * Gathers design effects, resistances and utilization ratios for one set of joint elements, per
 * load case index. Every value is read on demand from two frame joints. jointMain is cast from the
 * first element. jointEND is cast from the last element or taken from FrameJointCalcHolder,
 * depending on the element count. Nothing is cached, so any getter can be called in any order
 * after construction and reflects the joints' current state. The four factor dictionaries start
 * empty, and only this class can replace them.
 */
using System.Linq;
using System.Collections.Generic;
using RALDATIA.Helper;
using RALDATIA.Library.Messages;
using App.Joints;

namespace COP.Calculation {
    /// <summary>
    /// All per-load-case getters take the same load case index and pass it unchanged to the joint
    /// accessors.
    /// </summary>
    public class Calc_JointConfig_MN_Helper : CCalculation {

        #region Fields 
        /// <summary>
        /// Source of every con1 and web panel value.
        /// </summary>
        private CCalc_FrameJoint jointMain;
        private List<CCalc_Joint> subJoint_Calcs;

        /// <summary>
        /// Set once in the constructor; con2 getters read from it exactly as the con1 getters read
        /// from jointMain.
        /// </summary>
        private CCalc_FrameJoint jointEND;

        /// <summary>
        /// リブ補剛によって向上する杭フランジの曲げ耐力倍率
        /// </summary>
        private Dictionary<int, double> _lambda_jointcfg = new Dictionary<int, double>();
        /// <summary>
        /// 圧縮縁側の継手要素に付与するリブ補剛によって向上する杭フランジの曲げ耐力倍率
        /// </summary>
        private Dictionary<int, double> _lambda_con_R = new Dictionary<int, double>();
        /// <summary>
        /// 引張縁側の継手要素に付与するリブ補剛によって向上する杭フランジの曲げ耐力倍率
        /// </summary>
        private Dictionary<int, double> _lambda_con_L = new Dictionary<int, double>();
        /// <summary>
        /// ウェブパネルに付与するリブ補剛によって向上する柱ウェブパネルのせん断耐力倍率
        /// </summary>
        private Dictionary<int, double> _lambda_wp = new Dictionary<int, double>();
        #endregion Fields

        #region Constructors
        /// <param name="aSubJoint_Calcs">M&amp;N計算上の１組の継手要素のリスト</param>
        public Calc_JointConfig_MN_Helper(List<CCalc_Joint> aSubJoint_Calcs, string aName, string aCaption, List<Message> messages, CMessages aLog) : base(aName, aCaption, messages, aLog) {
            subJoint_Calcs = aSubJoint_Calcs;
            // First() throws InvalidOperationException on an empty list, so at least one element
            // is required.
            jointMain = FrameJointCaster.Cast(subJoint_Calcs.First());
            // When the counted elements differ from the table count, the second end comes from
            // FrameJointCalcHolder instead of the list; otherwise the last element is used.
            if (ListCounter2.Invoke(subJoint_Calcs) != ConstantTable.GetInt(56612)) {
                jointEND = FrameJointCalcHolder.FrameJointCalc;
            } else {
                jointEND = FrameJointCaster.Cast(subJoint_Calcs.Last());
            }
        }
        #endregion Constructors 

        /// <summary>Called by the joint configuration after construction; every value is read from the joints on demand, so nothing is left to build.</summary>
        public void Build() { }

        #region Properties
        /// <summary>
        /// リブ補剛によって向上する杭フランジの曲げ耐力倍率
        /// </summary>
        public Dictionary<int, double> lambda_jointcfg {
            get {
                return _lambda_jointcfg;
            }
            private set {
                _lambda_jointcfg = value;
            }
        }

        /// <summary>
        /// 圧縮縁側の継手要素に付与するリブ補剛によって向上する杭フランジの曲げ耐力倍率
        /// </summary>
        public Dictionary<int, double> lambda_con_R {
            get {
                return _lambda_con_R;
            }
            private set {
                _lambda_con_R = value;
            }
        }

        /// <summary>
        /// 引張縁側の継手要素に付与するリブ補剛によって向上する杭フランジの曲げ耐力倍率
        /// </summary>
        public Dictionary<int, double> lambda_con_L {
            get {
                return _lambda_con_L;
            }
            private set {
                _lambda_con_L = value;
            }
        }

        /// <summary>
        /// ウェブパネルに付与するリブ補剛によって向上する柱ウェブパネルのせん断耐力倍率
        /// </summary>
        public Dictionary<int, double> lambda_wp {
            get {
                return _lambda_wp;
            }
            private set {
                _lambda_wp = value;
            }
        }
        #endregion Properties

        #region Private Properties

        private int Hc {
            get {
                return InstanceHolder104.Invoke(jointMain);
            }
        }

        /// <summary>
        /// Each read builds a new list with ToList, so changing the returned list leaves the joint
        /// untouched, and repeated reads repeat the work.
        /// </summary>
        private List<int> cLcs {
            get {
                return InputBuilder.Invoke(SingletonHolder1322.Invoke(jointMain)).ToList();
            }
        }

        #endregion Private Properties

        #region Methods

        public double N_c1_Ed(int aLc) {
            return InstanceHolder130.Invoke(InstanceHolder1262.Invoke(jointMain, aLc), ConstantTable.GetInt(56396));
        }

        public double N_bL_Ed(int aLc) {
            // Reads two components of the same load-case result, weights each by a factor taken
            // from the main joint's flag, and returns the first weighted value minus the second.
            return InstanceHolder130.Invoke(InstanceHolder1262.Invoke(jointMain, aLc), ConstantTable.GetInt(56400)) * InstanceHolder0072.Call(PlainFlag.Invoke(jointMain)) - InstanceHolder130.Invoke(InstanceHolder1262.Invoke(jointMain, aLc), ConstantTable.GetInt(56404)) * SingletonHolder0942.Call(PlainFlag.Invoke(jointMain));
        }

        public double Get_M_con1_Rd(int iLc) {
            // Resistances are looked up by string key per load case; the con2 getters use the same
            // keys on jointEND.
            return jointMain.GetValue(StringTable.GetString(67738), iLc);
        }

        public double Get_N_con1_Rd(int iLc) {
            return jointMain.GetValue(StringTable.GetString(67755), iLc);
        }

        public double Get_M_con1_Ed(int iLc) {
            return SingletonHolder76.Invoke(jointMain, iLc);
        }
        public double Get_N_con1_Ed(int iLc) {
            return ForceComponentAccessor.Invoke(jointMain, iLc);
        }
        public double Get_V_con1_Ed(int iLc) {
            return SingletonHolder0702.Invoke(jointMain, iLc);
        }
        public double Get_V_con1_Rd(int iLc) {
            return jointMain.GetValue(StringTable.GetString(39535), iLc);
        }
        public double Get_M_con2_Rd(int iLc) {
            return jointEND.GetValue(StringTable.GetString(67738), iLc);
        }
        public double Get_N_con2_Rd(int iLc) {
            return jointEND.GetValue(StringTable.GetString(67755), iLc);
        }
        public double Get_M_con2_Ed(int iLc) {
            return SingletonHolder76.Invoke(jointEND, iLc);
        }
        public double Get_N_con2_Ed(int iLc) {
            return ForceComponentAccessor.Invoke(jointEND, iLc);
        }
        public double Get_V_con2_Ed(int iLc) {
            return SingletonHolder0702.Invoke(jointEND, iLc);
        }
        public double Get_V_con2_Rd(int iLc) {
            return jointEND.GetValue(StringTable.GetString(39535), iLc);
        }

        public double Get_V_wp_Ed(int iLc) {
            // Get_util_V_wp computes this effect again with its own table constant instead of
            // calling this method, so the two agree only while those constants do.
            return WebPanelForceAccessor.Invoke(jointMain, iLc, ConstantTable.GetDouble(56524));
        }

        public double Get_V_wp_Rd(int iLc) {
            return ResistanceFormatter.Invoke(InstanceHolder1242.Invoke(jointMain), iLc);
        }
        public double Get_util_MN_con1(int iLc) {
            // SceneTracker.Call is evaluated up to three times. A null result, or a failed check
            // for this load case, returns a fixed table value instead of dividing.
            if (SceneTracker.Call(this) == null || !SingletonHolder6.Invoke(SceneTracker.Call(this), iLc)) {
                return ConstantTable.GetDouble(56532);
            }
            return ConstantTable.GetDouble(56540) / ResistanceFormatter.Invoke(SceneTracker.Call(this), iLc);
        }
        public double Get_util_MN_con2(int iLc) {
            // Same guard as con1, but it uses the object from SingletonHolder0612 and its own
            // table constants.
            if (SingletonHolder0612.Call(this) == null || !SingletonHolder6.Invoke(SingletonHolder0612.Call(this), iLc)) {
                return ConstantTable.GetDouble(56548);
            }
            return ConstantTable.GetDouble(56556) / ResistanceFormatter.Invoke(SingletonHolder0612.Call(this), iLc);
        }

        public double Get_util_V_wp(int iLc) {
            // Effect over resistance, both taken from jointMain for the same load case.
            return WebPanelForceAccessor.Invoke(jointMain, iLc, ConstantTable.GetDouble(56564)) / ResistanceFormatter.Invoke(InstanceHolder1242.Invoke(jointMain), iLc);
        }
        public double Get_util_V_con1(int iLc) {
            // Double division: a zero resistance yields infinity or NaN rather than an exception,
            // and that value then reaches Get_util_JointConfig.
            return SingletonHolder0702.Invoke(jointMain, iLc) / jointMain.GetValue(StringTable.GetString(39535), iLc);
        }
        public double Get_util_V_con2(int iLc) {
            return SingletonHolder0702.Invoke(jointEND, iLc) / jointEND.GetValue(StringTable.GetString(39535), iLc);
        }

        public double Get_util_JointConfig(int iLc) {
            // The flag chooses between a five-term and a three-term set. The three-term set leaves
            // out the InstanceHolder0582 and UtilityHolder5 values.
            if (InstanceHolder117.Call(this)) {
                // Array length and slot indices all come from the table and must agree, or an
                // assignment falls outside the array. Any slot left unset stays 0.
                double[] array = DoubleArrayFactory.Create(ConstantTable.GetInt(56572));
                array[ConstantTable.GetInt(56576)] = UtilityHolder1.Call(this, iLc);
                array[ConstantTable.GetInt(56580)] = InstanceHolder0582.Call(this, iLc);
                array[ConstantTable.GetInt(56584)] = InstanceHolder145.Call(this, iLc);
                array[ConstantTable.GetInt(56588)] = UtilityHolder4.Call(this, iLc);
                array[ConstantTable.GetInt(56592)] = UtilityHolder5.Call(this, iLc);
                // The governing utilization is the largest entry. For example, entries 0.4, 0.9
                // and 0.7 give 0.9.
                return MaxValueFinder.Call(array);
            }
            double[] array2 = DoubleArrayFactory.Create(ConstantTable.GetInt(56596));
            array2[ConstantTable.GetInt(56600)] = UtilityHolder1.Call(this, iLc);
            array2[ConstantTable.GetInt(56604)] = InstanceHolder145.Call(this, iLc);
            array2[ConstantTable.GetInt(56608)] = UtilityHolder4.Call(this, iLc);
            return MaxValueFinder.Call(array2);
        }
        #endregion Methods

        public bool IsWebPanel {
            get {
                // The cast to int truncates the value before it is compared with the table
                // constant.
                return (int)InstanceHolder0742.Invoke(jointMain) == ConstantTable.GetInt(56392);
            }
        }
    }
}
