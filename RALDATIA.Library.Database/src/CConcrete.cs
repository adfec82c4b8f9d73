using System;
using System.Collections.Generic;
using System.Linq;
using RALDATIA.Library.DataObj;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;

namespace RALDATIA.Library.Database
{
    /// <summary>
    /// A Class to create a Concrete, with all the specific properties of concrete
    /// </summary>
    [LanguageClass]
    public class CConcrete : CMaterial
    {
        #region Create properties
        private DataObj.CDoubleProp _f_ck;
        private DataObj.CDoubleProp _f_ck_cube;
        private DataObj.CDoubleProp _f_cm;
        private DataObj.CDoubleProp _f_ctm;
        private DataObj.CDoubleProp _f_ctk_005;
        private DataObj.CDoubleProp _f_ctk_095;
        private DataObj.CDoubleProp _E_cm;
        private DataObj.CDoubleProp _Epsilon_c1;
        private DataObj.CDoubleProp _Epsilon_cu1;
        private DataObj.CDoubleProp _Epsilon_c2;
        private DataObj.CDoubleProp _Epsilon_cu2;
        private DataObj.CDoubleProp _n;
        private DataObj.CDoubleProp _Epsilon_c3;
        private DataObj.CDoubleProp _Epsilon_cu3;
        #endregion
        #region Create the Constructor and set the public properties
        /// <summary>
        ///Constructor of the concrete Class
        /// </summary>
        /// <param name="aName">Name of the new concrete material</param>
        /// <param name="aCaption">Caption it will get</param>
        /// <param name="aParent">The Parent it refers to</param>
        /// <param name="aIndex">The Index it will get</param>
        /// <param name="aFlags">The Flags it has</param>
        public CConcrete(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags) : base(aName, aCaption,aParent,aIndex,aFlags)
        {
            // Every property is created with this object as its owner, and only after the base
            // constructor has finished. Code that runs during the base constructor therefore sees
            // all of these fields as null.
            _f_ck = new CDoubleProp(DstrC.Concrete_f_ck_S, this, CConcreteConstants.f_ck_N, CDataObjConstants.f_ck_Caption, CDataObjConstants.f_ck_Ss, CUnit.Get(EUnit.Stress_Stress));
            // f_ck_cube gets its own stress property alongside f_ck. GetCaption reads both, so
            // neither can be left out of this list.
            _f_ck_cube = new CDoubleProp(DstrC.Concrete_f_ck_cube_S, this, CConcreteConstants.f_ck_cube_N, CDataObjConstants.f_ck_cube_Caption, CDataObjConstants.f_ck_cube_Ss, CUnit.Get(EUnit.Stress_Stress));
            _f_cm = new CDoubleProp(DstrC.Concrete_f_cm_S, this, CConcreteConstants.f_cm_N, CDataObjConstants.f_cm_Caption, CDataObjConstants.f_cm_Ss, CUnit.Get(EUnit.Stress_Stress));
            _f_ctm = new CDoubleProp(DstrC.Concrete_f_ctm_S, this, CConcreteConstants.f_ctm_N, CDataObjConstants.f_ctm_Caption, CDataObjConstants.f_ctm_Ss, CUnit.Get(EUnit.Stress_Stress));
            _f_ctk_005 = new CDoubleProp(DstrC.Concrete_f_ctk_005_S, this, CConcreteConstants.f_ctk_005_N, CDataObjConstants.f_ctk_005_Caption, CDataObjConstants.f_ctk_005_Ss, CUnit.Get(EUnit.Stress_Stress));
            _f_ctk_095 = new CDoubleProp(DstrC.Concrete_f_ctk_095_S, this, CConcreteConstants.f_ctk_095_N, CDataObjConstants.f_ctk_095_Caption, CDataObjConstants.f_ctk_095_Ss, CUnit.Get(EUnit.Stress_Stress));
            // The elastic modulus uses the stress unit, since a modulus has the same dimension as
            // a stress. It converts along with the strength values.
            _E_cm = new CDoubleProp(DstrC.Concrete_E_cm_S, this, CConcreteConstants.E_cm_N, CDataObjConstants.E_cm_Caption, CDataObjConstants.E_cm_Ss, CUnit.Get(EUnit.Stress_Stress));
            // Strain properties use the strain unit, not the stress unit. Each unit is passed at
            // creation, so swapping the unit argument changes how the value is shown and
            // converted.
            _Epsilon_c1 = new CDoubleProp(DstrC.Concrete_Epsilon_c1_S, this, CConcreteConstants.Epsilon_c1_N, CDataObjConstants.Epsilon_c1_Caption, CDataObjConstants.Epsilon_c1_Ss, CUnit.Get(EUnit.Strain_Strain));
            _Epsilon_cu1 = new CDoubleProp(DstrC.Concrete_Epsilon_cu1_S, this, CConcreteConstants.Epsilon_cu1_N, CDataObjConstants.Epsilon_cu1_Caption, CDataObjConstants.Epsilon_cu1_Ss, CUnit.Get(EUnit.Strain_Strain));
            _Epsilon_c2 = new CDoubleProp(DstrC.Concrete_Epsilon_c2_S, this, CConcreteConstants.Epsilon_c2_N, CDataObjConstants.Epsilon_c2_Caption, CDataObjConstants.Epsilon_c2_Ss, CUnit.Get(EUnit.Strain_Strain));
            _Epsilon_cu2 = new CDoubleProp(DstrC.Concrete_Epsilon_cu2_S, this, CConcreteConstants.Epsilon_cu2_N, CDataObjConstants.Epsilon_cu2_Caption, CDataObjConstants.Epsilon_cu2_Ss, CUnit.Get(EUnit.Strain_Strain));
            // n is a dimensionless number, so it is created with the None unit and no conversion
            // applies to it.
            _n = new CDoubleProp(DstrC.Concrete_n_S, this, CConcreteConstants.n_N, CDataObjConstants.n_Caption, CDataObjConstants.n_Ss, CUnit.Get(EUnit.None));
            _Epsilon_c3 = new CDoubleProp(DstrC.Concrete_Epsilon_c3_S, this, CConcreteConstants.Epsilon_c3_N, CDataObjConstants.Epsilon_c3_Caption, CDataObjConstants.Epsilon_c3_Ss, CUnit.Get(EUnit.Strain_Strain));
            _Epsilon_cu3 = new CDoubleProp(DstrC.Concrete_Epsilon_cu3_S, this, CConcreteConstants.Epsilon_cu3_N, CDataObjConstants.Epsilon_cu3_Caption, CDataObjConstants.Epsilon_cu3_Ss, CUnit.Get(EUnit.Strain_Strain));
        }
        #endregion
        #region Init die Language
        /// <summary>
        /// A method that will be executed when the Language is called to translate it
        /// </summary>
        /// <param name="aOwner">The Language-Module for translation</param>
        [LanguageInitMethod]
        private static void InitLanguage(Language.CLanguage aOwner)
        {
            // Each caption key here must be the same constant passed as the caption argument in
            // the constructor. A property whose key is not registered here gets no translated
            // label.
            aOwner.AddTransStr(CDataObjConstants.f_ck_Caption, TextC.Concrete_f_ck_L);
            aOwner.AddTransStr(CDataObjConstants.f_ck_cube_Caption, TextC.Concrete_f_ck_cube_L);
            aOwner.AddTransStr(CDataObjConstants.f_cm_Caption, TextC.Concrete_f_cm_L);
            aOwner.AddTransStr(CDataObjConstants.f_ctm_Caption, TextC.Concrete_f_ctm_L);
            aOwner.AddTransStr(CDataObjConstants.f_ctk_005_Caption, TextC.Concrete_f_ctk_005_L);
            aOwner.AddTransStr(CDataObjConstants.f_ctk_095_Caption, TextC.Concrete_f_ctk_095_L);
            aOwner.AddTransStr(CDataObjConstants.E_cm_Caption, TextC.Concrete_E_cm_L);
            aOwner.AddTransStr(CDataObjConstants.Epsilon_c1_Caption, TextC.Concrete_Epsilon_c1_L);
            aOwner.AddTransStr(CDataObjConstants.Epsilon_cu1_Caption, TextC.Concrete_Epsilon_cu1_L);
            aOwner.AddTransStr(CDataObjConstants.Epsilon_c2_Caption, TextC.Concrete_Epsilon_c2_L);
            aOwner.AddTransStr(CDataObjConstants.Epsilon_cu2_Caption, TextC.Concrete_Epsilon_cu2_L);
            aOwner.AddTransStr(CDataObjConstants.n_Caption, TextC.Concrete_n_L);
            aOwner.AddTransStr(CDataObjConstants.Epsilon_c3_Caption, TextC.Concrete_Epsilon_c3_L);
            aOwner.AddTransStr(CDataObjConstants.Epsilon_cu3_Caption, TextC.Concrete_Epsilon_cu3_L);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The reference to the Property in the Class
        /// </summary>
        public DataObj.CDoubleProp f_ck_Prop
        {
            // Returns the property object itself, so callers can change the stored value through
            // it. The f_ck getter only reads.
            get { return _f_ck; }
        }

        /// <summary>
        /// The value of the Property
        /// </summary>
        public double f_ck
        {
            get
            {
                // The value comes through GetDoubleProp rather than from the property object
                // itself. Any handling that the base class applies to stored values also applies
                // here.
                return GetDoubleProp(_f_ck);
            }
        }

        /// <summary>
        /// The reference to the Property in the Class
        /// </summary>
        public DataObj.CDoubleProp f_ck_cube_Prop
        {
            get { return _f_ck_cube; }
        }

        /// <summary>
        /// The value of the Property
        /// </summary>
        public double f_ck_cube
        {
            get
            {
                return GetDoubleProp(_f_ck_cube);
            }
        }

        /// <summary>
        /// The reference to the Property in the Class
        /// </summary>
        public DataObj.CDoubleProp f_cm_Prop
        {
            get { return _f_cm; }
        }

        /// <summary>
        /// The value of the Property
        /// </summary>
        public double f_cm
        {
            get
            {
                return GetDoubleProp(_f_cm);
            }
        }

        /// <summary>
        /// The reference to the Property in the Class
        /// </summary>
        public DataObj.CDoubleProp f_ctm_Prop
        {
            get { return _f_ctm; }
        }

        /// <summary>
        /// The value of the Property
        /// </summary>
        public double f_ctm
        {
            get
            {
                return GetDoubleProp(_f_ctm);
            }
        }

        /// <summary>
        /// The reference to the Property in the Class
        /// </summary>
        public DataObj.CDoubleProp f_ctk_005_Prop
        {
            get { return _f_ctk_005; }
        }

        /// <summary>
        /// The value of the Property
        /// </summary>
        public double f_ctk_005
        {
            get
            {
                return GetDoubleProp(_f_ctk_005);
            }
        }

        /// <summary>
        /// The reference to the Property in the Class
        /// </summary>
        public DataObj.CDoubleProp f_ctk_095_Prop
        {
            get { return _f_ctk_095; }
        }

        /// <summary>
        /// The value of the Property
        /// </summary>
        public double f_ctk_095
        {
            get
            {
                return GetDoubleProp(_f_ctk_095);
            }
        }

        /// <summary>
        /// The reference to the Property in the Class
        /// </summary>
        public DataObj.CDoubleProp E_cm_Prop
        {
            get { return _E_cm; }
        }

        /// <summary>
        /// The value of the Property
        /// </summary>
        public double E_cm
        {
            get
            {
                return GetDoubleProp(_E_cm);
            }
        }

        /// <summary>
        /// The reference to the Property in the Class
        /// </summary>
        public DataObj.CDoubleProp Epsilon_c1_Prop
        {
            get { return _Epsilon_c1; }
        }

        /// <summary>
        /// The value of the Property
        /// </summary>
        public double Epsilon_c1
        {
            get
            {
                return GetDoubleProp(_Epsilon_c1);
            }
        }

        /// <summary>
        /// The reference to the Property in the Class
        /// </summary>
        public DataObj.CDoubleProp Epsilon_cu1_Prop
        {
            get { return _Epsilon_cu1; }
        }

        /// <summary>
        /// The value of the Property
        /// </summary>
        public double Epsilon_cu1
        {
            get
            {
                return GetDoubleProp(_Epsilon_cu1);
            }
        }

        /// <summary>
        /// The reference to the Property in the Class
        /// </summary>
        public DataObj.CDoubleProp Epsilon_c2_Prop
        {
            get { return _Epsilon_c2; }
        }

        /// <summary>
        /// The value of the Property
        /// </summary>
        public double Epsilon_c2
        {
            get
            {
                return GetDoubleProp(_Epsilon_c2);
            }
        }

        /// <summary>
        /// The reference to the Property in the Class
        /// </summary>
        public DataObj.CDoubleProp Epsilon_cu2_Prop
        {
            get { return _Epsilon_cu2; }
        }

        /// <summary>
        /// The value of the Property
        /// </summary>
        public double Epsilon_cu2
        {
            get
            {
                return GetDoubleProp(_Epsilon_cu2);
            }
        }

        /// <summary>
        /// The reference to the Property in the Class
        /// </summary>
        public DataObj.CDoubleProp n_Prop
        {
            get { return _n; }
        }

        /// <summary>
        /// The value of the Property
        /// </summary>
        public double ParabolaExponent
        {
            get
            {
                // This value is read from _n, the property exposed as n_Prop and registered under
                // the n caption. The public name differs from the field name, so search for both
                // when renaming.
                return GetDoubleProp(_n);
            }
        }

        /// <summary>
        /// The reference to the Property in the Class
        /// </summary>
        public DataObj.CDoubleProp Epsilon_c3_Prop
        {
            get { return _Epsilon_c3; }
        }

        /// <summary>
        /// The value of the Property
        /// </summary>
        public double Epsilon_c3
        {
            get
            {
                return GetDoubleProp(_Epsilon_c3);
            }
        }

        /// <summary>
        /// The reference to the Property in the Class
        /// </summary>
        public DataObj.CDoubleProp Epsilon_cu3_Prop
        {
            get { return _Epsilon_cu3; }
        }

        /// <summary>
        /// The value of the Property
        /// </summary>
        public double Epsilon_cu3
        {
            get
            {
                return GetDoubleProp(_Epsilon_cu3);
            }
        }

        /// <summary>
        /// A Method to get the Caption of the Concrete with all special Caption-Info for it.
        /// </summary>
        public string GetCaption()
        {
            // Joins the prefix, the f_ck value, the separator and the f_ck_cube value, in that
            // order. For f_ck 30 and f_ck_cube 37 this gives prefix + "30" + separator + "37".
            // double.ToString() uses the current culture, so a fractional strength such as 2.5 may
            // print with a comma as the decimal mark.
            return String.Concat(DstrC.Concrete_C_S, f_ck.ToString(), DstrC.Concrete_forwardslash_S, f_ck_cube.ToString());
        }
        #endregion

        #region Checks methods for the Data
        protected override void DoCheckData()
        {
            // Range checking of all properties is handed to CConversion with this whole object.
            // The limits are not defined in this class.
            CConversion.EnsureBetweenValues(this);
        }
        protected override void DoCheckDataRejects(CDataProp aDataProp, List<string> RejectMsgs)
        {
            // Called once per property. Reject messages are added to the caller's list, not
            // returned, so the list must not be null.
            CFixedValues.EnsureRejectOfValue(this, aDataProp, RejectMsgs);
        }
        #endregion
    }
}
