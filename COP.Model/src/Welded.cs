/*
 * Welded moment-resisting connection with throat thicknesses for the flange and web welds, each
 * bounded between 3 and 30 mm, and a flag for whether compression is carried by bearing. On
 * loading, members missing from the saved data get defaults, and both throat containers then have
 * their bounds and unit set again.
 */
using RALDATIA.ModelBase;
using System;
using System.Runtime.Serialization;

namespace COP.Model
{
    [DataContract]
    public class Welded : Connection
    {
        /// <summary>
        /// Defaults in metres: 10 mm for the flange weld and 7 mm for the web weld.
        /// </summary>
        public const Double Default_ThroatThicknessFlange = 0.010; // [m]
        public const Double Default_ThroatThicknessWeb = 0.007; // [m]

        public const Double ThroatThickness_Min = 0.003; // [m]
        public const Double ThroatThickness_Max = 0.030; // [m]

        public Welded(Int32 id, String name) : base(id, name)
        {
            // Members

            this.TransferCompBearing = new BoolContainer(false);

            this.ThroatThicknessFlange = new DoubleContainer(Default_ThroatThicknessFlange, ThroatThickness_Min, ThroatThickness_Max, "mm");

            this.ThroatThicknessWeb = new DoubleContainer(Default_ThroatThicknessWeb, ThroatThickness_Min, ThroatThickness_Max, "mm");
        }

        public override EConnectionCategory Category => EConnectionCategory.MomentResisting;

        #region Properties

        [DataMember()]
        public BoolContainer TransferCompBearing { get; private set; }

        [DataMember()]
        public DoubleContainer ThroatThicknessFlange { get; private set; }
        [DataMember()]
        public DoubleContainer ThroatThicknessWeb { get; private set; }

        #endregion // Properties


        #region Methods

        [OnDeserialized()]
        private void OnDeserialized(StreamingContext context)
        {
            // Containers created here get an empty unit, and the calls at the end then set "mm".
            // The null fills must come before those calls, which use both containers.
            if (this.ThroatThicknessFlange == null)
                this.ThroatThicknessFlange = new DoubleContainer(Default_ThroatThicknessFlange, ThroatThickness_Min, ThroatThickness_Max, "");

            if (this.ThroatThicknessWeb == null)
                this.ThroatThicknessWeb = new DoubleContainer(Default_ThroatThicknessWeb, ThroatThickness_Min, ThroatThickness_Max, "");

            if (this.TransferCompBearing == null)
                this.TransferCompBearing = new BoolContainer(false);

            this.ThroatThicknessFlange.OnDeserialized(ThroatThickness_Min, ThroatThickness_Max, "mm");
            this.ThroatThicknessWeb.OnDeserialized(ThroatThickness_Min, ThroatThickness_Max, "mm");
        }

        /// <summary>
        /// Prints the stored metre values, so the defaults give "Flange: 0.01, Web: 0.007", using
        /// the current culture's decimal separator.
        /// </summary>
        public override String ToString() => $"Flange: {ThroatThicknessFlange.Value}, Web: {ThroatThicknessWeb.Value}";

        public override Connection Clone(Int32 id) => this.Clone<Welded>(id);

        #endregion // Methods
    }
}
