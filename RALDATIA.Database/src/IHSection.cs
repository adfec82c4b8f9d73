/*
 * Models a steel I/H cross-section whose six dimensions are stored in millimetres as serialized
 * DoubleContainer members, and derives section properties from them in metres. Both constructors
 * pass the shared identity fields to CrossSection and create all six containers, and every
 * calculated property reads the container values and divides by 1000. After data-contract
 * deserialization, a hook resets each container's label and property name. Two IsEqual overloads
 * first defer to the base comparison and then compare dimensions within the MathHelper.CaNull
 * tolerance.
 */
using RALDATIA.ModelBase;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using RALDATIA.Helper;

namespace RALDATIA.Database {
    [DataContractAttribute]
    public class IHSection: CrossSection {


        /// <summary>
        /// Takes h, b, t_f, t_w, r and a as the raw container values, which the calculated
        /// properties later divide by 1000.
        /// </summary>
        public IHSection(string name, string name2, string displayName, string series, string size, EFinishingType finishingType, double h, double b, double t_f, double t_w, double r, double a, string availMaterials, EDatabaseSource dbSource)
            : base(name, name2, displayName, series, size, finishingType, availMaterials, dbSource) {
            this.Height2 = new DoubleContainer(h, "Řezu [mm]", "H", "");
            this.FlangeWidth = new DoubleContainer(b, "Řezu [mm]", "B", "");
            this.FlangeThickness = new DoubleContainer(t_f, "Řezu [mm]", "t_f", "");
            this.WebThickness = new DoubleContainer(t_w, "Řezu [mm]", "t_w", "");
            this.RootRadius = new DoubleContainer(r, "Řezu [mm]", "r", "");
            this.ToeRadius = new DoubleContainer(a, "Řezu [mm]", "a", "");

        }
        /// <summary>
        /// Builds an empty hot-finished entry with an empty second name and all six dimensions set
        /// to zero. With a zero flange thickness, TorsionalInertia divides 0 by 0 in double
        /// arithmetic, so it yields NaN rather than throwing.
        /// </summary>
        public IHSection(string name, string displayName, string series, string size, string availMaterials, EDatabaseSource dbSource)
            : base(name, "", displayName, series, size, EFinishingType.HotFinished, availMaterials, dbSource) {
            this.Height2 = new DoubleContainer(0, "Řezu [mm]", "H", "");
            this.FlangeWidth = new DoubleContainer(0, "Řezu [mm]", "B", "");
            this.FlangeThickness = new DoubleContainer(0, "Řezu [mm]", "t_f", "");
            this.WebThickness = new DoubleContainer(0, "Řezu [mm]", "t_w", "");
            this.RootRadius = new DoubleContainer(0, "Řezu [mm]", "r", "");
            this.ToeRadius = new DoubleContainer(0, "Řezu [mm]", "a", "");
        }


        #region History properties
         

        /// <summary>
        /// Serialized under the short names h, b, t_f, t_w, r and a in orders 1 to 6. The two outer
        /// dimensions keep protected setters, and the other four are settable only inside this
        /// class.
        /// </summary>
        [DataMemberAttribute(Name = "h", Order = 1)]
        public DoubleContainer Height2 { get; protected set; }

        [DataMemberAttribute(Name = "b", Order = 2)]
        public DoubleContainer FlangeWidth { get; protected set; }

        [DataMemberAttribute(Name = "t_f", Order = 3)]
        public DoubleContainer FlangeThickness { get; private set; }

        [DataMemberAttribute(Name = "t_w", Order = 4)]
        public DoubleContainer WebThickness { get; private set; }

        [DataMemberAttribute(Name = "r", Order = 5)]
        public DoubleContainer RootRadius { get; private set; }

        [DataMemberAttribute(Name = "a", Order = 6)]
        public DoubleContainer ToeRadius { get; private set; }
        #endregion

