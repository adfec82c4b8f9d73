/*
 * Collects the supporting member's section and material data and the beam haunch, gusset and
 * web-plate details into fields shared across this partial class, and gives per-load-case force
 * accessors for the frame joint. Each column or supporting-beam setter overwrites the same section
 * fields and fixes JointConfig. The haunch and gusset setters derive their presence flags from
 * JointConfig at call time, so their result depends on what it holds when they run. Results
 * computed elsewhere are stored per load case in dictionaries created on first use. The force
 * accessors read the Get_X_c_Ed(aLc) array indexed by EResult, rotate beam forces through the
 * inclination angles and derive the lower column forces by equilibrium.
 */
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.EN1993_1_8;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Library.Language;
using System;
using System.Collections.Generic;
using RALDATIA.HelperLib;
using System.Drawing;

namespace COP.Calculation
{
    /// <summary>
    /// 骨組構面に作用するビームおよび柱を支持する骨組接合の計算クラス
    /// </summary>
    public abstract partial class CCalc_FrameJoint : CCalc_Joint
    {        

        #region 支持部材：柱 items

        /// <summary>
        /// <c>FrameJoint_Column_RHS_2012_RHS_AxialC15.xlsmおよびFrameJoint_Column_RHS_2012_RHS_AxialC16.xlsmで使う</c>
        /// </summary>
        public void SetData_Column_RHS(
            CRHS_Section aRHS_Section
            , bool aIsTopOfColumn
            , double Ext_z
            , Bitmap aSectionBitmap)
        {
            // Every support setter writes these same fields, so only the last setter called
            // defines the supporting member.
            SuppMember_Section = aRHS_Section;
            SuppMember_Bitmap = aSectionBitmap;

            ColExt = Ext_z;

            IsTopOfColumn = aIsTopOfColumn;

            //支持部材：柱１Symbols.S_RHS　の材料特性
            FlangeYieldStrength = WebYieldStrength = aRHS_Section.YieldStrength;
            // A hollow section carries one yield and one ultimate strength, so flange and web
            // receive identical values.
            FlangeUltimateStrength = WebUltimateStrength = aRHS_Section.UltimateStrength;

            //支持部材：柱１Symbols.S_RHS　の断面特性
            SectionHeight = aRHS_Section.Height;
            SectionWidth = aRHS_Section.Width;
            FlangeThickness = aRHS_Section.Thickness;
            // A rectangular hollow section has a single wall thickness, so flange and web
            // thickness are the same number.
            WebThickness = aRHS_Section.Thickness;
            ShearArea = aRHS_Section.ShearArea;
            SectionArea = aRHS_Section.Area;
            MomentOfInertiaYY = aRHS_Section.InertiaYY;

            // JointConfig is fixed here; the haunch and gusset setters compare against it, so
            // running them before this call evaluates their flags against the previous
            // configuration.
            JointConfig = EJointConfig2.UGC_Flange__2;

        }
        /// <summary>
        ///  <c>CFT柱のみ</c>
        /// <c>FrameJoint_Column_CHS_2012_CHS_AxialC15.xlsmおよびFrameJoint_Column_CHS_2012_CHS_AxialC16.xlsmで使う</c>
        /// </summary>
        public void SetData_Column_CHS(
            CCHS_Section aCHS_Section
            , bool aIsTopOfColumn
            , double Ext_z
            , Bitmap aSectionBitmap)
        {
            SuppMember_Section = aCHS_Section;
            SuppMember_Bitmap = aSectionBitmap;

            ColExt = Ext_z;

            IsTopOfColumn = aIsTopOfColumn;

            //支持部材：柱１Symbols.S_CHS　の材料特性
            FlangeYieldStrength = WebYieldStrength = aCHS_Section.YieldStrength;
            FlangeUltimateStrength = WebUltimateStrength = aCHS_Section.UltimateStrength;

            //支持部材：柱１Symbols.S_CHS　の断面特性
            SectionHeight = aCHS_Section.Diameter;
            // A circular tube has no distinct height or width, so the diameter fills height, width
            // and web depth alike.
            SectionWidth = SectionWidth = aCHS_Section.Diameter;
            FlangeThickness = WebThickness = aCHS_Section.Thickness;
            WebDepth = aCHS_Section.Diameter;
            ShearArea = aCHS_Section.ShearArea;
            SectionArea = aCHS_Section.Area;
            MomentOfInertiaYY = aCHS_Section.InertiaYY;

            // The circular variant fixes a different configuration value than the rectangular one,
            // which changes how later haunch and gusset flags evaluate.
            JointConfig = EJointConfig2.UGC_Flange__4;

        }

