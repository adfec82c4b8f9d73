/*
 * Holds project-wide default values: contractor and checker details, the IH, hollow, plate and
 * connection section steel grades, the calculation standard, the output language and the direction
 * of the model's positive Z axis. Each value sits in a container created either by a property
 * initializer or by the constructor. After deserialization, a hook makes sure all four steel grade
 * containers exist and hold a non-null string.
 */
using System.Runtime.Serialization;
using RALDATIA.ModelBase;


namespace COP.Model
{
	[System.Runtime.Serialization.DataContract]
	public class ProjectDefaultSettings
   {
      /// <summary>
      /// Sets the properties that have no initializer: Z positive defaults to Up and each steel
      /// grade to an empty string.
      /// </summary>
      public ProjectDefaultSettings()
      {
         this.Model_Z_Positive = new EnumContainer<EDirection>(EDirection.Up);

			this.SteelGradePlates = new StringContainer("");
			this.SteelGradeIHSections = new StringContainer("");
			this.SteelGradeHollowSections = new StringContainer("");
			this.SteelGradeConnSections = new StringContainer("");
      }

      [System.Runtime.Serialization.DataMember] public StringContainer ContractorCompany { get; private set; } = new StringContainer("");
      [System.Runtime.Serialization.DataMember] public StringContainer ContractorContact { get; private set; } = new StringContainer("");
      [System.Runtime.Serialization.DataMember] public StringContainer ContractorContactShort { get; private set; } = new StringContainer("");
      [System.Runtime.Serialization.DataMember] public StringContainer ContractorAddress { get; private set; } = new StringContainer("");
      [System.Runtime.Serialization.DataMember] public StringContainer CheckedByName { get; private set; } = new StringContainer("");

      /// <summary>
      /// These four have no initializer, so they stay null unless the constructor or the
      /// deserialization hook assigns them.
      /// </summary>
      [System.Runtime.Serialization.DataMember] public StringContainer SteelGradeIHSections { get; private set; }
      [System.Runtime.Serialization.DataMember] public StringContainer SteelGradeHollowSections { get; private set; }
		[System.Runtime.Serialization.DataMember] public StringContainer SteelGradePlates { get; private set; }
		[System.Runtime.Serialization.DataMember] public StringContainer SteelGradeConnSections { get; private set; }

		/// <summary>
		/// Defaults to CEN_EN199x, and OutputLanguage defaults to English. Neither is repaired
		/// after deserialization, so with a serializer that skips initializers they stay null when
		/// absent from the stored data.
		/// </summary>
		[System.Runtime.Serialization.DataMember] public EnumContainer<Project.ECalculationStandard> CalculationStandard { get; private set; } = new EnumContainer<Project.ECalculationStandard>(Project.ECalculationStandard.CEN_EN199x);
      [System.Runtime.Serialization.DataMember] public StringContainer OutputLanguage { get; private set; } = new StringContainer("English");
      [System.Runtime.Serialization.DataMember] public EnumContainer<EDirection> Model_Z_Positive { get; private set; }

      [System.Runtime.Serialization.OnDeserialized]
      private void ProjectDefaultSettingsOnDeserialized(StreamingContext c)
      {
         // Each grade follows the same two steps: a missing container is created holding an empty
         // string, and an existing container whose Value is null is set to an empty string. A
         // stored null Value therefore ends as "", while a non-empty grade is left unchanged.
         if (this.SteelGradePlates == null) this.SteelGradePlates = new StringContainer("");
         else if (string.IsNullOrEmpty(this.SteelGradePlates.Value)) this.SteelGradePlates.Value = "";
         if (this.SteelGradeIHSections == null) this.SteelGradeIHSections = new StringContainer("");
         else if (string.IsNullOrEmpty(this.SteelGradeIHSections.Value)) this.SteelGradeIHSections.Value = "";
         if (this.SteelGradeHollowSections == null) this.SteelGradeHollowSections = new StringContainer("");
         else if (string.IsNullOrEmpty(this.SteelGradeHollowSections.Value)) this.SteelGradeHollowSections.Value = "";
         if (this.SteelGradeConnSections == null) this.SteelGradeConnSections = new StringContainer("");
         else if (string.IsNullOrEmpty(this.SteelGradeConnSections.Value)) this.SteelGradeConnSections.Value = "";
      }

	}
}
