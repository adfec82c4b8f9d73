using RALDATIA.Library.Helper;
using System;
using System.Collections.Generic;
using System.Xml;

using RALDATIA.Library.Units;

namespace RALDATIA.Library.DataObj
{
    /// <summary>
    /// Speichert die Daten einer doppelten Liste, die man in CDoubleListEdits editieren kann
    /// </summary>
    public class CDoubleListProp : CDataProp
    {
        #region instance fields

        /// <summary>
        /// Die Werte dieser Property
        /// </summary>
        private List<double> mValue;

        /// <summary>
        /// Mindestanzahl von Einträgen in der Liste
        /// </summary>
        private int mMinCount;

        /// <summary>
        /// Maximalanzahl von Einträgen in der Liste
        /// </summary>
        private int mMaxCount;

        /// <summary>
        /// Anzahl mit der bei Bedarf inkrementiert wird
        /// </summary>
        private int mIncrement;

        /// <summary>
        /// Einheit des Wertes
        /// </summary>
        private CUnit mUnit;

        /// <summary>
        /// Falls true, so soll jeder auslaufende Ast von rechts nach links
        /// den Response des auslaufenden Astes von links nach rechts aufweisen,
        /// d.h. den Werten muss auch die Symmetrieachse angelegt werden
        /// </summary>
        private bool mAssureSymmetry;

        /// <summary>
        /// Minimalwert, den der double-Wert einnehmen kann
        /// </summary>
        private double mMinValue = Double.MinValue;

        /// <summary>
        /// Maximalwert, den der double-Wert einnehmen kann
        /// </summary>
        private double mMaxValue = Double.MaxValue;
        #endregion

        #region constructors

        /// <summary>
        /// ctor() mit internem Erzeugungsmechanismus, Wertegrenzen werden gesetzt
        /// </summary>
        /// <param name="aName">Name des Properties</param>
        /// <param name="aParent">vaterobjekt des Properties</param>
        /// <param name="aValues">Die Anfangswerte dieser Liste</param>
        /// <param name="aMinCount">Kleinste Anzahl an Listenelementen</param>
        /// <param name="aMaxCount">Größte Anzahl an Listenelementen</param>
        /// <param name="aIncrement">Wenn die Anzahl der Folien zunehmen darf, geht's immer um
        /// dieselbe Anzahl von Folien, damit die Symmetrie erhalten bleibt</param>
        /// <param name="aMinValue">Der kleinst zulässige Wert des Einzelwertes</param>
        /// <param name="aMaxValue">Der größt zulässige Wert des Einzelwertes</param>
        /// <param name="aDescription">Beschreibungh des Property</param>
        /// <param name="aCaption">Bezeichnung des Property</param>
        /// <param name="aUnit">Einheit mit der editiert wird</param>
        public CDoubleListProp(String aName, CDataObj aParent, double[] aValues,
            int aMinCount, int aMaxCount, int aIncrement, double aMinValue,
            double aMaxValue, string aDescription, string aCaption, CUnit aUnit)
            : this(aName, aParent, aValues, aMinCount, aMaxCount, aIncrement, aDescription, aCaption, aUnit)
        {
            // Set after the chained constructor has copied the list, so values already in aValues
            // are not clamped or checked against these bounds.
            mMinValue = aMinValue;
            mMaxValue = aMaxValue;
        }

        public CDoubleListProp(String aName, CDataObj aParent, double[] aValues, int aMinCount, int aMaxCount, int aIncrement, String aDescription, String aCaption, CUnit aUnit)
            : base(aName, aParent, aDescription, aCaption)
        {
            // Copies the caller's array, so later changes to aValues do not reach this property. A
            // null array throws here.
            mValue = new List<double>(aValues);
            mMinCount = aMinCount;
            mMaxCount = aMaxCount;
            mIncrement = aIncrement;
            mUnit = aUnit;
        }
        #endregion

        #region properties

        public List<double> Value
        {
            get
            {
                // Returns the live list, so callers that add or remove through it bypass the undo
                // notifications and the count limits.
                return mValue;
            }
            set
            {
                // The undo notifications bracket the assignment; the clone keeps the caller's list
                // and this property from sharing changes afterwards.
                StartUpdate(Name);
                mValue = new List<double>(value);
                EndUpdate(Name);
            }
        }

        public int MinCount
        {
            get
            {
                return mMinCount;
            }
            set
            {
                mMinCount = value;
            }
        }

        public int MaxCount
        {
            get
            {
                return mMaxCount;
            }
            set
            {
                mMaxCount = value;
            }
        }