        /// <summary>
        /// <c>FrameJoint_Column_HStiffener_2012_IH.xlsmで使う</c>
        /// </summary>
        public void SetData_SuppBeam_IH(
            CIH_Section aIH_Section
            , Bitmap aSectionBitmap)
        {
            SuppMember_Section = aIH_Section;
            SuppMember_Bitmap = aSectionBitmap;

            //支持部材：柱１Symbols.S_IH　の材料特性
            FlangeYieldStrength = WebYieldStrength = aIH_Section.YieldStrengthFlange;
            // The web strengths are taken from the flange strength properties, so both parts are
            // evaluated with the flange material values.
            FlangeUltimateStrength = WebUltimateStrength = aIH_Section.UltimateStrengthFlange;

            //支持部材：柱１Symbols.S_IH　の断面特性
            SectionHeight = aIH_Section.Height;
            SectionWidth = aIH_Section.Width;
            FlangeThickness = aIH_Section.t_fo;
            WebThickness = aIH_Section.t_w;
            // Root radius is set only by this setter; after a hollow-section setter it keeps
            // whatever value it already held.
            RootRadius = aIH_Section.RootRadius;

            WebDepth = aIH_Section.StraightDepth;
            ShearArea = aIH_Section.ShearArea;
            SectionArea = aIH_Section.Area;
            MomentOfInertiaYY = aIH_Section.InertiaYY;

            // The I/H supporting beam uses its own configuration value, distinct from both
            // hollow-section columns.
            JointConfig = EJointConfig2.UII_Flange__4;

        }

        #endregion

        #region 支持部材：梁 items

        #region 梁８・１０ 腹板（スチフナ）

        /// <summary>
        /// 【接合要素：支持部材３，５の腹板】　左側に梁１２のウェブを挟んで取り合う鋼板の有無
        /// <para>計웹:ウェブPLa</para>
        /// </summary>
        private double webPlateTopZ;

        /// <summary>
        /// Stores web plate input as given, without checks; the two booleans select the sides that
        /// carry a plate and may both be true.
        /// </summary>
        public void SetData_WebPlates(
            bool aIsLeft
            , bool aIsRight
            , double h_wp
            , double t_wp
            , double a_w_wp
            , EWebPlateStyle style
            , double webPlateTopZ
            )
        {
            IsLeftWebPlate = aIsLeft;
            IsRightWebPlate = aIsRight;
            this.t_wp = t_wp;
            this.a_w_wp = a_w_wp;
            WebPlateStyle = style;
            this.h_wp = h_wp;
            // The parameter shares the private field's name, so the this. qualifier is what routes
            // the value into the field rather than back into the parameter.
            this.webPlateTopZ = webPlateTopZ;
        }

        #endregion


        #region 梁１２ items

