using System.Globalization;
using System.Xml;
using RALDATIA.Library.Curve;
using RALDATIA.Library.DataObj;
using RALDATIA.Library.Units;

namespace RALDATIA.Library.Database
{
    /// <summary>
    /// Property holding a curve (for example a strength over the plate thickness), with the
    /// units of its y and x values. Written as one element with a "Type" attribute and a "P"
    /// element (X, Y) for each point.
    /// </summary>
    public class CCurveProp : CDataProp
    {
        private CCurve fValue;
        private string fCurveCaption;
        private CUnit fYUnit;
        private CUnit fXUnit;

        public CCurveProp(string aName, CDataObj aParent, CCurve aValue, string aDescription, string aCaption, string aCurveCaption, CUnit aYUnit, CUnit aXUnit)
            : base(aName, aParent, aDescription, aCaption)
        {
            fValue = aValue;
            fCurveCaption = aCurveCaption;
            fYUnit = aYUnit;
            fXUnit = aXUnit;
        }

        public CCurve Value
        {
            get { return fValue; }
            set
            {
                StartUpdate(Name);
                fValue = value;
                EndUpdate(Name);
            }
        }

        public string CurveCaption { get { return fCurveCaption; } }
        public CUnit YUnit { get { return fYUnit; } }
        public CUnit XUnit { get { return fXUnit; } }

        public override object fValueAsObject
        {
            set { fValue = (CCurve)value; }
        }

        public override object ValueAsObject
        {
            get { return fValue; }
        }

        public override string[] GetValueAsOutputString()
        {
            if (fValue == null)
                return new string[0];
            string[] lResult = new string[fValue.Count];
            for (int i = 0; i < fValue.Count; i++)
                lResult[i] = Format(fXUnit, fValue[i].X) + " : " + Format(fYUnit, fValue[i].Y);
            return lResult;
        }

        private static string Format(CUnit aUnit, double aValue)
        {
            return (aUnit == null) ? aValue.ToString() : aUnit.GetFormattedValuePlusUnit(aValue);
        }

        public override void WriteToXml(XmlWriter aWriter)
        {
            aWriter.WriteStartElement(Name);
            if (fValue != null)
            {
                aWriter.WriteAttributeString("Type", fValue.CurveType.ToString());
                for (int i = 0; i < fValue.Count; i++)
                {
                    aWriter.WriteStartElement("P");
                    aWriter.WriteAttributeString("X", fValue[i].X.ToString("R", CultureInfo.InvariantCulture));
                    aWriter.WriteAttributeString("Y", fValue[i].Y.ToString("R", CultureInfo.InvariantCulture));
                    aWriter.WriteEndElement();
                }
            }
            aWriter.WriteEndElement();
        }

        public override void ReadFromXml(XmlReader aReader)
        {
            aReader.MoveToContent();
            if (aReader.Name != Name)
                throw new EXmlDataFileException(aReader.Name);
            string lType = aReader.GetAttribute("Type");
            bool lEmpty = aReader.IsEmptyElement;
            aReader.Read();
            if (lType == null)
            {
                fValue = null;
                if (lEmpty == false)
                    aReader.Read();
                return;
            }
            CCurve lCurve = new CCurve();
            lCurve.CurveType = (ECurveType)System.Enum.Parse(typeof(ECurveType), lType);
            if (lEmpty == false)
            {
                while (aReader.MoveToContent() == XmlNodeType.Element)
                {
                    lCurve.Add(double.Parse(aReader.GetAttribute("X"), CultureInfo.InvariantCulture), double.Parse(aReader.GetAttribute("Y"), CultureInfo.InvariantCulture));
                    aReader.Skip();
                }
                aReader.Read();
            }
            fValue = lCurve;
        }

        public override void CopyDataTo(CDataProp aDataProp)
        {
            CCurveProp lTarget = (CCurveProp)aDataProp;
            if (fValue == null)
                lTarget.fValue = null;
            else
            {
                lTarget.fValue = new CCurve();
                fValue.CopyTo(lTarget.fValue);
            }
        }

        public override bool SwapValue(CDataProp aDataProp)
        {
            CCurveProp lOther = (CCurveProp)aDataProp;
            CCurve lValue = lOther.Value;
            lOther.Value = fValue;
            Value = lValue;
            return this != aDataProp;
        }

        public override bool IsEqual(CDataProp aDataProp)
        {
            CCurve lOther = ((CCurveProp)aDataProp).fValue;
            if (fValue == null || lOther == null)
                return fValue == lOther;
            return fValue.isEqual(lOther);
        }
    }
}
