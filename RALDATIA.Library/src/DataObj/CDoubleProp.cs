using System;
using System.Xml;

using RALDATIA.Library.Helper;
using RALDATIA.Library.Units;

namespace RALDATIA.Library.DataObj
{
    /// <summary>
    /// Editiert ein double-Eigenschaft des Behälters, der mittels CDoubleEdit editiert werden kann
    /// </summary>
    public class CDoubleProp : CDataProp
    {
        #region instance fields

        /// <summary>
        /// Wert der Property
        /// </summary>
        private double mValue;

        /// <summary>
        /// Initial value of property
        /// </summary>
        private double mInitValue;

        /// <summary>
        /// Minimalwert, den der double-Wert einnehmen kann
        /// </summary>
        private double mMinValue = Double.MinValue;

        /// <summary>
        /// Maximalwert, den der double-Wert einnehmen kann
        /// </summary>
        private double mMaxValue = Double.MaxValue;

        /// <summary>
        /// Einheit des Zeichenkettenwertes
        /// </summary>
        private CUnit mUnit;
        #endregion

        #region constructors

        /// <summary>
        /// ctor() mit Wertegrenzen
        /// </summary>
        /// <param name="aName">Name des Properties</param>
        /// <param name="aParent">vaterobjekt des Properties</param>
        /// <param name="aInitValue">Initialwert des Wertes</param>
        /// <param name="aMinValue">Der kleinst zulässige Wert dieser Eigenschaft</param>
        /// <param name="aMaxValue">Der größt zulässige Wert dieser Eigenschaft</param>
        /// <param name="aDescription">Beschreibungh des Property</param>
        /// <param name="aCaption">Bezeichnung des Property</param>
        /// <param name="aUnit">Einheit mit der editiert wird</param>
        public CDoubleProp(String aName, CDataObj aParent, double aInitValue, double aMinValue, double aMaxValue, String aDescription, String aCaption, CUnit aUnit)
            : this(aName, aParent, aInitValue, aDescription, aCaption, aUnit)
        {
            mMinValue = aMinValue;
            mMaxValue = aMaxValue;
        }

        public CDoubleProp(String aName, CDataObj aParent, double aInitValue, String aDescription, String aCaption, CUnit aUnit)
            : base(aName, aParent, aDescription, aCaption)
        {
            mInitValue = aInitValue;
            // Goes through Value, so the initial value is clamped and undo is notified; the bounds
            // are still the defaults here, so the clamp to aMinValue and aMaxValue in the other
            // constructor happens afterwards and is not applied to this value.
            Value = aInitValue;
            mUnit = aUnit;
        }
        /// <summary>A double property stands for its value where a number is needed.</summary>
        public static implicit operator double(CDoubleProp aProp)
        {
            return aProp.Value;
        }
        #endregion

        #region properties

        /// <summary>
        /// Bekommt bzw. Setzt den Wert dieses Objektes
        /// </summary>
        public double Value
        {
            get
            {
                return mValue;
            }
            set
            {
                StartUpdate(Name);

                // A value outside the range is clamped silently instead of being rejected, e.g.
                // with bounds 0 to 10, setting 12 stores 10. NaN fails both tests and is stored
                // unchanged.
                if (value < mMinValue)
                    mValue = mMinValue;
                else if (value > mMaxValue)
                    mValue = mMaxValue;
                else
                    mValue = value;

                EndUpdate(Name);
            }
        }

        public double MinValue
        {
            get
            {
                return mMinValue;
            }
            set
            {
                mMinValue = value;
            }
        }

        public double MaxValue
        {
            get
            {
                return mMaxValue;
            }
            set
            {
                mMaxValue = value;
            }
        }

        /// <summary>
        /// Bekommt den  Minimalwert des Wertes als string mit Einheit
        /// </summary>
        public string MinValueUnit
        {
            get
            {
                if (mUnit == null)
                    return mMinValue.ToString();
                else
                    return mUnit.GetFormattedValuePlusUnit(mMinValue);
            }
        }

