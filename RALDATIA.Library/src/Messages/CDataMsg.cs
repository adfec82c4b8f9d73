using RALDATIA.Library.DataObj;

namespace RALDATIA.Library.Messages {
    /// <summary>
    /// data message
    /// </summary>
    public class CDataMsg : CMsg {

        /// <summary>
        /// array of affected dataproperties
        /// </summary>
        public CDataProp[] AffectedProps;

        /// <summary>
        /// if not empty this tooltip is used for a message box instead of the selected property
        /// </summary>
        public string SpecialToolTip = "";

        /// <summary>
        /// construct new data message
        /// </summary>
        /// <param name="aMsgType">message type</param>
        /// <param name="aMsgOrigin">origin of message</param>
        /// <param name="aSender">sender</param>
        /// <param name="aAffectedProps">affected properties (can be null)</param>
        /// <param name="aMsg">message</param>
        /// <param name="aMsgArgs">message arguments</param>
        public CDataMsg(EMsgType aMsgType,EDataMsgOrigin aMsgOrigin,object aSender,CDataProp[] aAffectedProps,string aMsg,params object[] aMsgArgs) :
            base(aMsgType,aMsgOrigin,aSender,aMsg,aMsgArgs) {

            // A null argument is replaced by an empty array, so AffectedProps is never null after
            // construction and readers can iterate it without a null check. The array passed in is
            // stored as given, not copied.
            AffectedProps = (aAffectedProps != null)?aAffectedProps:new CDataProp[0];

        }
    }
}
