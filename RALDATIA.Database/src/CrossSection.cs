/*
 * Provides the abstract base for steel cross sections: naming fields, finishing type and material
 * text held in containers, plus abstract dimensions and section properties that subclasses supply.
 * Mass, principal inertias, the principal axis angle and radii of gyration are derived from those
 * abstract properties, so every subclass gets them consistently. Deserialization fills in
 * containers that are absent from the stream. Equality runs the base check first, then compares
 * name, series, size and section type, and one overload can skip fields listed for exclusion.
 */
using RALDATIA.Constant;
using RALDATIA.ModelBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using RALDATIA.Helper;

namespace RALDATIA.Database
{
    /// <summary>
    /// A cross section base class.
    /// </summary>
    [DataContract]
    [KnownType(typeof(IHSection))]
    [KnownType(typeof(LSection))]
    [KnownType(typeof(RHSSection))]
    [KnownType(typeof(CHSSection))]
    public abstract class CrossSection : DbItem
    {


        /// <summary>
        /// These are default, minimum and maximum bounds for section dimensions. Several are
        /// written as fractions of 1000, so CrossSection_Thickness_Min is 0.003 and
        /// CrossSection_Thickness_Max is 0.1.
        /// </summary>
        public const double CrossSection_Height_Default = 0.2;

        public const double CrossSection_Height_Min = 1.0 / 1000;

        public const double CrossSection_Height_Max = 3;

        public const double CrossSection_Width_Default = 0.15;

        public const double CrossSection_Width_Min = 1.0 / 1000;

        public const double CrossSection_Width_Max = 2;

        public const double CrossSection_Thickness_Min = 3.0 / 1000;

        public const double CrossSection_Thickness_Max = 100.0 / 1000;

        public const double CrossSection_Radius_Min = 1.0 / 1000;

        public const double CrossSection_Radius_Max = 100.0 / 1000;

        public const double CrossSection_ThroatThickness_Min = 3.0 / 1000;

        public const double CrossSection_ThroatThickness_Max = 30.0 / 1000;

        /// <summary>
        /// Name2 is used in displaying a list of sections sharing the same series.
        /// This is useful if the database has a lot of section for an optimization purpose.
        /// </summary>
        [DataMember(Order = 1)]
        public StringContainer Name2 { get; private set; }

        /// <summary>
        /// Series is the major name of the cross section. Cross section series belongs to the
        /// same fabricant or standard.
        /// </summary>
        [DataMember(Order = 2)]
        public StringContainer Series { get; private set; }

        /// <summary>
        /// Size or dimension designation is defined by manufacturer.
        /// </summary>
        [DataMember(Order = 3)]
        public StringContainer Size { get; private set; }


        [DataMember]
        public EnumContainer<EFinishingType> FinishingType { get; private set; }


        /// <summary>
        /// Cross section form used with certain materials.
        /// </summary>
        [DataMember]
        public StringContainer AvailMaterials { get; private set; }

        /// <summary>
        /// Name and displayName go to the base DbItem, and every other string gets its own new
        /// container, so all container properties are non-null after construction.
        /// </summary>
        public CrossSection(string name, string name2, string displayName, string series, string size, EFinishingType finishingType, string availMaterials, EDatabaseSource dbSource)
            : base(name, displayName, dbSource)
        {
            Name2 = new StringContainer(name2);
            Series = new StringContainer(series);
            Size = new StringContainer(size);
            FinishingType = new EnumContainer<EFinishingType>(finishingType);
            AvailMaterials = new StringContainer(availMaterials);
        }

        /// <summary>
        /// Subclasses supply the type and dimensions; unless overridden, tFlange and tWeb return
        /// max_t.
        /// </summary>
        public abstract ESectionType SectionType { get; }
        public abstract double Width { get; }
        public abstract double Height { get; }
        public abstract double max_t { get; }

        /// <summary>
        /// Every derived value below builds on these, and a zero Area makes each radius of gyration
        /// infinite or NaN rather than throwing.
        /// </summary>
        public abstract double Area { get; }
        public abstract double TorsionalInertia { get; }
        public abstract double MomentOfInertiaY { get; }
        public abstract double MomentOfInertiaZ { get; }

        public abstract double ElasticSectionModulusY { get; }
        public abstract double ElasticSectionModulusZ { get; }
        public abstract double PlasticSectionModulusY { get; }
        public abstract double PlasticSectionModulusZ { get; }

        /// <summary>
        /// Flange and web thickness and root radius; a section without flanges and web has its one
        /// thickness in both and no radius.
        /// </summary>
        public virtual double tFlange { get { return max_t; } }
        public virtual double tWeb { get { return max_t; } }
        public virtual double r { get { return 0; } }

        /// <summary>
        /// Mass per unit length: the area times the density of steel, 7850 kg/m³, so an area in m²
        /// gives kg/m.
        /// </summary>
        public double Mass { get { return Area * 7850.0; } }

        /// <summary>
        /// Only CHS and RHS count as hollow, so any other section type gives false.
        /// </summary>
        public bool IsHollow
        {
            get { return SectionType == ESectionType.CHS || SectionType == ESectionType.RHS; }
        }

        /// <summary>
        /// The default of zero makes y and z the principal axes, so the principal inertia
        /// properties fall back to MomentOfInertiaY and MomentOfInertiaZ.
        /// </summary>
        public virtual double ProductOfInertia { get { return 0; } }