        #region Calc properties
        /// <summary>
        /// Each override converts millimetres to metres, so a stored height of 300 gives 0.3.
        /// </summary>
        public override double Height => Height2.Value / 1000.0;
        public override double Width => FlangeWidth.Value / 1000.0;
        /// <summary>
        /// Returns the larger of flange and web thickness in metres, so 10 and 6 give 0.01.
        /// </summary>
        public override double max_t => Math.Max(FlangeThickness.Value / 1000.0, WebThickness.Value / 1000.0);
        public override double tFlange => FlangeThickness.Value / 1000.0;
        public override double tWeb => WebThickness.Value / 1000.0;
        public override double r => RootRadius.Value / 1000.0;
        /// <summary>
        /// Welded sections use the toe radius instead of the root radius; both are converted
        /// from millimetres to metres.
        /// </summary>
        public double EffectiveRadius => FinishingType == EFinishingType.Welded ? ToeRadius.Value / 1000.0 : RootRadius.Value / 1000.0;
        /// <summary>
        /// For Welded sections the toe radius is scaled by sqrt(2), so a 10 mm toe radius
        /// gives about 0.01414 m, while other finishing types return the root radius unchanged.
        /// </summary>
        public double EffectiveRadiusAlt => FinishingType == EFinishingType.Welded ? Math.Sqrt(2.0) * ToeRadius.Value / 1000.0 : RootRadius.Value / 1000.0;

        public override ESectionType SectionType => ESectionType.IH;
        /// <summary>
        /// Sums the two flange plates, the web between them, and four fillet corners, each a square
        /// of side r minus a quarter circle, which totals (4 - π)r². For h=200, b=100, t_f=10,
        /// t_w=6 and r=0, this gives 0.002 + 0.18·0.006 = 0.00308 m².
        /// </summary>
        public override double Area => 2 * Width * FlangeThickness.Value / 1000.0 + (Height - 2 * FlangeThickness.Value / 1000.0) * WebThickness.Value / 1000.0 + (4 - Math.PI) * RootRadius.Value / 1000.0 * RootRadius.Value / 1000.0;

