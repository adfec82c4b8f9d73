/*
 * Beam-to-beam double joint configuration that takes its constructor arguments and inherited data
 * from the beam-to-column double configuration, and overrides only its joint type and string form.
 */
using System;
using System.Windows;
using System.Runtime.Serialization;
using RALDATIA.ModelBase;
using devDept.Geometry;
using COP.Calculation;

// ================================================
namespace COP.Model
// ================================================
{
	#region Klassen

	// ================================================
	[DataContract]
	public class BeamToBeamDouble_JointCfg : BeamToColumnDouble_JointCfg
	// ================================================
	{
		public BeamToBeamDouble_JointCfg(int id, string name, int selSnodeID, double beta1Deg, double beta2Deg,
			double length1, double length2, string steelGradePlates = "")
			: base(id, name, selSnodeID, beta1Deg, beta2Deg, length1, length2, steelGradePlates) {	}

		/// <summary>
		/// Callers that switch on Type see B2BD for this configuration.
		/// </summary>
		public override EJointConfig Type => EJointConfig.B2BD;


		[OnDeserialized]
		void OnDeserialized(StreamingContext ctxt)
		{
		}

		public override string ToString()
		{
			// Uses the runtime type, so a derived class reports its own name.
			return GetType().Name;
		}
	}
	#endregion
}
