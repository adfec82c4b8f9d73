/*
 * Defines an abstract base for hollow profiles that adds a finishing type, cold formed or hot
 * finished, and a filter that keeps only profiles of one finishing type. The finishing type is
 * held in an enum property created in the constructor and read back as a typed value through
 * FinishingType. Subclasses supply contour width, thickness and area moment, while t_max is
 * computed by GetTMaxEC from the statically imported EN1090. LanguageInit registers the texts that
 * the property and the filter's fail message look up by key.
 */
using System;
using System.Collections.Generic;
using RALDATIA.Library.Messages;
using RALDATIA.Library.DataObj;
using RALDATIA.Library.Language;
using static RALDATIA.Library.Database.EN1090;

namespace RALDATIA.Library.Database
{
    [LanguageClass]
    public abstract class CHollowProfile : CProfile
    {
        #region --- [Enumerations] ---

        [LanguageClass("HollowProfile_FinishingType")]
        public enum EFinishingType
        {
            /// <summary>
            /// Member order matters: ColdFormed is index 0 and HotFinished index 1, matching the
            /// translation keys FinishingType_Prop.0 and .1 and the index cast in FinishingType, so
            /// reordering would mislabel values.
            /// </summary>
            ColdFormed,
            HotFinished,
        }

        #endregion --> [Enumerations] ---

        #region --- [Constructor, Destructor] ---

        /// <summary>
        /// Class Constructor.
        /// </summary>
        /// <param name="aName">Object Name</param>
        /// <param name="aCaption">Object Caption</param>
        /// <param name="aParent">Object's Parent</param>
        /// <param name="aIndex">Object Index</param>
        /// <param name="aFlags">Specific Library Item Flags</param>
        public CHollowProfile(string aName, string aCaption, CDataObj aParent,
            int aIndex, EDataObjFlags aFlags) : base(aName, aCaption, aParent, aIndex, aFlags)
        {
            // The caption is the translated enum class name plus ": ", so the UI label follows the
            // active language. The finishing type starts empty.
            FinishingType_Prop = new CEnumProp("FinishingType", this, typeof(EFinishingType), "", "FinishingType_Prop", CLng.TranslateString(CLng.EDest.Gui, "HollowProfile_FinishingType") + ": ");
        }

        /// <summary>
        /// The keys registered here must match the names used by FinishingType_Prop and the
        /// filter's message, or those lookups find no text.
        /// </summary>
        [LanguageInitMethod]
        static void LanguageInit(CLanguage L)
        {
            L.AddTransStr("FinishingType_Prop", "Specifies the method of manufacturing of a hollow section.");
            L.AddTransStr("FinishingType_Filter_Msg", "Finishing type does not match.");
            L.AddTransStr("FinishingType_Prop.0", "Cold rolled or fromed");
            L.AddTransStr("FinishingType_Prop.1", "Hot finished");
        }

        #endregion --> [Constructor, Destructor] ---

        #region --- [Properties] ---

        public abstract double ContourWidth { get; }

        public abstract double Thickness { get; }

        public abstract double AreaMoment { get; }

        public CEnumProp FinishingType_Prop { get; }

        public EFinishingType FinishingType
        {
            // The position of the stored name among the enum names is cast to EFinishingType.
            get { return (EFinishingType)FinishingType_Prop.GetValueIndex; }
        }

        #endregion --> [Properties] ---

        #region --- [Routines] ---

        protected override void DoCheckData()
        {
            base.DoCheckData();
        }

        protected override void DoCheckDataRejects(CDataProp aDataProp, List<string> RejectMsgs)
        {
            base.DoCheckDataRejects(aDataProp, RejectMsgs);
        }

        public override double t_max
        {
            // Passes this whole profile to GetTMaxEC, so the limit is derived from the subclass's
            // own values.
            get { return GetTMaxEC(this); }
        }

        public class CFinishingType_Filter : CDataFilter
        {

            /// <summary>
            /// Public and mutable, so it can be changed after construction, and Check reads its
            /// current value on every call.
            /// </summary>
            public EFinishingType FinishingType;

            public CFinishingType_Filter(EFinishingType aFinishingType)
            {
                FinishingType = aFinishingType;
            }

            public override bool Check(CDataObj aDataObj)
            {
                // The as cast yields null both for a null object and for any object that is not a
                // hollow profile.
                CHollowProfile Profile = aDataObj as CHollowProfile;

                if (Profile == null) return false;

                return Profile.FinishingType == FinishingType;
            }

            public override CMsg GetFailMessage(CDataObj aDataObj)
            {
                // Always reports an error whose text comes from the FinishingType_Filter_Msg key,
                // regardless of which object failed.
                return new CMsg(EMsgType.Error, null, this, "FinishingType_Filter_Msg");
            }
        }

        #endregion --- [Routines] ---
    }
}