        /// <summary>
        /// Adds lengths linearly with no products of dimensions, so the result is a length in
        /// metres.
        /// </summary>
        public double SectorialArea => 4 * (Width - 2 * RootRadius.Value / 1000.0) + 2 * (Height - WebThickness.Value / 1000.0) + 2 * Math.PI * RootRadius.Value / 1000.0;
        /// <summary>
        /// Removes both flanges from Area, then adds back the strip (t_w + 2r)·t_f. When r is zero
        /// it also subtracts t_f·t_w. With the example above, 0.00308 - 0.002 + 0.00006 - 0.00006 =
        /// 0.00108, which is exactly the web (h - 2t_f)·t_w.
        /// </summary>
        public double ShearAreaZ => Area - 2 * Width * FlangeThickness.Value / 1000.0 + (WebThickness.Value / 1000.0 + 2 * RootRadius.Value / 1000.0) * FlangeThickness.Value / 1000.0 - (RootRadius.Value / 1000.0 != 0 ? 0 : FlangeThickness.Value / 1000.0 * WebThickness.Value / 1000.0);
        /// <summary>
        /// Counts only the two flange plates, 2·b·t_f, so it ignores the web and the fillets.
        /// </summary>
        public double ShearAreaY => 2 * Width * FlangeThickness.Value / 1000.0;
        /// <summary>
        /// Subtracts the two side voids (b - t_w)·(h - 2t_f)³ from the full b·h³ rectangle and
        /// divides by 12, then adds fillet terms that vanish when r is zero. For the example
        /// section this gives (0.0008 - 0.094·0.005832)/12 ≈ 2.098e-5 m⁴.
        /// </summary>
        public override double MomentOfInertiaY => 1.0 / 12.0 * (Width * Height * Height * Height - (Width - WebThickness.Value / 1000.0) * Math.Pow(Height - 2 * FlangeThickness.Value / 1000.0, 3)) + 0.03 * RootRadius.Value / 1000.0 * RootRadius.Value / 1000.0 * RootRadius.Value / 1000.0 * RootRadius.Value / 1000.0 + 0.2146 * RootRadius.Value / 1000.0 * RootRadius.Value / 1000.0 * Math.Pow(Height - 2 * FlangeThickness.Value / 1000.0 - 0.4468 * RootRadius.Value / 1000.0, 2);
        /// <summary>
        /// Uses the flanges (2·t_f·b³) and the web ((h - 2t_f)·t_w³) over 12, plus the same fillet
        /// terms as Y, but with the lever arm t_w + 0.4468r.
        /// </summary>
        public override double MomentOfInertiaZ => 1.0 / 12.0 * (2 * FlangeThickness.Value / 1000.0 * Width * Width * Width + (Height - 2 * FlangeThickness.Value / 1000.0) * WebThickness.Value / 1000.0 * WebThickness.Value / 1000.0 * WebThickness.Value / 1000.0) + 0.03 * RootRadius.Value / 1000.0 * RootRadius.Value / 1000.0 * RootRadius.Value / 1000.0 * RootRadius.Value / 1000.0 + 0.2146 * RootRadius.Value / 1000.0 * RootRadius.Value / 1000.0 * Math.Pow(WebThickness.Value / 1000.0 + 0.4468 * RootRadius.Value / 1000.0, 2);
        /// <summary>
        /// Divides the inertia by the half-depth (and by half the width for Z), which assumes the
        /// section is symmetric about both axes.
        /// </summary>
        public override double ElasticSectionModulusY => 2 * MomentOfInertiaY / Height;
        public override double ElasticSectionModulusZ => 2 * MomentOfInertiaZ / Width;
        /// <summary>
        /// Collects the web and flange first moments about the centre, plus fillet corrections
        /// proportional to r² and r³.
        /// </summary>
        public override double PlasticSectionModulusY => WebThickness.Value / 1000.0 * Height * Height / 4 + (Width - WebThickness.Value / 1000.0) * (Height - FlangeThickness.Value / 1000.0) * FlangeThickness.Value / 1000.0 + (2 - Math.PI / 2) * RootRadius.Value / 1000.0 * RootRadius.Value / 1000.0 * (Height - 2 * FlangeThickness.Value / 1000.0) + (3 * Math.PI - 10) / 3 * RootRadius.Value / 1000.0 * RootRadius.Value / 1000.0 * RootRadius.Value / 1000.0;
        public override double PlasticSectionModulusZ => Width * Width * FlangeThickness.Value / 1000.0 / 2 + (Height - 2 * FlangeThickness.Value / 1000.0) / 4 * WebThickness.Value / 1000.0 * WebThickness.Value / 1000.0 + RootRadius.Value / 1000.0 * RootRadius.Value / 1000.0 * RootRadius.Value / 1000.0 * (10.0 / 3 - Math.PI) + (2 - Math.PI / 2) * WebThickness.Value / 1000.0 * RootRadius.Value / 1000.0 * RootRadius.Value / 1000.0;
        /// <summary>
        /// Adds thin-plate terms for the two flanges and the web, plus a web-flange junction term.
        /// That term is the factor (t_w/t_f)(0.145 + 0.1r/t_f) times D⁴, where D = ((r + t_w/2)² +
        /// (r + t_f)² - r²)/(2r + t_f). The junction term divides by t_f, so a zero flange
        /// thickness gives NaN.
        /// </summary>
        public override double TorsionalInertia => 2.0 / 3 * (Width - 0.63 * FlangeThickness.Value / 1000.0) * FlangeThickness.Value / 1000.0 * FlangeThickness.Value / 1000.0 * FlangeThickness.Value / 1000.0 + 1.0 / 3 * (Height - 2 * FlangeThickness.Value / 1000.0) * WebThickness.Value / 1000.0 * WebThickness.Value / 1000.0 * WebThickness.Value / 1000.0 + 2 * (WebThickness.Value / 1000.0 / (FlangeThickness.Value / 1000.0)) * (0.145 + 0.1 * RootRadius.Value / 1000.0 / (FlangeThickness.Value / 1000.0)) * Math.Pow(((RootRadius.Value / 1000.0 + WebThickness.Value / 1000.0 / 2) * (RootRadius.Value / 1000.0 + WebThickness.Value / 1000.0 / 2) + (RootRadius.Value / 1000.0 + FlangeThickness.Value / 1000.0) * (RootRadius.Value / 1000.0 + FlangeThickness.Value / 1000.0) - RootRadius.Value / 1000.0 * RootRadius.Value / 1000.0) / (2 * RootRadius.Value / 1000.0 + FlangeThickness.Value / 1000.0), 4);
        /// <summary>
        /// Computes t_f·b³·(h - t_f)²/24, using h - t_f as the distance between flange centrelines.
        /// </summary>
        public double WarpingConstant => FlangeThickness.Value / 1000.0 * Width * Width * Width / 24.0 * (Height - FlangeThickness.Value / 1000.0) * (Height - FlangeThickness.Value / 1000.0);
        /// <summary>
        /// Gives the straight web between the fillets. For h=200, t_f=10 and r=12 this is 0.2 -
        /// 0.02 - 0.024 = 0.156 m.
        /// </summary>
        public double WebDepth => Height - 2 * FlangeThickness.Value / 1000.0 - 2 * RootRadius.Value / 1000.0;
    #endregion
        /// <summary>
        /// DataContractSerializer does not run constructors, so the labels set in the constructors
        /// are reassigned here. Each container must have been read from the data, or the property
        /// is null and this method throws.
        /// </summary>
        [OnDeserializedAttribute]
        private void SetValuesOnDeserialized(StreamingContext context) {
            Height2.Description = "Řezu [mm]";
            Height2.PropertyName = "H";
            FlangeWidth.Description = "Řezu [mm]";
            FlangeWidth.PropertyName = "B";
            FlangeThickness.Description = "Řezu [mm]";
            FlangeThickness.PropertyName = "t_f";
            WebThickness.Description = "Řezu [mm]";
            WebThickness.PropertyName = "t_w";
            RootRadius.Description = "Řezu [mm]";
            RootRadius.PropertyName = "r";
            ToeRadius.Description = "Řezu [mm]";
            ToeRadius.PropertyName = "a";
        }