        /// <summary>
        /// Bekommt den  Maximalwert des Wertes als string mit Einheit
        /// </summary>
        public string MaxValueUnit
        {
            get
            {
                if (mUnit == null)
                    return mMaxValue.ToString();
                else
                    return mUnit.GetFormattedValuePlusUnit(mMaxValue);
            }
        }

        public override object fValueAsObject
        {
            // set-Methode ist nur für automatisches Lesen aus XML relevant
            set
            {
                // Bypasses clamping and undo, so a value read this way can lie outside the bounds.
                mValue = (double)value;
            }
        }

        public override object ValueAsObject
        {
            get
            {
                return Value;
            }
        }

        public CUnit Unit
        {
            get
            {
                return mUnit;
            }
            set
            {
                mUnit = value;
            }
        }

        public override bool ReadOnly
        {
            get
            {
                if (base.ReadOnly == true)
                    return true;
                else
                    return false;
            }
        }
        #endregion

        #region methods

        /// <summary>
        /// Bestimmt die Strings, die man zum Ausgaben des Properties verwenden kann (z.B. für Berichte)
        /// </summary>
        /// <returns>Strings für Einzelwerte der Liste</returns>
        public override string[] GetValueAsOutputString()
        {
            string[] vRetStr = new string[1];
            vRetStr[0] = GetFormattedValue();
            return vRetStr;
        }

        /// <summary>
        /// Gibt formatierten String des Wertes zurück
        /// </summary>
        /// <returns>Der formatierte Wert als String</returns>
        public string GetFormattedValue()
        {
            if (mUnit != null)
                return mUnit.GetFormattedValue(Value);
            else
                return Value.ToString();
        }

        /// <summary>
        /// Gibt formatierten String des Wertes mit Einheit zurück
        /// </summary>
        /// <returns>Der formatierte Wert und seine Einheit als String</returns>
        public string GetFormattedValuePlusUnit()
        {
            if (mUnit != null)
                return mUnit.GetFormattedValuePlusUnit(Value);
            else
                return Value.ToString();
        }

        public override void WriteToXml(XmlWriter aWriter)
        {
            CXmlHelper.WriteElementAsDouble(aWriter, Name, Value);
        }

        public override void ReadFromXml(XmlReader aReader)
        {
            aReader.MoveToContent();
            if (aReader.Name == Name)
            {
                // Routed through Value, so a stored value outside the current bounds is clamped on
                // load.
                Value = aReader.ReadElementContentAsDouble();
            }
            else
            {
                throw new EXmlDataFileException(aReader.Name);
            }
        }

        public override void CopyDataTo(CDataProp aDataProp)
        {
            CDoubleProp vDataProp = aDataProp as CDoubleProp;
            // The unit is not copied; the value is written to the field directly, so the target's
            // bounds are not applied to it.
            vDataProp.mValue = Value;
            vDataProp.mInitValue = mInitValue;

            vDataProp.mMinValue = mMinValue;
            vDataProp.mMaxValue = mMaxValue;
        }

        public override bool SwapValue(CDataProp aDataProp)
        {
            // Both assignments go through Value, so each value is clamped to the receiving
            // property's bounds and undo is notified twice.
            var vOldValue = (aDataProp as CDoubleProp).Value;
            (aDataProp as CDoubleProp).Value = Value;
            Value = vOldValue;
            // Swapping with itself still runs the setters but reports false.
            return (this != aDataProp);
        }

        public override bool IsEqual(CDataProp aDataProp)
        {
            // Equals on boxed doubles treats NaN as equal to NaN.
            return Equals((aDataProp as CDoubleProp).Value, Value);
        }

        /// <summary>
        /// Bekommt den Wert, falls der Name gleich ist
        /// </summary>
        /// <param name="aProp">Property, das im Vergleich steht</param>
        /// <returns>Falls die Namen identisch sind, Wert des aProp-Properties, anderenfalls Wert dieses Properties</returns>
        public double GetValueIfSameName(CDoubleProp aProp)
        {
            if ((this.Name == aProp.Name))
                return aProp.Value;
            else
                return this.Value;
        }
        #endregion
    }
}
