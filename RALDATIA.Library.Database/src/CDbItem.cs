/*
 * A database item data object that creates two properties in its constructor: a short name string,
 * initially empty, and an alternative names string list, initially empty. A language
 * initialisation method registers captions keyed by the two property names. The data check and
 * output name overrides add nothing beyond the base class behaviour.
 */
#region 'Using' directives

using System.Collections.Generic;

using RALDATIA.Library.DataObj;
using RALDATIA.Library.Language;

#endregion

namespace RALDATIA.Library.Database {
	/// <summary>
	/// Base class for all database items.
	/// </summary>
	[LanguageClass]
	public partial class CDbItem : CDataObj {
		private CStringProp fShortName_Prop;
		private CStringListProp fAltName_Prop;

		[LanguageInitMethod]
		private static void InitLanguage(CLanguage aLang) {
			// Register the default captions of the short name and alternative name properties.

			aLang.AddTransStr(cShortNamePropName, cShortName);
			aLang.AddTransStr(cAltNamePropName, cAltName);
		}

		public CDbItem(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags)
		: base( aName, aCaption, aParent, aIndex, aFlags) {
			// The property name is also passed as the fourth argument, the same key InitLanguage
			// registers a caption for.
			fShortName_Prop = new CStringProp( cShortNamePropName, this, "", cShortNamePropName, "");
			// An empty array starts the alternative names list with no entries.
			fAltName_Prop = new CStringListProp( cAltNamePropName, this, new string[0], cAltNamePropName, "");
		}

		public CStringListProp AltNames_Prop {
			get { return fAltName_Prop; }
		}

		/// <summary>
		/// Reads the list straight from the property's Value.
		/// </summary>
		public IList<string> AltNames {
			get { return fAltName_Prop.Value; }
		}

		public CStringProp ShortName_Prop {
			get { return fShortName_Prop; }
		}

		public string ShortName {
			get { return fShortName_Prop.Value; }
		}

		/// <summary>
		/// Adds no checks of its own; validation is entirely the base class's.
		/// </summary>
		protected override void DoCheckData() {
			base.DoCheckData();
		}

		protected override void DoCheckDataRejects(CDataProp aDataProp, List<string> RejectMsgs) {
			base.DoCheckDataRejects(aDataProp, RejectMsgs);
		}

		public override string GetNameForOutputString() {
			return base.GetNameForOutputString();
		}
	}
}
