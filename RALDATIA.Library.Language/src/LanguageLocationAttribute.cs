/*
 * Assembly-level attribute, at most one per assembly, holding a language name, a relative path, an
 * optional source path and an update flag.
 */
namespace RALDATIA.Library.Language
{
    using System;
	
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple=false)]
	public class LanguageLocationAttribute : Attribute
	{
        public string LanguageName;
        public string RelPath;
        public string SourceRelPath;
        public bool LngUpdate;
	
		public LanguageLocationAttribute(string aLanguageName, string aRelPath, string aSourceRelPath)
		{
			LanguageName = aLanguageName;
			RelPath = aRelPath;
			// With a source path and no flag given, LngUpdate is true when the 32-bit value read
			// at offset 0 is nonzero.
			LngUpdate = AssemblyResolution.BinaryResourceReader.ReadInt32(0) != 0;
			SourceRelPath = aSourceRelPath;
		}

		public LanguageLocationAttribute(string aLanguageName, string aRelPath, bool aLngUpdate)
		{
			LanguageName = aLanguageName;
			RelPath = aRelPath;
			LngUpdate = aLngUpdate;			
			// SourceRelPath is set to an empty string, never null, when no source path is passed.
			SourceRelPath = "";
		}
		
		public LanguageLocationAttribute(string aLanguageName, string aRelPath)
		{
			LanguageName = aLanguageName;
			RelPath = aRelPath;
			// This constructor reads its flag at offset 4, not 0 as the source-path constructor
			// does.
			LngUpdate = AssemblyResolution.BinaryResourceReader.ReadInt32(4) != 0;
			SourceRelPath = "";
		}

	}
}