        /// <summary>
        /// 【接合要素：ビーム１２の上ハンチ】
        /// <para>上ハンチの詳細を設定する</para>
        /// </summary>
        public void SetData_UpperHaunch__1(
            double b
            , double h
            , double t_f
            , double t_w
            , double L
            , EWeldType weldType_f
            , double a_f
            , double a_w
            , double theta_f
            , bool IsBeamStiffener = false
            )
        {
            // Both flags are recomputed from JointConfig on every call: UWW__3 gives a haunch,
            // UWF__5 a gusset, and any other value clears both while the dimensions are still
            // stored.
            Is_UpperHaunch__1 = (JointConfig == EJointConfig2.UWW__3);
            Is_UpperGusset__1 = (JointConfig == EJointConfig2.UWF__5);

            b__UpperHaunch__1 = b;
            h__UpperHaunch__1 = h;
            t_f__UpperHaunch__1 = t_f;
            t_w__UpperHaunch__1 = t_w;
            L__UpperHaunch__1 = L;
            WeldType_f_UpperHaunch__1 = weldType_f;
            a_f_UpperHaunch__1 = a_f;
            a_w_UpperHaunch__1 = a_w;
            // The optional argument defaults to false, so omitting it clears a stiffener flag set
            // by an earlier call.
            IsUpperBeamStiffener__1 = IsBeamStiffener;

            theta_f_UpperHaunch__1 = theta_f;
        }
        /// <summary>
        /// 【接合要素：ビーム１２の上ガセット】<br/>
        /// <para>上ガセットの詳細を設定する</para>
        /// </summary>
        public void SetData_UpperGusset__1(
            double h
            , double t_w
            , double L
            , double a_w
            )
        {
            // Both flags are recomputed here as well: UWG__6 marks a haunch and UGG__6 a gusset.
            Is_UpperHaunch__1 = (JointConfig == EJointConfig2.UWG__6);
            Is_UpperGusset__1 = (JointConfig == EJointConfig2.UGG__6);

            // The gusset reuses the upper haunch fields; only height, web thickness, length and
            // web weld are overwritten, so width, flange data, weld type and angle keep earlier
            // values.
            h__UpperHaunch__1 = h;
            t_w__UpperHaunch__1 = t_w;
            L__UpperHaunch__1 = L;
            a_w_UpperHaunch__1 = a_w;
        }

        /// <summary>
        /// 【接合要素：ビーム１２の下ハンチ】
        /// <para>計LHa31ハンチ境界から曲げの腕長さまで</para>
        /// </summary>
        public void SetData_LowerHaunch__1(
            double b
            , double h
            , double t_f
            , double t_w
            , double L
            , EWeldType weldType_f
            , double a_f
            , double a_w
            , double theta_f
            , bool IsBeamStiffener = false)
        {
            // Mirrors the upper haunch setter: LWW__3 sets the haunch flag, LWF__5 the gusset
            // flag, and other configurations clear both.
            Is_LowerHaunch__1 = (JointConfig == EJointConfig2.LWW__3);
            Is_LowerGusset__1 = (JointConfig == EJointConfig2.LWF__5);
            b__LowerHaunch__1 = b;
            h__LowerHaunch__1 = h;
            t_f__LowerHaunch__1 = t_f;
            t_w__LowerHaunch__1 = t_w;
            L__LowerHaunch__1 = L;
            WeldType_f_LowerHaunch__1 = weldType_f;
            a_f_LowerHaunch__1 = a_f;
            a_w_LowerHaunch__1 = a_w;
            IsLowerBeamStiffener__1 = IsBeamStiffener;

            theta_f_LowerHaunch__1 = theta_f;
        }

        /// <summary>
        /// 【接合要素：ビーム１２の下ガセット】 <para>下ガセットの詳細を設定する</para>
        /// </summary>
        public void SetData_LowerGusset__1(
            double h
            , double t_w
            , double L
            , double a_w
            )
        {
            // Like the upper gusset, this writes only four lower haunch fields and leaves the rest
            // unchanged.
            Is_LowerHaunch__1 = (JointConfig == EJointConfig2.LWG__6);
            Is_LowerGusset__1 = (JointConfig == EJointConfig2.LGG__6);
            h__LowerHaunch__1 = h;
            t_w__LowerHaunch__1 = t_w;
            L__LowerHaunch__1 = L;
            a_w_LowerHaunch__1 = a_w;
        }

        #endregion

        #region 梁１３ items