        /// <summary>
        /// The generic Clone overloads pass straight to CrossSection, while Clone() fixes the type
        /// argument to IHSection and returns it as a DbItem.
        /// </summary>
        public override T Clone<T>() {
            return base.Clone<T>();
        }
        public override DbItem Clone() {
            return base.Clone<IHSection>();
        }
        public override T Clone<T>(string name, string displayName, string series, string size, EDatabaseSource dbSource) {
            return base.Clone<T>(name, displayName, series, size, dbSource);
        }

        /// <summary>
        /// Requires the base fields to match and the other object to be an IHSection, then compares
        /// SectionType and both radii regardless of finishing type. Height and Width are compared
        /// through the metre-valued overrides, and the other four dimensions through their raw
        /// container values, each within CaNull.
        /// </summary>
        public override bool IsEqual(object obj) {
            if (!base.IsEqual(obj)) return false;
            IHSection sec = obj as IHSection;
            if (sec == null) return false;
            if(SectionType == sec.SectionType && MathHelper.IsEqual(Height, sec.Height, MathHelper.CaNull) && MathHelper.IsEqual(Width, sec.Width, MathHelper.CaNull)
                && MathHelper.IsEqual(FlangeThickness.Value, sec.FlangeThickness.Value, MathHelper.CaNull) && MathHelper.IsEqual(WebThickness.Value, sec.WebThickness.Value, MathHelper.CaNull)
                && MathHelper.IsEqual(RootRadius.Value, sec.RootRadius.Value, MathHelper.CaNull) && MathHelper.IsEqual(ToeRadius.Value, sec.ToeRadius.Value, MathHelper.CaNull)) return true;
            return false;
        }

        /// <summary>
        /// After the base check with the exclude list, this overload does not consult the list
        /// again, and unlike the single-argument overload it does not compare SectionType.
        /// </summary>
        public override bool IsEqual(object another, List<string> exclude) {
            if (!base.IsEqual(another, exclude)) return false;
            IHSection sec = another as IHSection;
            if (sec == null) return false;
            // Which dimensions are compared depends on the other section's FinishingType:
            // hot-finished compares RootRadius and ignores ToeRadius, Welded compares
            // ToeRadius and ignores RootRadius, and any other finishing type never matches.
            if (sec.FinishingType == EFinishingType.HotFinished) {
                if (MathHelper.IsEqual(Height, sec.Height, MathHelper.CaNull) && MathHelper.IsEqual(Width, sec.Width, MathHelper.CaNull)
                    && MathHelper.IsEqual(FlangeThickness.Value / 1000.0, sec.FlangeThickness.Value / 1000.0, MathHelper.CaNull) && MathHelper.IsEqual(WebThickness.Value / 1000.0, sec.WebThickness.Value / 1000.0, MathHelper.CaNull)
                    && MathHelper.IsEqual(RootRadius.Value / 1000.0, sec.RootRadius.Value / 1000.0, MathHelper.CaNull)) return true;
            } else if (sec.FinishingType == EFinishingType.Welded) {
                if (MathHelper.IsEqual(Height, sec.Height, MathHelper.CaNull) && MathHelper.IsEqual(Width, sec.Width, MathHelper.CaNull)
                    && MathHelper.IsEqual(FlangeThickness.Value / 1000.0, sec.FlangeThickness.Value / 1000.0, MathHelper.CaNull) && MathHelper.IsEqual(WebThickness.Value / 1000.0, sec.WebThickness.Value / 1000.0, MathHelper.CaNull)
                    && MathHelper.IsEqual(ToeRadius.Value / 1000.0, sec.ToeRadius.Value / 1000.0, MathHelper.CaNull)) return true;
            }
            // Reached when any compared dimension differs or when the finishing type is neither
            // hot-finished nor welded.
            return false;
        }
    }
}
