using System;

namespace RALDATIA.Library.Language
{
	/// <summary>
	/// Hidden data: the stored values behind these calls are not in the sources; nothing assigns them.
	/// </summary>
	internal static class AssemblyResolution
	{
		internal static class BinaryResourceReader
		{
			internal static Func<int, int> ReadInt32;
		}
	}
}
