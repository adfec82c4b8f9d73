/*
 * Reads one structure element out of a parsed COP XML element and copies its values into
 * dictionaries that the caller creates and owns. The structure is chosen by its Type attribute
 * matching the caption name. It is rejected if it holds more than sixteen repeated child elements.
 * Its scalar fields, two typed sub-elements and one detail element are then each read into their
 * own dictionary, all under the same iActiveOnshoreIndex key, so the caller can later look up
 * every value of one record by that single index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using COP.Model;
using RALDATIA.Eurocode;
using Singletons;

namespace COP.ViewModel
{
    public static partial class CoP2File
    {
        /// <summary>
        /// Lesen einer COP-Datei und in die entsprechenden Variable schreiben.
        /// </summary>
        /// <param name="LstErrorMessage">Fehlermeldungen die entstehen können.</param>
        /// <param name="sFileName">Pfad zur Cop-Datei.</param>
        /// <param name="xEle">XML-Element einer COP-Datei, die gelesen werden soll.</param>
        /// <param name="sCaptionName">Dateiname.</param>
        private static bool ExtractRecordValues(List<ErrorMessage> LstErrorMessage, string sFileName, int iActiveOnshoreIndex, XElement xEle, string sCaptionName
                                        , Dictionary<int, double> dicRecordValue1, Dictionary<int, double> dicRecordValue2, Dictionary<int, double> dicRecordValue3
                                        , Dictionary<int, string> dicHeaderText1, Dictionary<int, string> dicHeaderText2, Dictionary<int, bool> dicRecordFlag
                                        , Dictionary<int, string> dicRecordText1, Dictionary<int, string> dicRecordText2, Dictionary<int, double> dicRecordValue4, Dictionary<int, bool> dicRecordFlag1
                                        , Dictionary<int, string> dicFirstName, Dictionary<int, double> dicFirstValue1, Dictionary<int, double> dicFirstValue2, Dictionary<int, double> dicFirstValue3, Dictionary<int, double> dicFirstValue4, Dictionary<int, double> dicFirstValue5, Dictionary<int, double> dicFirstValue6, Dictionary<int, double> dicFirstValue7
                                        , Dictionary<int, bool> dicFirstFlag, Dictionary<int, bool> dicRecordFlag2
                                        , Dictionary<int, string> dicSecondName, Dictionary<int, double> dicSecondValue1, Dictionary<int, double> dicSecondValue2, Dictionary<int, double> dicSecondValue3, Dictionary<int, double> dicSecondValue4, Dictionary<int, double> dicSecondValue5, Dictionary<int, double> dicSecondValue6, Dictionary<int, double> dicSecondValue7
                                        , Dictionary<int, bool> dicSecondFlag, Dictionary<int, bool> dicRecordFlag3
                                        , Dictionary<int, string> dicDetailText, Dictionary<int, double> dicDetailValue1, Dictionary<int, double> dicDetailValue2, Dictionary<int, double> dicDetailValue3, Dictionary<int, double> dicDetailValue4)
        {
            // FirstOrDefault picks only the first structure whose Type attribute equals
            // sCaptionName. Any further structures with the same caption are ignored.
            XElement xEleStructure = xEle.Elements(ResourceKeys.GetKeyById(26363)).FirstOrDefault(x => x.Attribute(Strings.Type).Value == sCaptionName);

            // The limit is strict. A structure with 16 such children passes, while one with 17 is
            // rejected.
            if (xEleStructure.Elements(ResourceKeys.GetKeyById(26378)).ToList().Count > 16)
            {
                // The error is added to the caller's list and the method returns before any
                // dictionary is touched. On this path no entries are added, and false tells the
                // caller to stop.
                LstErrorMessage.Add(new ErrorMessage(EMessageType.Error, string.Concat(ResourceKeys.GetKeyById(22366), Environment.NewLine, string.Concat(ResourceKeys.GetKeyById(25533), sFileName, ResourceKeys.GetKeyById(26429)))));
                return false;
            }

            dicRecordValue1.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleStructure.Element(ResourceKeys.GetKeyById(24217))));
            dicRecordValue2.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleStructure.Element(ResourceKeys.GetKeyById(24226))));
            dicRecordValue3.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleStructure.Element(ResourceKeys.GetKeyById(24235))));

            // Both header texts come from the same child element of the structure. A missing text
            // element gives null, which is stored as is.
            dicHeaderText1.Add(iActiveOnshoreIndex, (string)xEleStructure.Element(ResourceKeys.GetKeyById(23981)).Element(ResourceKeys.GetKeyById(24016)));
            dicHeaderText2.Add(iActiveOnshoreIndex, (string)xEleStructure.Element(ResourceKeys.GetKeyById(23981)).Element(ResourceKeys.GetKeyById(24031)));
            // This flag is never read from the file. Every extracted record starts with false.
            dicRecordFlag.Add(iActiveOnshoreIndex, false);
            // The two texts are stored as raw strings without conversion, so an absent element
            // stores null.
            dicRecordText1.Add(iActiveOnshoreIndex, (string)xEleStructure.Element(ResourceKeys.GetKeyById(26715)));
            dicRecordText2.Add(iActiveOnshoreIndex, (string)xEleStructure.Element(ResourceKeys.GetKeyById(26732)));
            dicRecordValue4.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleStructure.Element(ResourceKeys.GetKeyById(26751))));
            // Convert.ToBoolean on a null string yields false. Any other text must be a recognised
            // boolean word, or the call throws FormatException.
            dicRecordFlag1.Add(iActiveOnshoreIndex, Convert.ToBoolean((string)xEleStructure.Element(ResourceKeys.GetKeyById(26772))));

            // The structure holds several children with the same element key. The one whose Type
            // attribute equals InputData feeds the First dictionaries, and the next block takes
            // the first child whose Type differs.
            XElement xEleFirst = xEleStructure.Elements(ResourceKeys.GetKeyById(26801)).FirstOrDefault(x => x.Attribute(Strings.Type).Value == Strings.InputData);
            // The First and Second blocks read the same set of child keys in the same order. A
            // change to one block's fields usually belongs in the other as well.
            dicFirstName.Add(iActiveOnshoreIndex, (string)xEleFirst.Element(ResourceKeys.GetKeyById(26814)));
            dicFirstValue1.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleFirst.Element(ResourceKeys.GetKeyById(26331))));
            dicFirstValue2.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleFirst.Element(ResourceKeys.GetKeyById(26835))));
            dicFirstValue3.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleFirst.Element(ResourceKeys.GetKeyById(5057))));
            dicFirstValue4.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleFirst.Element(ResourceKeys.GetKeyById(4699))));
            dicFirstValue5.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleFirst.Element(ResourceKeys.GetKeyById(4709))));
            dicFirstValue6.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleFirst.Element(ResourceKeys.GetKeyById(4479))));
            dicFirstValue7.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleFirst.Element(ResourceKeys.GetKeyById(4472))));
            dicFirstFlag.Add(iActiveOnshoreIndex, Convert.ToBoolean((string)xEleFirst.Element(ResourceKeys.GetKeyById(26838))));
            // This flag is read from the structure element itself, not from xEleFirst. It only
            // sits here beside the sub-element it accompanies.
            dicRecordFlag2.Add(iActiveOnshoreIndex, Convert.ToBoolean((string)xEleStructure.Element(ResourceKeys.GetKeyById(26869))));

            // With the != test, the first child that is not InputData is used, whatever its Type
            // value is.
            XElement xEleSecond = xEleStructure.Elements(ResourceKeys.GetKeyById(26801)).FirstOrDefault(x => x.Attribute(Strings.Type).Value != Strings.InputData);
            dicSecondName.Add(iActiveOnshoreIndex, (string)xEleSecond.Element(ResourceKeys.GetKeyById(26814)));
            dicSecondValue1.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleSecond.Element(ResourceKeys.GetKeyById(26331))));
            dicSecondValue2.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleSecond.Element(ResourceKeys.GetKeyById(26835))));
            dicSecondValue3.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleSecond.Element(ResourceKeys.GetKeyById(5057))));
            dicSecondValue4.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleSecond.Element(ResourceKeys.GetKeyById(4699))));
            dicSecondValue5.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleSecond.Element(ResourceKeys.GetKeyById(4709))));
            dicSecondValue6.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleSecond.Element(ResourceKeys.GetKeyById(4479))));
            dicSecondValue7.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleSecond.Element(ResourceKeys.GetKeyById(4472))));
            dicSecondFlag.Add(iActiveOnshoreIndex, Convert.ToBoolean((string)xEleSecond.Element(ResourceKeys.GetKeyById(26838))));
            // Like the flag before the Second block, this value comes from the structure element
            // and not from xEleSecond.
            dicRecordFlag3.Add(iActiveOnshoreIndex, Convert.ToBoolean((string)xEleStructure.Element(ResourceKeys.GetKeyById(26898))));

            // Element returns the first child with this key. The detail reuses one child key also
            // read from the First and Second elements.
            XElement xEleDetail = xEleStructure.Element(ResourceKeys.GetKeyById(26919));
            dicDetailText.Add(iActiveOnshoreIndex, (string)xEleDetail.Element(ResourceKeys.GetKeyById(26934)));
            dicDetailValue1.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleDetail.Element(ResourceKeys.GetKeyById(5057))));
            dicDetailValue2.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleDetail.Element(ResourceKeys.GetKeyById(26953))));
            dicDetailValue3.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleDetail.Element(ResourceKeys.GetKeyById(26960))));
            dicDetailValue4.Add(iActiveOnshoreIndex, Convert.ToDouble((string)xEleDetail.Element(ResourceKeys.GetKeyById(26967))));

            // True means every dictionary now holds an entry for iActiveOnshoreIndex.
            return true;
        }
    }
}
