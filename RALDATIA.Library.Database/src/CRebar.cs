using RALDATIA.Library.DataObj;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;
using System;

namespace RALDATIA.Library.Database
{
    /// <summary>
    /// Cette classe est celle d'un Rebar
    /// </summary>
    [LanguageClass]
    public class CRebar : CGeometry
    {
        #region Attributes

        /// <summary>
        /// Diameter property: starts at zero, with EPSILON and INFINI passed as its lower and upper
        /// limits, in millimetres.
        /// </summary>
        private CDoubleProp pD_Prop;
        /// <summary>
        /// Standard designation of the bar, empty by default.
        /// </summary>
        private CStringProp pStandard_Prop;

        #endregion

        #region Constructors

        /// <summary>
        /// Construit un nouvel objet de type CRebar
        /// </summary>
        /// <param name="aName">Nom du nouvel objet</param>
        /// <param name="aCaption">Légende du nouvel objet</param>
        /// <param name="aParent">Parent du nouvel objet</param>
        /// <param name="aIndex">Index du nouvel objet</param>
        /// <param name="aFlags">Flag du nouvel objet</param>
        public CRebar(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags)
            : base(aName, aCaption, aParent, aIndex, aFlags)
        {
            //Diamètre
            this.pD_Prop = new CDoubleProp(CUIText.D, this, CValues.ZERO, CValues.EPSILON, CValues.INFINI, CUIText.D, CUIText.D, CUnit.Get(EUnit.Dim_Length));
            //Standard
            this.pStandard_Prop = new CStringProp(CUIText.Standard, this, "", CUIText.Standard, "");
        }
        #endregion

        #region Initializers

        /// <summary>
        /// Initialise les textes de CRebar
        /// </summary>
        [LanguageInitMethod]
        private static new void InitializeLanguage(CLanguage aLanguage)
        {
            // The label keys are the same CUIText entries used as the property names in the
            // constructor, so each property picks up its label here.
            aLanguage.AddTransStr(CUIText.D, "Diameter");
            aLanguage.AddTransStr(CUIText.Standard, "Type");
        }

        #endregion

        #region Properties

        /// <value>
        /// Obtient la propriété du diamètre
        /// </value>
        public CDoubleProp D_Prop
        {
            get { return this.pD_Prop; }
        }

        /// <value>
        /// Obtient le diamètre
        /// </value>
        public double Diameter
        {
            get { return this.pD_Prop.Value; }
        }

        /// <value>
        /// Obtient la propriété du type
        /// </value>
        public CStringProp Standard_Prop
        {
            get { return this.pStandard_Prop; }
        }

        /// <value>
        /// Obtient le type
        /// </value>
        public string Standard
        {
            // Reads through the public property rather than the field; both return the same
            // object.
            get { return this.Standard_Prop.Value; }
        }
        /// <value>
        /// Obtient l'aire de la section
        /// </value>
        public double Area
        {
            // Area of a circle from its diameter, πD²/4, in square millimetres when D is in
            // millimetres; for example D = 16 gives about 201.06 mm².
            get { return Math.PI * this.Diameter * this.Diameter / 4.0; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Effectue un contrôle des données de CRebar pour vérifier la cohérence entre celle-ci
        /// </summary>
        protected override void DoCheckData()
        {
            // No checks specific to the rebar are added; only the checks of the base geometry run.
            base.DoCheckData();
        }
        #endregion

    }
}
