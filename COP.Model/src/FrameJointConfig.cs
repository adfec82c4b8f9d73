/*
 * Holds the editable settings of a beam-to-column frame joint, each wrapped in a container object
 * that carries its value and, for numbers, a min/max range. The constructor seeds every container
 * from JointConfigDefaultValues and from the lengths, angles and plate steel grade it is given.
 * After data-contract deserialization, OnDeserialized2 creates any container the data lacked and
 * always rebuilds the unserialized lengths and angles. It also re-applies fixed bounds. Clone
 * copies those same four values onto the copy that the base class makes, and the computed
 * properties turn stored degrees and offset direction into radians and a signed offset.
 */
using RALDATIA.Helper;
using devDept.Geometry;
using RALDATIA.ModelBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace COP.Model
{
    /// <summary>
    /// Abstract base for frame joints; the KnownType attributes let DataContractSerializer read
    /// either of the two listed subclasses where a FrameJointConfig is declared.
    /// </summary>
    [DataContract] [KnownType(typeof(BeamToColumnSingle_JointCfg))] [KnownType(typeof(BeamToColumnDouble_JointCfg))]
    public abstract class FrameJointConfig : JointConfig
    {
        #region Ctor
        #region Konstanten
        /// <summary>
        /// Range given to VertOffsetData in the constructor and forced onto it again after every
        /// deserialization, so stored data cannot widen it.
        /// </summary>
        public const double Member_VertOffset_Min = -1.0;
        public const double Member_VertOffset_Max = +1.0;
        #endregion

        public FrameJointConfig(int id, string name, int selSnodeID, double beta1Deg, double beta2Deg, double length1, double length2, string steelGradePlates)
            : base(id, name, selSnodeID)
        {
            #region Attribute
            // The defaults store flags as integers: exactly 1 means true, and any other value
            // gives false.
            this.IsBraced = new BoolContainer(JointConfigDefaultValues.Ctor_JointCfg_IsBraced == 1);
            this.IsKRatioGreater01 = new BoolContainer(JointConfigDefaultValues.Ctor_JointCfg_IsKRatioGreater01 == 1);
            this.VertOffsetDir = new EnumContainer<EOffsetDirection>((EOffsetDirection)JointConfigDefaultValues.Ctor_JointCfg_VertOffsetDir);
            this.VertOffsetData = new DoubleContainer(JointConfigDefaultValues.Ctor_JointCfg_MemberOffset1, Member_VertOffset_Min, Member_VertOffset_Max, "");
            // The cut angle starts at its own minimum, so the first argument and the lower bound
            // are the same constant.
            this.CutAngleDeg = new DoubleContainer(JointConfigDefaultValues.Ctor_JointCfg_CheckCutAngle_Min, JointConfigDefaultValues.Ctor_JointCfg_CheckCutAngle_Min, JointConfigDefaultValues.Ctor_JointCfg_CheckCutAngle_Max, "");
            this.Length1 = new DoubleContainer(length1, JointConfigDefaultValues.Ctor_JointCfg_BeamLength_Min, JointConfigDefaultValues.Ctor_JointCfg_BeamLength_Max, "");
            this.Length2 = new DoubleContainer(length2, JointConfigDefaultValues.Ctor_JointCfg_BeamLength_Min, JointConfigDefaultValues.Ctor_JointCfg_BeamLength_Max, "");
            this.Beta1Deg = new DoubleContainer(beta1Deg, JointConfigDefaultValues.Ctor_JointCfg_CheckBeta_Min, JointConfigDefaultValues.Ctor_JointCfg_CheckBeta_Max, "");
            this.Beta2Deg = new DoubleContainer(beta2Deg, JointConfigDefaultValues.Ctor_JointCfg_CheckBeta_Min, JointConfigDefaultValues.Ctor_JointCfg_CheckBeta_Max, "");
            this.IsWebStiffenersActive = new BoolContainer(JointConfigDefaultValues.Ctor_JointCfg_IsWebStiffenersActive == 1);
            this.UseStiffenerGroups = new BoolContainer(JointConfigDefaultValues.Ctor_JointCfg_UseStiffenerGroups == 1);
            this.SelectedStiffenerGroupID = new IntContainer(JointConfigDefaultValues.Ctor_JointCfg_SelectedStiffenerGroupID, "");
            // Built from a null list, so the constructor adds no default stiffener group; only
            // OnDeserialized2 adds one, and only when the deserialized list is missing.
            this.IHStiffenerGroups = new ListContainer<IHStiffenerGroup>((List<IHStiffenerGroup>)null);
            // Thickness and weld type come from defaults; only the steel grade comes from the
            // caller, and all four haunches below share that grade.
            this.ColumnWebPlate = new SupplementaryPlate(
                JointConfigDefaultValues.Ctor_ColumnWebPlate_t,
                "",
                steelGradePlates,
                (EWeldType)JointConfigDefaultValues.Ctor_ColumnWebPlate_EWeldType);
            this.IsHaunches1Active = new BoolContainer(JointConfigDefaultValues.Ctor_JointCfg_IsHaunches1Active == 1);
            // The four haunches take consecutive enum positions: the default position plus 0, 1, 2
            // and 3 for upper 1, lower 1, upper 2 and lower 2.
            this.UpperHaunch1 = new Haunch(
                (EHaunchPostion)(JointConfigDefaultValues.Ctor_JointCfg_EHaunchPostion + 0),
                steelGradePlates,
                JointConfigDefaultValues.Ctor_JointCfg_HaunchThickness,
                "");
            this.LowerHaunch1 = new Haunch(
                (EHaunchPostion)(JointConfigDefaultValues.Ctor_JointCfg_EHaunchPostion + 1),
                steelGradePlates,
                JointConfigDefaultValues.Ctor_JointCfg_HaunchThickness,
                "");
            // Only the lower haunches have their UpperExtension flag set from the defaults; the
            // upper ones keep whatever Haunch sets itself.
            this.LowerHaunch1.UpperExtension.AcceptNewValue(JointConfigDefaultValues.Ctor_JointCfg_HaunchUpperExtension == 1);
            this.IsHaunches2Active = new BoolContainer(JointConfigDefaultValues.Ctor_JointCfg_IsHaunches2Active == 1);
            this.UpperHaunch2 = new Haunch(
                (EHaunchPostion)(JointConfigDefaultValues.Ctor_JointCfg_EHaunchPostion + 2),
                steelGradePlates,
                JointConfigDefaultValues.Ctor_JointCfg_HaunchThickness,
                "");
            this.LowerHaunch2 = new Haunch(
                (EHaunchPostion)(JointConfigDefaultValues.Ctor_JointCfg_EHaunchPostion + 3),
                steelGradePlates,
                JointConfigDefaultValues.Ctor_JointCfg_HaunchThickness,
                "");
            this.LowerHaunch2.UpperExtension.AcceptNewValue(JointConfigDefaultValues.Ctor_JointCfg_HaunchUpperExtension == 1);
            this.Notches1 = new Notches(
                JointConfigDefaultValues.Ctor_Notches_Tc,
                "");
            this.Notches2 = new Notches(
                JointConfigDefaultValues.Ctor_Notches_Tc,
                "");
            #endregion
        }
        #endregion

        #region Properties
        [DataMember]
        public BoolContainer IsBraced { get; private set; }
        [DataMember]
        public BoolContainer IsKRatioGreater01 { get; private set; }

        [DataMember]
        public EnumContainer<EOffsetDirection> VertOffsetDir { get; private set; }
        [DataMember]
        public DoubleContainer VertOffsetData { get; private set; }

        /// <summary>
        /// Signed vertical offset; the sign comes from VertOffsetDir through GetOffset, while
        /// VertOffsetData holds the magnitude.
        /// </summary>
        public double VertOffset
        {
            get
            {
                return this.GetOffset();
            }
        }

        [DataMember]
        public DoubleContainer CutAngleDeg { get; set; }
        /// <summary>
        /// Radians from the stored degrees, without the sign flip that Beta1 and Beta2 apply.
        /// </summary>
        public double CutAngle { get { return MathHelper.ToRad(this.CutAngleDeg.Value); } }

        /// <summary>
        /// Length1, Length2, Beta1Deg and Beta2Deg lack DataMember, so they are not serialized and
        /// come back as defaults after OnDeserialized2.
        /// </summary>
        public DoubleContainer Length1 { get; private set; }
        public DoubleContainer Length2 { get; private set; }

        public DoubleContainer Beta1Deg { get; set; }
        /// <summary>
        /// The angle is negated before conversion: Beta1Deg = 30 gives Beta1 = -π/6 ≈ -0.5236.
        /// </summary>
        public double Beta1 { get { return MathHelper.ToRad(-this.Beta1Deg.Value); } }

        public DoubleContainer Beta2Deg { get; set; }
        public double Beta2 { get { return MathHelper.ToRad(-this.Beta2Deg.Value); } }

        [DataMember]
        public BoolContainer IsWebStiffenersActive { get; private set; }
        [DataMember]
        public BoolContainer UseStiffenerGroups { get; private set; }
        [DataMember]
        public IntContainer SelectedStiffenerGroupID { get; private set; }

        [DataMember]
        public ListContainer<IHStiffenerGroup> IHStiffenerGroups { get; private set; }
        [DataMember]
        public SupplementaryPlate ColumnWebPlate { get; private set; }

        [DataMember]
        public BoolContainer IsHaunches1Active { get; private set; }
        [DataMember]
        public Haunch UpperHaunch1 { get; private set; }
        [DataMember]
        public Haunch LowerHaunch1 { get; private set; }

        [DataMember]
        public BoolContainer IsHaunches2Active { get; private set; }
        [DataMember]
        public Haunch UpperHaunch2 { get; private set; }
        [DataMember]
        public Haunch LowerHaunch2 { get; private set; }

        [DataMember]
        public Notches Notches1 { get; private set; }
        [DataMember]
        public Notches Notches2 { get; private set; }
        #endregion

        #region Methods
        #region OnDeserialized
        /// <summary>
        /// DataContractSerializer does not run the constructor, so every member missing from the
        /// data is null here; each check below replaces a missing member with a default. Some of
        /// these defaults differ from the constructor's, such as a 6 plate thickness, the constant
        /// steel grade and IsHaunches1Active forced to true.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized2(StreamingContext context)
        {
            // The steel grade passed to the constructor is not available here, so
            // Constants.DefaultSteelGradePlate and the default weld type are used.
            if (this.ColumnWebPlate == null)
                this.ColumnWebPlate = new SupplementaryPlate(
                    6,
                    "",
                    Constants.DefaultSteelGradePlate,
                    Constants.DefaultEWeldType);
            if (this.IsHaunches1Active == null)
                this.IsHaunches1Active = new BoolContainer(true);
            if (this.IsWebStiffenersActive == null)
                this.IsWebStiffenersActive = new BoolContainer(false);
            if (this.UseStiffenerGroups == null)
                this.UseStiffenerGroups = new BoolContainer(false);
            if (this.SelectedStiffenerGroupID == null)
                this.SelectedStiffenerGroupID = new IntContainer(1, "");
            // A missing group list is replaced by a single group holding three stiffeners built
            // from the Plate1 to Plate3 defaults. That group is then made the selected one.
            if (this.IHStiffenerGroups == null)
            {
                var id = JointConfigDefaultValues.Ctor_Stiffeners_ID;
                var group = JointConfigDefaultValues.Ctor_Stiffeners_ID;
                this.IHStiffenerGroups =
                    new ListContainer<IHStiffenerGroup>((List<IHStiffenerGroup>)null)
                    {
                        new IHStiffenerGroup(id, "")
                    };
                // Single() is safe here because the list was just created with exactly one group.
                this.IHStiffenerGroups.Single().ID.AcceptNewValue(group);
                this.IHStiffenerGroups.Single().Stiffeners.Add(
                    new IHStiffener(
                        JointConfigDefaultValues.StiffenerGroup_Plate1_State,
                        "",
                        JointConfigDefaultValues.StiffenerGroup_Plate1_IsActive == 1,
                        (EStiffenerType)JointConfigDefaultValues.StiffenerGroup_Plate1_EStiffenerType,
                        (EAlign)JointConfigDefaultValues.StiffenerGroup_Plate1_EAlign,
                        JointConfigDefaultValues.StiffenerGroup_Plate1_Offset,
                        JointConfigDefaultValues.StiffenerGroup_Plate1_IsAsymmetric == 1,
                        JointConfigDefaultValues.StiffenerGroup_Plate1_BP_b_supp,
                        JointConfigDefaultValues.Ctor_HStiffener_t,
                        JointConfigDefaultValues.Ctor_HStiffener_ls,
                        JointConfigDefaultValues.Ctor_HStiffener_rs));
                this.IHStiffenerGroups.Single().Stiffeners.Add(
                    new IHStiffener(
                        JointConfigDefaultValues.StiffenerGroup_Plate2_State,
                        "",
                        JointConfigDefaultValues.StiffenerGroup_Plate2_IsActive == 1,
                        (EStiffenerType)JointConfigDefaultValues.StiffenerGroup_Plate2_EStiffenerType,
                        (EAlign)JointConfigDefaultValues.StiffenerGroup_Plate2_EAlign,
                        JointConfigDefaultValues.StiffenerGroup_Plate2_Offset,
                        JointConfigDefaultValues.StiffenerGroup_Plate2_IsAsymmetric == 1,
                        JointConfigDefaultValues.StiffenerGroup_Plate2_BP_b_supp,
                        JointConfigDefaultValues.Ctor_HStiffener_t,
                        JointConfigDefaultValues.Ctor_HStiffener_ls,
                        JointConfigDefaultValues.Ctor_HStiffener_rs));
                this.IHStiffenerGroups.Single().Stiffeners.Add(
                    new IHStiffener(
                        JointConfigDefaultValues.StiffenerGroup_Plate3_State,
                        "",
                        JointConfigDefaultValues.StiffenerGroup_Plate3_IsActive == 1,
                        (EStiffenerType)JointConfigDefaultValues.StiffenerGroup_Plate3_EStiffenerType,
                        (EAlign)JointConfigDefaultValues.StiffenerGroup_Plate3_EAlign,
                        JointConfigDefaultValues.StiffenerGroup_Plate3_Offset,
                        JointConfigDefaultValues.StiffenerGroup_Plate3_IsAsymmetric == 1,
                        JointConfigDefaultValues.StiffenerGroup_Plate3_BP_b_supp,
                        JointConfigDefaultValues.Ctor_HStiffener_t,
                        JointConfigDefaultValues.Ctor_HStiffener_ls,
                        JointConfigDefaultValues.Ctor_HStiffener_rs));
                // Selects the new group by the same id it was created with; this overwrites the
                // SelectedStiffenerGroupID that was read or created above.
                this.SelectedStiffenerGroupID.AcceptNewValue(id);
            }
            if (this.IsHaunches2Active == null)
                this.IsHaunches2Active = new BoolContainer(JointConfigDefaultValues.Ctor_JointCfg_IsHaunches2Active == 1);
            // Upper haunch 1 uses the default position unchanged, which matches the +0 used in the
            // constructor.
            if (this.UpperHaunch1 == null)
                this.UpperHaunch1 = new Haunch(
                    (EHaunchPostion)JointConfigDefaultValues.Ctor_JointCfg_EHaunchPostion,
                    Constants.DefaultSteelGradePlate,
                    JointConfigDefaultValues.Ctor_JointCfg_HaunchThickness,
                    "");
            if (this.LowerHaunch1 == null)
                this.LowerHaunch1 = new Haunch(
                    (EHaunchPostion)(JointConfigDefaultValues.Ctor_JointCfg_EHaunchPostion + 1),
                    Constants.DefaultSteelGradePlate,
                    JointConfigDefaultValues.Ctor_JointCfg_HaunchThickness,
                    "");
            if (this.UpperHaunch2 == null)
                this.UpperHaunch2 = new Haunch(
                    (EHaunchPostion)(JointConfigDefaultValues.Ctor_JointCfg_EHaunchPostion + 2),
                    Constants.DefaultSteelGradePlate,
                    JointConfigDefaultValues.Ctor_JointCfg_HaunchThickness,
                    "");
            if (this.LowerHaunch2 == null)
                this.LowerHaunch2 = new Haunch(
                    (EHaunchPostion)(JointConfigDefaultValues.Ctor_JointCfg_EHaunchPostion + 3),
                    Constants.DefaultSteelGradePlate,
                    JointConfigDefaultValues.Ctor_JointCfg_HaunchThickness,
                    "");
            if (this.Notches1 == null)
                this.Notches1 = new Notches(
                    JointConfigDefaultValues.Ctor_Notches_Tc,
                    "");
            if (this.Notches2 == null)
                this.Notches2 = new Notches(
                    JointConfigDefaultValues.Ctor_Notches_Tc,
                    "");
            // These four lines run on every deserialization whether or not the data had values;
            // the values first passed to the constructor are replaced by the default beam length
            // and default beta.
            this.Length1 = new DoubleContainer(JointConfigDefaultValues.Ctor_JointCfg_BeamLength, JointConfigDefaultValues.Ctor_JointCfg_BeamLength_Min, JointConfigDefaultValues.Ctor_JointCfg_BeamLength_Max, "");
            this.Length2 = new DoubleContainer(JointConfigDefaultValues.Ctor_JointCfg_BeamLength, JointConfigDefaultValues.Ctor_JointCfg_BeamLength_Min, JointConfigDefaultValues.Ctor_JointCfg_BeamLength_Max, "");
            this.Beta1Deg = new DoubleContainer(JointConfigDefaultValues.Ctor_JointCfg_Beta, JointConfigDefaultValues.Ctor_JointCfg_CheckBeta_Min, JointConfigDefaultValues.Ctor_JointCfg_CheckBeta_Max, "");
            this.Beta2Deg = new DoubleContainer(JointConfigDefaultValues.Ctor_JointCfg_Beta, JointConfigDefaultValues.Ctor_JointCfg_CheckBeta_Min, JointConfigDefaultValues.Ctor_JointCfg_CheckBeta_Max, "");
            // These bounds are re-applied without a null check on VertOffsetData or CutAngleDeg,
            // so both must be present in the serialized data. Any stored bounds are replaced by
            // the current constants.
            this.VertOffsetData.MinValue = Member_VertOffset_Min;
            this.VertOffsetData.MaxValue = Member_VertOffset_Max;
            this.CutAngleDeg.MinValue = JointConfigDefaultValues.Ctor_JointCfg_CheckCutAngle_Min;
            this.CutAngleDeg.MaxValue = JointConfigDefaultValues.Ctor_JointCfg_CheckCutAngle_Max;
            // The column web plate's thickness and dimension ranges are also reset. This holds for
            // a stored plate as well as for the default plate created above.
            this.ColumnWebPlate.Thickness.MinValue = JointConfigDefaultValues.Ctor_ColumnWebPlate_t_Min;
            this.ColumnWebPlate.Thickness.MaxValue = JointConfigDefaultValues.Ctor_ColumnWebPlate_t_Max;
            this.ColumnWebPlate.Dimensions.MinValue = JointConfigDefaultValues.Ctor_ColumnWebPlate_a_Min;
            this.ColumnWebPlate.Dimensions.MaxValue = JointConfigDefaultValues.Ctor_ColumnWebPlate_a_Max;
        }
        #endregion
        #region ToString
        /// <summary>
        /// Fixed label, the same for every instance and every subclass that does not override it.
        /// </summary>
        public override string ToString()
        {
            return "Generic Beam To Column Joint";
        }
        #endregion
        #region Clone
        /// <summary>
        /// Lets the base class build the copy, then sets the four values that are not data members
        /// explicitly, rounded to the configured decimals.
        /// </summary>
        public override T Clone<T>(int id, int selSnodeID)
        {
            T res = base.Clone<T>(id, selSnodeID);

            // The cast goes through object because a generic T cannot be cast straight to a class
            // type; it throws if T is not a FrameJointConfig.
            var fjc = (FrameJointConfig)(object)res;
            // With two length decimals, a length of 1234.5678 is stored on the clone as 1234.57;
            // AcceptNewValue applies the value to the clone's own container.
            fjc.Length1.AcceptNewValue(Math.Round(this.Length1.Value, JointConfigDefaultValues.Clone_Length_Decimals));
            fjc.Length2.AcceptNewValue(Math.Round(this.Length2.Value, JointConfigDefaultValues.Clone_Length_Decimals));
            // Angles are rounded by their own decimal count, kept apart from the length decimals.
            fjc.Beta1Deg.AcceptNewValue(Math.Round(this.Beta1Deg.Value, JointConfigDefaultValues.Clone_Angle_Decimals));
            fjc.Beta2Deg.AcceptNewValue(Math.Round(this.Beta2Deg.Value, JointConfigDefaultValues.Clone_Angle_Decimals));

            return res;
        }
        #endregion
        #region Private helpers

        /// <summary>
        /// Up returns VertOffsetData as is and Down negates it. Auto and any unlisted value fall
        /// through to the positive case, so a data value of 0.5 gives +0.5 for Up or Auto and -0.5
        /// for Down.
        /// </summary>
        private double GetOffset()
        {
            switch (this.VertOffsetDir.Value)
            {
                case EOffsetDirection.Up:
                    return +this.VertOffsetData.Value;
                case EOffsetDirection.Down:
                    return -this.VertOffsetData.Value;
                case EOffsetDirection.Auto:
                default:
                    return +this.VertOffsetData.Value;
            }
        }

        /// <summary>
        /// Returns one more than the highest group ID, so IDs 1 and 3 give 4 and gaps are not
        /// reused. An empty list gives 1, which avoids Max throwing on an empty sequence.
        /// </summary>
        public int GetNextStiffenerGroupID()
        {
            return this.IHStiffenerGroups.Any() ? this.IHStiffenerGroups.Max(x => x.ID.Value) + 1 : 1;
        }
        #endregion
        #endregion
    }
}