        /// <summary>
        /// 【接合要素：ビーム１３の下ハンチ】
        /// </summary>
        public void SetData_LowerHaunch__2(
            double b
            , double h
            , double t_f
            , double t_w
            , double L
            , double a_f
            , double a_w
            , double theta_f
            , bool IsBeamStiffener = false
            )
        {
            // Only the haunch flag is recomputed, true for LWW__5; Is_LowerGusset__2 is left as it
            // was, and this setter takes no flange weld type.
            Is_LowerHaunch__2 = (JointConfig == EJointConfig2.LWW__5);
            b__LowerHaunch__2 = b;
            h__LowerHaunch__2 = h;
            t_f__LowerHaunch__2 = t_f;
            t_w__LowerHaunch__2 = t_w;
            L__LowerHaunch__2 = L;
            a_f_LowerHaunch__2 = a_f;
            a_w_LowerHaunch__2 = a_w;
            IsLowerBeamStiffener__2 = IsBeamStiffener;

            theta_f_LowerHaunch__2 = theta_f;
        }
        /// <summary>
        /// 【接合要素：ビーム１３の下ガセット】
        /// </summary>
        public void SetData_LowerGusset__2(
            double h
            , double t_w
            , double L
            , double a_w
            )
        {
            // Only the gusset flag is updated, true for LGG__8; the haunch flag of beam 13 is not
            // touched.
            Is_LowerGusset__2 = (JointConfig == EJointConfig2.LGG__8);
            h__LowerHaunch__2 = h;
            t_w__LowerHaunch__2 = t_w;
            L__LowerHaunch__2 = L;
            a_w_LowerHaunch__2 = a_w;
        }

        /// <summary>
        /// 【接合要素：ビーム１３の上ハンチ】
        /// </summary>
        public void SetData_UpperHaunch__2(
            double b
            , double h
            , double t_f
            , double t_w
            , double L
            , double a_f
            , double a_w
            , double theta_f
            , bool IsBeamStiffener = false
            )
        {
            // Only the upper haunch flag is recomputed, true for UWW__5.
            Is_UpperHaunch__2 = (JointConfig == EJointConfig2.UWW__5);
            b__UpperHaunch__2 = b;
            h__UpperHaunch__2 = h;
            t_f__UpperHaunch__2 = t_f;
            t_w__UpperHaunch__2 = t_w;
            L__UpperHaunch__2 = L;
            a_f_UpperHaunch__2 = a_f;
            a_w_UpperHaunch__2 = a_w;
            IsUpperBeamStiffener__2 = IsBeamStiffener;

            theta_f_UpperHaunch__2 = theta_f;
        }
        /// <summary>
        /// 【接合要素：ビーム１３の上ガセット】
        /// </summary>
        public void SetData_UpperGusset__2(
            double h
            , double t_w
            , double L
            , double a_w
            )
        {
            // Only the upper gusset flag is updated, true for UGG__8; its dimensions share the
            // upper haunch fields of beam 13.
            Is_UpperGusset__2 = (JointConfig == EJointConfig2.UGG__8);
            h__UpperHaunch__2 = h;
            t_w__UpperHaunch__2 = t_w;
            L__UpperHaunch__2 = L;
            a_w_UpperHaunch__2 = a_w;
        }

        #endregion

        /// <summary>
        /// CFT柱のみ　
        /// </summary>
        internal void SetTupleList(int aLc, List<Tuple<double, double, double>> aFilledSupMembers)
        {
            // The dictionary stays null until the first load case is stored.
            if (interactionPoints is null) { interactionPoints = new Dictionary<int, List<Tuple<double, double, double>>>(); }

            // Dictionary.Add throws ArgumentException when the same load case is stored twice, so
            // each load case may be set once.
            interactionPoints.Add(aLc, aFilledSupMembers);
        }

        internal void SetLambdaMN(int aLc, double MomentCapacityRatio)
        {
            // Created lazily like the other per-load-case maps; a repeated load case makes Add
            // throw.
            if (lambda_MN_JointConfig is null) { lambda_MN_JointConfig = new Dictionary<int, double>(); }

            lambda_MN_JointConfig.Add(aLc, MomentCapacityRatio);
        }

        internal void SetSpIni(int aLc, double aS_sp_ini)
        {
            if (SpIni is null) { SpIni = new Dictionary<int, double>(); }
            // One initial stiffness value per load case; a duplicate key throws.
            SpIni.Add(aLc, aS_sp_ini);
        }

        internal void SetWpValue(int aLc, double web_plate_area_around_joint)
        {
            // Values stored here are what V_wp_Ed returns when it is called without a lever arm.
            if (WpValueMap is null) { WpValueMap = new Dictionary<int, double>(); }
            WpValueMap.Add(aLc, web_plate_area_around_joint);
        }

