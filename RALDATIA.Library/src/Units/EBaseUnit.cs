namespace RALDATIA.Library.Units
{
	#region EBaseUnit

	/// <summary>
	/// Contains id's about physically units
	/// </summary>
	public enum EBaseUnit
	{
		/// <summary>
		/// No base unit
		/// </summary>
		None,

		/// <summary>
		/// base length unit
		/// </summary>
		Dim_Length,

		/// <summary>
		/// base angle unit
		/// </summary>
		Angle_Angle,

		/// <summary>
		/// base cross-section-length-unit
		/// </summary>
		Cross_Length,

		/// <summary>
		/// base cross-section-length per length unit
		/// </summary>
		Cross_PerLength,

		/// <summary>
		/// base force unit
		/// </summary>
		Force_Force,

		/// <summary>
		/// base force unit given in force per length
		/// </summary>
		Force_Length,

		/// <summary>
		/// base force per length unit
		/// </summary>
		Force_PerLength,

		/// <summary>
		/// base stress unit
		/// </summary>
		Stress_Force,

		/// <summary>
		/// base stress unit given in force per length
		/// </summary>
		Stress_PerLength,

		/// <summary>
		/// base strain unit
		/// </summary>
		Strain_Strain,

		/// <summary>
		/// base weight unit per weight
		/// </summary>
		Weight_Force,

		/// <summary>
		/// base weight unit per weight per length
		/// </summary>
		Weight_PerLength,

		/// <summary>
		/// base bending stiffness unit
		/// </summary>
		Stiff_Force,

		/// <summary>
		/// base bending stiffness length unit
		/// </summary>
		Stiff_Length,

		/// <summary>
		/// base bending stiffness unit in force per length per length
		/// </summary>
		Stiff_PerLength,

		/// <summary>
		/// base rotational stiffness unit in force per length per angle
		/// </summary>
		Stiff_Angle,

		/// <summary>
		/// base utilization unit
		/// </summary>
		Util_Util,
		/// <summary>
		/// These three are the only members without their own summary; per the EUnitCat comment,
		/// the Other category covers units that are neither force, dimension nor angle, and these
		/// pair a length, a per-length and a force base for it.
		/// </summary>
		Other_Length,
		/// <summary>
		/// Appending here keeps every earlier value unchanged; inserting members above this block
		/// shifts the integer of each later member, so any value stored or compared as a number
		/// would then name a different base unit.
		/// </summary>
		Other_PerLength,
		/// <summary>
		/// Each base unit is named category first, then role, matching an EUnitCat member by
		/// prefix: Dim_Length belongs to Dim, Stiff_Angle to Stiff, Other_Force to Other. Keep that
		/// prefix when adding members so the category can still be read from the name. Force_Force
		/// and Force_Length are separate bases, so one category may carry a force base and a length
		/// base side by side.
		/// </summary>
		Other_Force


	};

	#endregion EBaseUnit

	#region EUnit

	/// <summary>
	/// Contains ids of standardized units
	/// </summary>
	public enum EUnit
	{
		/// <summary>
		/// No unit
		/// </summary>
		None,

		/// <summary>
		/// unit for all length-units
		/// </summary>
		Dim_Length,

		/// <summary>
		/// unit for all angle-units
		/// </summary>
		Angle_Angle,

		/// <summary>
		/// unit for cross-section-length
		/// </summary>
		Cross_Length,

		/// <summary>
		/// unit for per length square
		/// </summary>
		Cross_Length2,

		/// <summary>
		/// unit for per length cube
		/// </summary>
		Cross_Length3,

		/// <summary>
		/// unit for length to the fourth power
		/// </summary>
		Cross_Length4,

		/// <summary>
		/// unit for length to the sixth power
		/// </summary>
		Cross_Length6,

		/// <summary>
		/// unit for all force-units
		/// </summary>
		Force_Force,

		/// <summary>
		/// unit for all force-per-length-units
		/// </summary>
		Force_ForcePerLength,

		/// <summary>
		/// unit for all moment-units
		/// </summary>
		Force_Moment,

		/// <summary>
		/// unit for all moment-per-length-units
		/// </summary>
		Force_MomentPerLength,

		/// <summary>
		/// unit for all stress-units
		/// </summary>
		Stress_Stress,

		/// <summary>
		/// unit for all strain-units
		/// </summary>
		Strain_Strain,

		/// <summary>
		/// unit for all absolutely weights per weight-units
		/// </summary>
		Weight_Weight,

		/// <summary>
		/// unit for all bending-stiffness-units
		/// </summary>
		Stiff_BendingStiffness,

		/// <summary>
		/// unit for all extensional-stiffness-units
		/// </summary>
		Stiff_ExtensionalStiffness,

		/// <summary>
		/// unit for all rotational-stiffness-units
		/// </summary>
		Stiff_RotationalStiffness,

		/// <summary>
		/// unit for all utilization-units
		/// </summary>
		Util_Util,

		/// <summary>
		/// length shown in metres
		/// </summary>
		m,

		/// <summary>
		/// area shown in square metres
		/// </summary>
		squaremeter,

		/// <summary>
		/// section modulus shown in cubic metres
		/// </summary>
		meter3,

		/// <summary>
		/// moment of inertia shown in metres to the fourth
		/// </summary>
		meter4,

		/// <summary>
		/// force shown in kilonewtons
		/// </summary>
		kN,

		/// <summary>
		/// moment shown in newton metres
		/// </summary>
		Nm,

		/// <summary>
		/// moment shown in kilonewton metres
		/// </summary>
		kNm,

		/// <summary>
		/// a count of pieces
		/// </summary>
		Piece,

		/// <summary>
		/// density (mass per volume)
		/// </summary>
		Density_Mass,
	};

	#endregion EUnit

	#region EUnitCat

	/// <summary>
	/// Contains ids of unit categories
	/// </summary>
	public enum EUnitCat
	{
		/// <summary>
		/// unit with no category
		/// </summary>
		None,

		/// <summary>
		/// unit with the dimension category
		/// </summary>
		Dim,

		/// <summary>
		/// unit with the angle category
		/// </summary>
		Angle,

		/// <summary>
		/// unit with the cross-section category
		/// </summary>
		Cross,

		/// <summary>
		/// unit with the force category
		/// </summary>
		Force,

		/// <summary>
		/// unit with the stress category
		/// </summary>
		Stress,

		/// <summary>
		/// unit with the strain category
		/// </summary>
		Strain,

		/// <summary>
		/// unit with the weight category
		/// </summary>
		Weight,

		/// <summary>
		/// unit with the stiffness category
		/// </summary>
		Stiff,

		/// <summary>
		/// unit with the utilization category
		/// </summary>
		Util,

		/// <summary>
		/// unit with a category, that is neither force, dimension nor angle.
		/// </summary>
		Other
	}

	#endregion EUnitCat
}
