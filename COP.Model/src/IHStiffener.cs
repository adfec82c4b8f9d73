/*
 * Describes a plate-based stiffener with its own active flag, type, cut length, and flange and web
 * weld settings, each held in a value container. The main constructor gives the base plate fixed
 * values from the binary resource table, forces alignment, size and grade, and creates the
 * stiffener's own containers. The copy constructor reuses that constructor and then overwrites
 * what it cannot pass. After deserialization a missing flange weld type is filled in and the
 * numeric limits are applied again.
 */
using System;
using System.Runtime.Serialization;
using COP.Calculation;
using RALDATIA.ModelBase;
using Singletons;

namespace COP.Model
{
    [DataContract]
    public class IHStiffener : Plate
    {
       
        #region Properties

        [DataMember]
        public BoolContainer IsActive { get; private set; }

        [DataMember]
        public EnumContainer<EStiffenerType> Type { get; private set; }

        [DataMember]
        public DoubleContainer CutLength { get; private set; }

        [DataMember]
        public BoolContainer IsCutEdgeParallel { get; private set; }

        [DataMember]
        public EnumContainer<EWeldType> WeldType_f { get; private set; }

        [DataMember(Name = "a_f")]
        public DoubleContainer FlangeWeldSize { get; private set; }

        [DataMember]
        public EnumContainer<EWeldType> WeldType_w { get; private set; }

        [DataMember(Name = "a_w")]
        public DoubleContainer WebWeldSize { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Containers on the base plate already exist, so their values are forced in; the
        /// stiffener's own containers are created here, with bounds read from resources. The single
        /// a_weld argument seeds both the flange and the web weld size.
        /// </summary>
        public IHStiffener(
              int id,
              string name,
              bool isActive = false,
              EStiffenerType stiffenerType = EStiffenerType.HorizontalFullSize,
              EAlign vertAlign = EAlign.Center,
              double width = 0,
              bool isAutoWidth = false,
              double thickness = 0,
              double cutLength = 0,
              double a_weld = 0,
              double length = 0)
            : base(id, name, BinaryResources.ReadDouble(1768), BinaryResources.ReadDouble(1776), BinaryResources.ReadDouble(1784), "Stiffener")
        {
            this.AlignZ.SetValueForce(vertAlign);
            // Offset direction is always forced to Down here; the copy constructor later replaces
            // it with the source's value.
            this.OffsetDirZ.SetValueForce(EOffsetDirection.Down);

            this.UserWidth.SetValueForce(width);
            this.IsAutoWidth.SetValueForce(isAutoWidth);

            this.UserHeight.SetValueForce(length);
            this.Thickness.SetValueForce(thickness);
            this.SteelGrade.SetValueForce(StringResources.ReadString(729));

            this.IsActive = new BoolContainer(isActive);
            this.Type = new EnumContainer<EStiffenerType>(stiffenerType);
            this.CutLength = new DoubleContainer(cutLength, BinaryResources.ReadDouble(1796), BinaryResources.ReadDouble(1804), "");
            // IsCutEdgeParallel and the two weld types are not constructor arguments, so every new
            // stiffener starts non-parallel with double fillet welds.
            this.IsCutEdgeParallel = new BoolContainer(false);
            this.WeldType_f = new EnumContainer<EWeldType>(EWeldType.FilletDouble);
            this.FlangeWeldSize = new DoubleContainer(a_weld, BinaryResources.ReadDouble(1820), BinaryResources.ReadDouble(1828), "");
            this.WeldType_w = new EnumContainer<EWeldType>(EWeldType.FilletDouble);
            this.WebWeldSize = new DoubleContainer(a_weld, BinaryResources.ReadDouble(1840), BinaryResources.ReadDouble(1848), "");

        }//end constr.

        /// <summary>
        /// Passes the main constructor's values on, then copies the values it does not take.
        /// </summary>
        public IHStiffener(IHStiffener aonther)
            : this(
            aonther.ID,
            aonther.Name,
            aonther.IsActive,
            aonther.Type,
            aonther.AlignZ,
            aonther.UserWidth,
            aonther.IsAutoWidth,
            aonther.Thickness,
            aonther.CutLength,
            aonther.FlangeWeldSize,
            aonther.UserHeight)
        {
            // The arguments above pass containers where plain values are expected, relying on
            // their conversions. The base call gave WebWeldSize the flange size, since both come
            // from a_weld, and forced OffsetDirZ to Down; these lines replace those and the other
            // unpassed values with the source's.
            this.IsCutEdgeParallel.SetValueForce(aonther.IsCutEdgeParallel.Value);
            this.WeldType_f.SetValueForce(aonther.WeldType_f.Value);
            this.WeldType_w.SetValueForce(aonther.WeldType_w.Value);
            this.WebWeldSize.SetValueForce(aonther.WebWeldSize.Value);
            this.SteelGrade.SetValueForce(aonther.SteelGrade.Value);
            this.IsAutoHeight.SetValueForce(aonther.IsAutoHeight.Value);
            this.OffsetBaseZ.SetValueForce(aonther.OffsetBaseZ.Value);
            this.OffsetDirZ.SetValueForce(aonther.OffsetDirZ.Value);
        }// end copy constr

        [OnDeserialized]
        void this_deserialized(StreamingContext c)
        {
            // Data without WeldType_f gets Butt, unlike the FilletDouble a new stiffener starts
            // with; the bounds below are set afresh on every load.
            if (this.WeldType_f == null)
                this.WeldType_f = new EnumContainer<EWeldType>(EWeldType.Butt);

            CutLength.MinValue = BinaryResources.ReadDouble(1720);
            CutLength.MaxValue = BinaryResources.ReadDouble(1728);

            WebWeldSize.MinValue = BinaryResources.ReadDouble(1736);
            WebWeldSize.MaxValue = BinaryResources.ReadDouble(1744);

            FlangeWeldSize.MinValue = BinaryResources.ReadDouble(1752);
            FlangeWeldSize.MaxValue = BinaryResources.ReadDouble(1760);
        }

        #endregion

        public override string ToString()
        {
            return "Aussteifung";
        }
    }
}