        /// <summary>
        /// Loading_Dim = the highest load index (EResult) + 1; 
        /// </summary>
        override protected int Loading_Dim { get => (int)EResult.V_c1 + 1; }

        #endregion

        #region 計算で使用するプロパティ

        /// <summary>
        /// 【接合要素：ビーム１２】材料強度による軸力N_b_Ed（ハンチ影響考慮，危険側）
        /// </summary>
        public double N_b_Ed(int aLc)
        {
            // Projects the beam end forces through the angle Beam_Inclination so that the axial force lies
            // along the haunched beam axis; with Beam_Inclination = 0 this is just the raw N_b.
            return (Get_X_c_Ed(aLc)[(int)EResult.N_b])
                * Math.Cos(Beam_Inclination)
                - (Get_X_c_Ed(aLc)[(int)EResult.V_b])
                * Math.Sin(Beam_Inclination);
        }

        /// <summary>
        /// 【接合要素：ビーム１２】材料強度によるせん断力V_b_EdN（ハンチ影響考慮，危険側）
        /// </summary>
        public double V_b_Ed(int aLc)
        {
            // Companion projection to N_b_Ed through the same angle; with Beam_Inclination = 0 only V_b
            // remains.
            return (Get_X_c_Ed(aLc)[(int)EResult.V_b])
                * Math.Cos(Beam_Inclination)
                + (Get_X_c_Ed(aLc)[(int)EResult.N_b])
                * Math.Sin(Beam_Inclination);
        }

        /// <summary>
        /// 【接合要素：ビーム１２】材料強度による曲げモーメント<br/>
        /// <c>FrameJoint_ColumnShearPanel_20170517_result_peppercorn.xlsm 1V2H(1F9) const B3:D17</c>
        /// </summary>
        public double M_b_Ed(int aLc)
        {
            // The moment is read directly from the result array, with no rotation through the
            // inclination angle.
            return Get_X_c_Ed(aLc)[(int)EResult.M_b];
        }

        /// <summary>
        /// 【接合要素：ビーム１３】材料強度による曲げモーメントM_other_EdN（ハンチ影響考慮，危険側）
        /// </summary>
        public double M_other_Ed(int aLc)
        {
            return Get_X_c_Ed(aLc)[(int)EResult.M_other];
        }
        /// <summary>
        /// 【接合要素：ビーム１３】材料強度による曲げモーメントM_other_EdN（ハンチ影響考慮，危険側）
        /// </summary>
        public double M_other_Ed_Ecc(int aLc)
        {
            var termM1 = M_other_Ed(aLc);
            // The beam 13 moment is increased by its rotated shear times the eccentricity
            // ecc; a zero eccentricity leaves M_other_Ed unchanged.
            var termM2 = V_b_other_Ed(aLc) * ecc;
            // Example: M_other_Ed = 30, V_b_other_Ed = 10 and ecc = 0.2 give 30 + 2 = 32.
            return termM1 + termM2;
        }

        /// <summary>
        /// 【接合要素：支持部材１】材料強度による軸力N_c1_Ed
        /// </summary>
        public double N_c1_Ed(int aLc)
        {
            // Axial force, moment and shear of supporting member 1 are read unrotated from the
            // same load-case array.
            return Get_X_c_Ed(aLc)[(int)EResult.N_c1];
        }

        /// <summary>
        /// 【接合要素：支持部材１】材料強度による曲げモーメント
        /// </summary>
        public double M_c1_Ed(int aLc)
        {
            return Get_X_c_Ed(aLc)[(int)EResult.M_c1];
        }

        /// <summary>
        /// 【接合要素：支持部材１】材料強度によるせん断力V_c1_Ed
        /// </summary>
        public double V_c1_Ed(int aLc)
        {
            return Get_X_c_Ed(aLc)[(int)EResult.V_c1];
        }

