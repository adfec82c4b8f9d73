namespace RALDATIA.Library.Database {
	public partial class CDbItem {
		/// <summary>Property name (and language key) of the short name.</summary>
		public const string cShortNamePropName = "ShortName";
		/// <summary>Default caption of the short name.</summary>
		public const string cShortName = "Short name";
		/// <summary>Property name (and language key) of the alternative names.</summary>
		public const string cAltNamePropName = "AltName";
		/// <summary>Default caption of the alternative names.</summary>
		public const string cAltName = "Alternative names";
	}
}