        public int Increment
        {
            get
            {
                return mIncrement;
            }
            set
            {
                mIncrement = value;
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
                // Without a unit the raw number is shown with no unit text, e.g. the default bound
                // prints as the full Double.MinValue.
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
            // set-Methode ist nur für automatisches Lesen aus XML intern relevant
            set
            {
                // Assigns the list without cloning or undo notification, so the stored list is the
                // one handed in.
                mValue = (List<double>)value;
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
        }

        public bool AssureSymmetry
        {
            get
            {
                return mAssureSymmetry;
            }
            set
            {
                mAssureSymmetry = value;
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
            int vNumberOfStrings = Value.Count;
            string[] vRetStr = new string[vNumberOfStrings];
            for (int vIndex = 0; vIndex < vNumberOfStrings; vIndex += 1)
            {
                // One string per entry, unit-formatted if a unit exists; an empty list yields an
                // empty array.
                vRetStr[vIndex] = GetFormattedValue(vIndex);
            }

            return vRetStr;

        }

        /// <summary>
        /// Gibt formatierten String des Wertes zurück
        /// </summary>
        /// <returns>Der formatierte Wert als String</returns>
        public string GetFormattedValue(int aIndex)
        {
            if (mUnit != null)
                return mUnit.GetFormattedValue(Value[aIndex]);
            else
                return Value[aIndex].ToString();
        }

        /// <summary>
        /// Gibt formatierten String des Wertes mit Einheit zurück
        /// </summary>
        /// <returns>Der formatierte Wert und seine Einheit als String</returns>
        public string GetFormattedValuePlusUnit(int aIndex)
        {
            if (mUnit != null)
                return mUnit.GetFormattedValuePlusUnit(Value[aIndex]);
            else
                return Value[aIndex].ToString();
        }

        public override void WriteToXml(XmlWriter aWriter)
        {
            // Den Elementnamen schreiben:
            aWriter.WriteStartElement(Name);

            for (int vCounter = 0; vCounter < Value.Count; vCounter += 1)
            {
                CXmlHelper.WriteElementAsDouble(aWriter, "Value", Value[vCounter]);
            }

            // Element beenden
            aWriter.WriteEndElement();
        }

        /// <summary>
        /// If the reader is not on this element the call does nothing and the old values stay.
        /// </summary>
        public override void ReadFromXml(XmlReader aReader)
        {
            // Der Name MUSS mit dem im Reader übereinstimmen:
            if (aReader.Name == Name)
            {
                // Liste leerräumen, damit man keine doppelten Elemente erhält:
                Value.Clear();

                // Den Text innerhalb dieses Elementes auslesen:
                bool vEmpty = aReader.IsEmptyElement;
                aReader.Read();
                if (vEmpty)
                    return;
                while (aReader.MoveToContent() == XmlNodeType.Element)
                {
                    // Der gelesene Wert wird DIREKT in die Liste eingetragen:
                    if (aReader.Name == "Value")
                    {
                        Value.Add(aReader.ReadElementContentAsDouble());
                    }
                    else
                    {
                        throw new EXmlDataFileException(aReader.Name);
                    }
                }
                aReader.Read();
            }
        }

        public override void CopyDataTo(CDataProp aDataProp)
        {
            // A target of another type gives null here and the next line throws.
            CDoubleListProp vDataProp = aDataProp as CDoubleListProp;

            // The target gets its own copy of the list; unit, bounds and symmetry flag are not
            // copied.
            vDataProp.mValue = new List<double>(Value);
            vDataProp.mMinCount = mMinCount;
            vDataProp.mMaxCount = mMaxCount;
            vDataProp.mIncrement = mIncrement;
        }

        public override bool SwapValue(CDataProp aDataProp)
        {
            // Swapping with itself returns at once, so no undo notifications are raised.
            if (this == aDataProp)
                return true;
            // else
            var vOldValue = (aDataProp as CDoubleListProp).Value;
            (aDataProp as CDoubleListProp).Value = Value;
            // Each assignment goes through Value and clones, so after the swap the two properties
            // hold separate lists.
            Value = vOldValue;
            return true;
        }

        public override bool IsEqual(CDataProp aDataProp)
        {
            // Listenlänge prüfen:
            if (((aDataProp as CDoubleListProp).Value.Count) != Value.Count)
                return false;

            // Entries are compared with !=, so a NaN entry never counts as equal, even to itself.
            for (int vCount = 0; vCount < Value.Count; vCount += 1)
            {
                if ((aDataProp as CDoubleListProp).Value[vCount] != Value[vCount])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Bekommt den Wert, falls der Name gleich ist
        /// </summary>
        /// <param name="aProp">Property, das im Vergleich steht</param>
        /// <returns>Falls die Namen identisch sind, Wert des aProp-Properties, anderenfalls Wert dieses Properties</returns>
        public List<double> GetValueIfSameName(CDoubleListProp aProp)
        {
            // Compares names only; values from a different property type or owner are returned if
            // the names match.
            if ((this.Name == aProp.Name))
                return aProp.Value;
            else
                return this.Value;
        }
        #endregion
    }
}