        /// <summary>
        /// 【接合要素：ビーム１３】材料強度による軸力N_b_other_Ed（ハンチ影響考慮，危険側）
        /// </summary>
        public double N_b_other_Ed(int aLc)
        {
            // Same projection as for beam 12 but through Beam_Inclination__beam2, so the two beams can meet the
            // joint at different angles.
            return (Get_X_c_Ed(aLc)[(int)EResult.N_other])
                * Math.Cos(Beam_Inclination__beam2)
                - (Get_X_c_Ed(aLc)[(int)EResult.V_other])
                * Math.Sin(Beam_Inclination__beam2);
        }

        /// <summary>
        /// 【接合要素：ビーム１３】材料強度によるせん断力V_b_other_EdN（ハンチ影響考慮，危険側）
        /// </summary>
        public double V_b_other_Ed(int aLc)
        {
            // Example: V_other = 10, N_other = 4 and an angle of 0.1 rad give 10·0.995 + 4·0.0998
            // ≈ 10.35; at 0 rad only V_other remains.
            return (Get_X_c_Ed(aLc)[(int)EResult.V_other])
                * Math.Cos(Beam_Inclination__beam2)
                + (Get_X_c_Ed(aLc)[(int)EResult.N_other])
                * Math.Sin(Beam_Inclination__beam2);
        }
      
        /// <summary>
        /// 【接合要素：支持部材１】材料強度によるせん断力<br/>
        /// FrameJoint_ColumnShearPanel_20170517_result_peppercorn.xlsm 1V2H(1F9) const B3:D17
        /// </summary>
        /// <summary>
        /// The lower column moment balances the upper column moment against both beam moments, as
        /// V_c2_Ed does for the shears.
        /// </summary>
        public double M_c2_Ed(int aLc)
        {
            // Example: M_c1 = 100, M_b = 60 and M_other = 30 give a lower column moment of 10.
            return M_c1_Ed(aLc) - M_b_Ed(aLc) - M_other_Ed(aLc);
        }

        public double V_c2_Ed(int aLc)
        {
            // Example: V_c1 = 50, V_b_Ed = 20 and V_b_other_Ed = 10 leave 20 for the lower column.
            return V_c1_Ed(aLc)
                - V_b_Ed(aLc)
                - V_b_other_Ed(aLc);
        }

        /// <summary>
        /// 【接合要素：支持部材３】材料強度によるシア接合のせん断力V_wp_Ed
        /// </summary>
        public double V_wp_Ed(int aLc, double z = double.NaN)
        {
            // With a lever arm z the moment difference over z is reduced by half the beam shear
            // difference; example: M_c1 = 100, M_c2 = 10, z = 0.3, V_b = 20 and V_b_other = 10
            // give -90/0.3 - 5 = -305.
            if (!double.IsNaN(z)) { return (M_c2_Ed(aLc) - M_c1_Ed(aLc)) / z - (V_b_Ed(aLc) - V_b_other_Ed(aLc)) / 2.0; }
            if (WpValueMap != null)
            {
                // Without z, a value previously stored for the load case through SetWpValue is
                // returned.
                if (WpValueMap.ContainsKey(aLc)) { return WpValueMap[aLc]; }
            }
            // NaN marks that neither a lever arm nor a stored value exists; every ordered
            // comparison with it is false.
            return double.NaN;
        }

        /// <summary>
        /// 【接合要素：支持部材３】腹板の細長比係数β（構造溶接の場合 必要に応じて設定）
        /// </summary>
        public double customBeta
        {
            // The getter clamps the stored value to the range 0 to 2, for example 2.5 reads as 2.0
            // and -0.3 as 0.0, while the setter stores the raw value.
            get => Math.Max(0.0, Math.Min(2.0, beta2));
            set => beta2 = value;
        }

        /// <summary>
        /// <para>corresponding to the Excel file</para>
        /// <para>L7=IF(M7="1/3",'入力表'!E47,'入力表'!F47)</para>
        /// </summary>
        protected bool betaIsAssumedAs1(int aLc)
        {
            if (fIsOtherSideMresist)
            {
                // When the flag is set, beta is treated as 1 only if the beam 13 moment is exactly
                // zero; a tiny nonzero moment gives false.
                return M_other_Ed(aLc) == 0.0;
            }

            // Without the flag, beta is never assumed to be 1.
            return false;
        }

        #endregion
    }
}