        /// <summary>
        /// This is the radius of Mohr's circle, sqrt(((Iy−Iz)/2)² + Iyz²). For example, Iy=10, Iz=4
        /// and Iyz=4 give sqrt(9+16) = 5.
        /// </summary>
        private double I_11_offset
        {
            get { return Math.Sqrt(Math.Pow((MomentOfInertiaY - MomentOfInertiaZ) / 2, 2) + Math.Pow(ProductOfInertia, 2)); }
        }

        public double PrincipalInertia1
        {
            // With a non-zero product this is the circle's centre plus its radius, so the example
            // gives 7+5 = 12. With a zero product it returns Iy even when Iz is larger.
            get { return ProductOfInertia != 0 ? (MomentOfInertiaY + MomentOfInertiaZ) / 2 + I_11_offset : MomentOfInertiaY; }
        }

        public double PrincipalInertia2
        {
            // This is the centre minus the radius, 7−5 = 2 in the example, so the sum 12+2 keeps
            // Iy+Iz = 14. With a zero product it returns Iz.
            get { return ProductOfInertia != 0 ? (MomentOfInertiaY + MomentOfInertiaZ) / 2 - I_11_offset : MomentOfInertiaZ; }
        }

        public double alpha
        {
            // Gives the principal axis angle in radians. The example gives 0.5·atan2(8, 6) ≈
            // 0.464. With a zero product and Iy < Iz, atan2(0, negative) is π, so the result is
            // π/2.
            get { return 0.5 * Math.Atan2(2 * ProductOfInertia, MomentOfInertiaY - MomentOfInertiaZ); }
        }

        public double RadiusOfGyrationY
        {
            get { return Math.Sqrt(MomentOfInertiaY / Area); }
        }

        public double RadiusOfGyrationZ
        {
            get { return Math.Sqrt(MomentOfInertiaZ / Area); }
        }

        public double RadiusOfGyration1
        {
            // These use the principal inertias, so with a zero product they equal
            // RadiusOfGyrationY and RadiusOfGyrationZ.
            get { return Math.Sqrt(PrincipalInertia1 / Area); }
        }

        public double RadiusOfGyration2
        {
            get { return Math.Sqrt(PrincipalInertia2 / Area); }
        }

        [OnDeserialized]
        private void cs_OnDeserialized(StreamingContext c)
        {
            // Members missing from the stream stay null because the constructor is skipped, so
            // FinishingType defaults to HotFinished and AvailMaterials to empty text.
            if (FinishingType == null) FinishingType = new EnumContainer<EFinishingType>(EFinishingType.HotFinished);
            if (AvailMaterials == null) AvailMaterials = new StringContainer("");
        }


        public override string ToString()
        {
            // Joins series and size with one space, so Series "A" and Size "100" give "A 100".
            return Series.Value + " " + Size.Value;
        }

        public override T Clone<T>()
        {
            return base.Clone<T>();
        }

        public override DbItem Clone()
        {
            // The non-generic clone delegates to the base generic clone typed as CrossSection.
            return base.Clone<CrossSection>();
        }

        public virtual T Clone<T>(string name, string displayName, string series, string size, EDatabaseSource dbSource)
        {
            // T must be a CrossSection type, because the copy is cast to CrossSection before its
            // Series and Size containers are overwritten with the new values.
            T objT = this.Clone<T>(name, displayName, dbSource);
            //Note: This class is an abstract class.
            CrossSection cs = objT as CrossSection;
            cs.Series.Value = series;
            cs.Size.Value = size;
            return objT;
        }

        public override bool IsEqual(object obj)
        {
            // The base check must pass first. Name, series and size are then compared with
            // string.Compare, which is culture-sensitive and case-sensitive, and the section types
            // must match. Any mismatch, or obj not being a CrossSection, returns false.
            if (!base.IsEqual(obj)) return false;
            CrossSection cs = obj as CrossSection;
            if (cs != null)
            {
                if (string.Compare(Name.Value, cs.Name.Value) == 0)
                {
                    if (string.Compare(Series.Value, cs.Series.Value) == 0)
                    {
                        if (string.Compare(Size.Value, cs.Size.Value) == 0)
                        {
                            if (SectionType == cs.SectionType)
                            {
                                return true;
                            }

                        }
                    }
                }
            }
            else return false;
            return false;
        }

        public override bool IsEqual(object another, List<string> exclude)
        {
            // This follows the same chain as IsEqual, but a field is skipped when its nameof text
            // appears in exclude. For example, exclude containing "Size" makes sections that
            // differ only in size equal. The base call runs before exclude is checked for null.
            if (!base.IsEqual(another, exclude)) return false;

            if (exclude == null) throw new ArgumentNullException(nameof(exclude));
            CrossSection cs = another as CrossSection;
            if (cs != null)
            {
                if (exclude.Contains(nameof(Name)) || string.Compare(Name.Value, cs.Name.Value) == 0)
                {
                    if (exclude.Contains(nameof(Series)) || string.Compare(Series.Value, cs.Series.Value) == 0)
                    {
                        if (exclude.Contains(nameof(Size)) || string.Compare(Size.Value, cs.Size.Value) == 0)
                        {
                            if (exclude.Contains(nameof(SectionType)) || SectionType == cs.SectionType)
                            {
                                return true;
                            }

                        }
                    }
                }
            }
            else return false;
            return false;
        }
    }
}
