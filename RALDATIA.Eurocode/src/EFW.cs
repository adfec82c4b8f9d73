namespace RALDATIA.Eurocode
{
	/// <summary>
	/// Report titles of the components, by unit (UComp: component values, UJoint: joint factors,
	/// UFab: headings); CLng translates them for the output.
	/// </summary>
	public static class EFW
	{
		public static class UComp
		{
			public enum ETitle { eFor_A_s, eFor_L_b, eForSectionClass, eForW_pl, eForW_el, eForW_eff, eForM_c_Rd, eForF_c_fb_Rd }
		}

		public static class UFab
		{
			public enum ETitle { eJoint }
		}

		public static class UJoint
		{
			public enum ETitle { eFork_7, eFork_10 }
		}
	}
}
