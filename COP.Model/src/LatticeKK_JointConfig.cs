/*
 * Models a K-K welded lattice joint and builds a structural model of it. The joint holds a
 * division angle between the diagonal pairs and a supplementary plate between the chords, on top
 * of the base-class angles and eccentricity. GetDefaultBeamOrBraceVectors turns those angles into
 * four rounded unit vectors. CreateModel calls it with Down and uses the vectors to place four
 * diagonal end nodes around a brace center shifted by the eccentricity, then adds two chords, four
 * diagonals and one structural node. After deserialization the angle container is rebuilt if
 * missing and the plate limits are reset; Clone rounds the copied angle.
 */
using RALDATIA.Helper;
using RALDATIA.ModelBase;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using devDept.Geometry;
using Singletons;

using static System.Math;

namespace COP.Model
{
	/// <summary>
	/// Class used for modeling lattice K-K welded joint.
	/// </summary>
	[DataContract]
	public class LatticeKK_JointConfig : LatticeJointConfig
	{

		const double _divisionAngleSlope = PI/4;

		/// <summary>
		/// specifies details about the plate between chords (prevents eccentricity)
		/// </summary>
		SupplementaryPlate _chordDivPlate;

		/// <summary>
		/// Specifies division angle between two diagonals.
		/// </summary>
		DoubleContainer _phiDeg = new DoubleContainer(BinaryResources.ReadDouble(4088), BinaryResources.ReadDouble(4096), BinaryResources.ReadDouble(4104), "");

		/// <summary>
		/// Initializes a new instance of the <see cref="LatticeKK_JointConfig"/> class.
		/// </summary>
		public LatticeKK_JointConfig(int id, string name, int selSnodeID, double phiDeg, double theta1Deg, double theta2Deg, double ecc, string steelGradePlates = "") :
			base(id, name, selSnodeID, theta1Deg, theta2Deg, ecc, steelGradePlates)
		{
			// The container already exists here because field initializers run before the base
			// constructor, so only its value needs setting.
			PhiDeg.Value = phiDeg;
			// The plate is built with a single fillet weld and the plate steel grade passed in.
			// Its setter is private, so only this constructor and deserialization assign it.
			ChordDivPlate = new SupplementaryPlate(BinaryResources.ReadInt32(4112), "", steelGradePlates, EWeldType.FilletSingle);
		}

		/// <summary>
		/// Callers read this to tell a K-K configuration apart from other lattice joint kinds
		/// without type checks.
		/// </summary>
		public override EJointConfig Type => EJointConfig.KK;

		/// <summary>
		///  Specifies details about the plate between chords (prevents eccentricity).
		/// </summary>
		[DataMember]
		public SupplementaryPlate ChordDivPlate
        {
			get => _chordDivPlate;
            private set => _chordDivPlate = value;
		}

		/// <summary>
		/// Specifies division angle between two diagonals.
		/// </summary>
		public DoubleContainer PhiDeg
        {
			// The property has no DataMember attribute, so a data contract round trip does not
			// carry the angle. DataContractSerializer also skips constructors and field
			// initializers, so after loading the field is null until AfterDeserialization replaces
			// it.
			get => _phiDeg;
            set => _phiDeg = value;
        }

		/// <summary>
		/// Represents angle between the diagonals. 
		/// </summary>
		/// <returns>Angle between diagonals in radians.</returns>
		public double Phi => PhiDeg.Value * BinaryResources.ReadDouble(3664) / BinaryResources.ReadDouble(3672);

		// called after deserialization
		[OnDeserialized()]
		void AfterDeserialization(StreamingContext c)
		{
			// Needed because the angle is not serialized; without this check, reading Phi or
			// cloning a loaded joint would dereference null.
			if (PhiDeg is null)
            {
				PhiDeg = new DoubleContainer(BinaryResources.ReadDouble(3680), BinaryResources.ReadDouble(3688), BinaryResources.ReadDouble(3696), "");
            }
			// These limits overwrite whatever minimum and maximum values were loaded, so the
			// plate's allowed ranges always come from the resource values. ChordDivPlate itself
			// must have been deserialized; if it is absent, this line throws.
			ChordDivPlate.UserWidth.MinValue = BinaryResources.ReadDouble(3704);
			ChordDivPlate.UserWidth.MaxValue = BinaryResources.ReadDouble(3712);
			ChordDivPlate.UserHeight.MinValue = BinaryResources.ReadDouble(3720);
			ChordDivPlate.UserHeight.MaxValue = BinaryResources.ReadDouble(3728);
			ChordDivPlate.Thickness.MinValue = BinaryResources.ReadDouble(3736);
			ChordDivPlate.Thickness.MaxValue = BinaryResources.ReadDouble(3744);
			ChordDivPlate.Dimensions.MinValue = BinaryResources.ReadDouble(3752);
			ChordDivPlate.Dimensions.MaxValue = BinaryResources.ReadDouble(3760);
		}

		public override string ToString()
		{
			// A fixed label, independent of the angles or the plate, used wherever the
			// configuration is shown as text.
			return "K-K";
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>Cloned instance.</returns>
		public override T Clone<T>(int id, int selSnodeID)
		{
			// The base clone creates the copy. The cast below assumes T is this class or a
			// subclass; for any other T, as gives null and the next line throws.
			T result = base.Clone<T>(id, selSnodeID);
			(result as LatticeKK_JointConfig).PhiDeg.Value = Math.Round(PhiDeg.Value, BinaryResources.ReadInt32(3768));
			// Only the division angle is rounded, to the number of decimals read from the
			// resources. Theta and eccentricity keep whatever the base clone produced.
			return result;
		}

		/// <summary>
		/// Returns dictionary containing unit vectors for beam and/or for braces.
		/// Vectors are in directions corresponding to the orientation of the joint.
		/// </summary>
		/// <param name="Z_Positive">Specifies in which direction z axis should be pointing.</param>
		/// <returns>Dictionary containing unit vectors.</returns>
		public override System.Collections.Generic.Dictionary<int, Vector3D> GetDefaultBeamOrBraceVectors(EDirection Z_Positive)
		{
			// Up selects one resource value, and Down or any other direction selects the other.
			// Flipping the direction therefore flips the tilt of every diagonal at once.
			double sign = (Z_Positive == EDirection.Up) ? BinaryResources.ReadDouble(3780) : BinaryResources.ReadDouble(3772);
			var vectorsFor_K_K = new Dictionary<int, Vector3D>();
			double precision = BinaryResources.ReadDouble(3788);
			// Theta1 is added with the sign and Theta2 is subtracted with it, so the two diagonals
			// of each pair lean in opposite senses about the same axis.
			double firstAngle = devDept.Geometry.Utility.DegToRad(BinaryResources.ReadDouble(3796)) + Theta1Rad * sign;
			double secondAngle = devDept.Geometry.Utility.DegToRad(BinaryResources.ReadDouble(3804)) - Theta2Rad * sign;
			// halfDivision falls linearly as Phi grows: raising PhiDeg moves the two rotation axes
			// below by opposite amounts, because one axis subtracts halfDivision and the other
			// adds it.
			double halfDivision = (BinaryResources.ReadDouble(3812) - Phi) / BinaryResources.ReadDouble(3820);

			// X is rotated about Z to set the plane of the first pair. Crossing the result with Z
			// gives a horizontal axis perpendicular to it, and rotating Z about that axis tilts a
			// diagonal within that plane.
			Vector3D axis = Vector3D.Cross(VectorHelper.RotateAroundAxis(Vector3D.AxisX, Vector3D.AxisZ, BinaryResources.ReadDouble(3828) - halfDivision, BinaryResources.ReadInt32(3836) != 0), Vector3D.AxisZ);
			// Each vector is rounded to the resource precision so that node coordinates built from
			// it carry no floating-point noise. The dictionary keys read from the resources are
			// what CreateModel uses to look the vectors up.
			vectorsFor_K_K.Add(BinaryResources.ReadInt32(3840), VectorHelper.Round(VectorHelper.RotateAroundAxis(Vector3D.AxisZ, axis, firstAngle, BinaryResources.ReadInt32(3844) != 0), precision));
			vectorsFor_K_K.Add(BinaryResources.ReadInt32(3848), VectorHelper.Round(VectorHelper.RotateAroundAxis(Vector3D.AxisZ, axis, secondAngle, BinaryResources.ReadInt32(3852) != 0), precision));

			// The second axis uses an extra offset read in degrees and adds halfDivision instead
			// of subtracting it. Its pair reuses firstAngle and secondAngle, so both pairs share
			// the same tilts.
			axis = Vector3D.Cross(VectorHelper.RotateAroundAxis(Vector3D.AxisX, Vector3D.AxisZ, BinaryResources.ReadDouble(3856) - devDept.Geometry.Utility.DegToRad(BinaryResources.ReadDouble(3864)) + halfDivision, BinaryResources.ReadInt32(3872) != 0), Vector3D.AxisZ);
			vectorsFor_K_K.Add(BinaryResources.ReadInt32(3876), VectorHelper.Round(VectorHelper.RotateAroundAxis(Vector3D.AxisZ, axis, firstAngle, BinaryResources.ReadInt32(3880) != 0), precision));
			vectorsFor_K_K.Add(BinaryResources.ReadInt32(3884), VectorHelper.Round(VectorHelper.RotateAroundAxis(Vector3D.AxisZ, axis, secondAngle, BinaryResources.ReadInt32(3888) != 0), precision));
			// The dictionary holds four entries. If two resource keys were equal, Dictionary.Add
			// would throw ArgumentException before this return.
			return vectorsFor_K_K;
		}

		/// <summary>
		/// Creates structural model containing structural members, materials, sections and structural node.
		/// </summary>
		/// <param name="createModelParams">Parameters needed for structural model creation.</param>
		/// <returns>Structural model created.</returns>
		public override StructuralModel CreateModel(CreateModelParams createModelParams)
		{
			StructuralModel model = new StructuralModel(createModelParams.ModelID, StringResources.ReadString(2013));
			int nodeID = this.SelectedSNodeUniqueID.Value;
			double baseY = createModelParams.Origin.Y;
			// The chord runs from -chordHalfLength to +chordHalfLength on X at the origin's Y. The
			// origin's X and Z are not used for the chord.
			double chordHalfLength = BinaryResources.ReadDouble(3892);

			// Every point and member label is formatted with the selected structural node ID, so
			// models for different nodes get distinct names.
			string chordStartPoint = string.Format(StringResources.ReadString(2075), nodeID);
			string centerPoint = string.Format(StringResources.ReadString(2088), nodeID);
			string chordEndPoint = string.Format(StringResources.ReadString(2101), nodeID);
			string firstDiagonalPoint = string.Format(StringResources.ReadString(2114), nodeID);
			string bracesCenterPoint = string.Format(StringResources.ReadString(2205), nodeID);
			string secondDiagonalPoint = string.Format(StringResources.ReadString(2435), nodeID);
			string thirdDiagonalPoint = string.Format(StringResources.ReadString(2448), nodeID);
			string fourthDiagonalPoint = string.Format(StringResources.ReadString(2461), nodeID);

			string firstChord = string.Format(StringResources.ReadString(2127), nodeID);
			string secondChord = string.Format(StringResources.ReadString(2140), nodeID);
			string firstDiagonal = string.Format(StringResources.ReadString(2153), nodeID);
			string secondDiagonal = string.Format(StringResources.ReadString(2218), nodeID);
			string thirdDiagonal = string.Format(StringResources.ReadString(2474), nodeID);
			string fourthDiagonal = string.Format(StringResources.ReadString(2487), nodeID);

			// chord points
			model.Nodes.Add(new Node(chordStartPoint, -chordHalfLength, baseY, BinaryResources.ReadDouble(3900), createModelParams.Z_Positive, ""));
			model.Nodes.Add(new Node(centerPoint, BinaryResources.ReadDouble(3908), baseY, BinaryResources.ReadDouble(3916), createModelParams.Z_Positive, ""));
			model.Nodes.Add(new Node(chordEndPoint, chordHalfLength, baseY, BinaryResources.ReadDouble(3924), createModelParams.Z_Positive, ""));

			// Down is always used here, whatever createModelParams.Z_Positive says; that value is
			// only passed on to each Node.
			var vectorsFor_K_K = GetDefaultBeamOrBraceVectors(EDirection.Down);

			// diagonal points
			model.Nodes.Add(new Node(firstDiagonalPoint,
				vectorsFor_K_K[BinaryResources.ReadInt32(3936)].X,
				baseY + vectorsFor_K_K[BinaryResources.ReadInt32(3940)].Y,
				-Eccentricity.Value + vectorsFor_K_K[BinaryResources.ReadInt32(3944)].Z,
				createModelParams.Z_Positive, ""));
			// The brace center sits at the chord's Y with Z equal to -Eccentricity. Each diagonal
			// point is that Z plus a unit vector, so the diagonals are one unit long.
			model.Nodes.Add(new Node(bracesCenterPoint, BinaryResources.ReadDouble(3948), baseY, -Eccentricity.Value, createModelParams.Z_Positive, ""));
			model.Nodes.Add(new Node(secondDiagonalPoint,
				vectorsFor_K_K[BinaryResources.ReadInt32(3956)].X,
				baseY + vectorsFor_K_K[BinaryResources.ReadInt32(3960)].Y,
				-Eccentricity.Value + vectorsFor_K_K[BinaryResources.ReadInt32(3964)].Z,
				createModelParams.Z_Positive, ""));
			model.Nodes.Add(new Node(thirdDiagonalPoint,
				vectorsFor_K_K[BinaryResources.ReadInt32(3968)].X,
				baseY + vectorsFor_K_K[BinaryResources.ReadInt32(3972)].Y,
				-Eccentricity.Value + vectorsFor_K_K[BinaryResources.ReadInt32(3976)].Z,
				createModelParams.Z_Positive, ""));
			model.Nodes.Add(new Node(fourthDiagonalPoint,
				vectorsFor_K_K[BinaryResources.ReadInt32(3980)].X,
				baseY + vectorsFor_K_K[BinaryResources.ReadInt32(3984)].Y,
				-Eccentricity.Value + vectorsFor_K_K[BinaryResources.ReadInt32(3988)].Z,
				createModelParams.Z_Positive, ""));

			// chord members
			AddMember(model, firstChord, chordStartPoint, centerPoint,
				createModelParams.SupportingSectionSeries, createModelParams.SupportingSectionSize, createModelParams.SteelGradeSections,
				createModelParams.SupportingAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(3992));
			// The two chords meet at centerPoint and use the supporting section series, size and
			// alignment.
			AddMember(model, secondChord, centerPoint, chordEndPoint,
				createModelParams.SupportingSectionSeries, createModelParams.SupportingSectionSize, createModelParams.SteelGradeSections,
				createModelParams.SupportingAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(4000));

			// diagonal members
			AddMember(model, firstDiagonal, firstDiagonalPoint, bracesCenterPoint,
				createModelParams.SupportedSectionSeries, createModelParams.SupportedSectionSize, createModelParams.SteelGradeSections,
				createModelParams.SupportedAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(4008));
			// The first and third diagonals run from their outer points to the brace center, while
			// the second and fourth run from the center outward.
			AddMember(model, secondDiagonal, bracesCenterPoint, secondDiagonalPoint,
				createModelParams.SupportedSectionSeries, createModelParams.SupportedSectionSize, createModelParams.SteelGradeSections,
				createModelParams.SupportedAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(4016));
			AddMember(model, thirdDiagonal, thirdDiagonalPoint, bracesCenterPoint,
				createModelParams.SupportedSectionSeries, createModelParams.SupportedSectionSize, createModelParams.SteelGradeSections,
				createModelParams.SupportedAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(4024));
			AddMember(model, fourthDiagonal, bracesCenterPoint, fourthDiagonalPoint,
				createModelParams.SupportedSectionSeries, createModelParams.SupportedSectionSize, createModelParams.SteelGradeSections,
				createModelParams.SupportedAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(4032));

			// structural node members
			var members = new ListContainer<SNodeMember>(SNodeMemberListHolder.Members);

			// The connected lists pair the members: each chord names the other, the first and
			// third diagonals name each other, and the second and fourth do the same.
			var firstChordConnected = new StringListContainer(StringListHolder.Labels);
			firstChordConnected.Add(secondChord);
			members.Add(new SNodeMember(firstChord, BinaryResources.ReadInt32(4040), centerPoint, chordStartPoint, EMemberType.Supporting, "", firstChordConnected));

			var secondChordConnected = new StringListContainer(StringListHolder.Labels);
			secondChordConnected.Add(firstChord);
			// Here the second chord names the first chord in the argument after its member type;
			// the third and fourth diagonals name the first and second diagonals the same way, and
			// the first chord and the first and second diagonals pass an empty string.
			members.Add(new SNodeMember(secondChord, BinaryResources.ReadInt32(4048), centerPoint, chordEndPoint, EMemberType.Supporting, firstChord, secondChordConnected));

			var firstDiagonalConnected = new StringListContainer(StringListHolder.Labels);
			firstDiagonalConnected.Add(thirdDiagonal);
			members.Add(new SNodeMember(firstDiagonal, BinaryResources.ReadInt32(4056), bracesCenterPoint, firstDiagonalPoint, EMemberType.Supported, "", firstDiagonalConnected));

			var secondDiagonalConnected = new StringListContainer(StringListHolder.Labels);
			secondDiagonalConnected.Add(fourthDiagonal);
			members.Add(new SNodeMember(secondDiagonal, BinaryResources.ReadInt32(4064), bracesCenterPoint, secondDiagonalPoint, EMemberType.Supported, "", secondDiagonalConnected));

			var thirdDiagonalConnected = new StringListContainer(StringListHolder.Labels);
			thirdDiagonalConnected.Add(firstDiagonal);
			members.Add(new SNodeMember(thirdDiagonal, BinaryResources.ReadInt32(4072), bracesCenterPoint, thirdDiagonalPoint, EMemberType.Supported, firstDiagonal, thirdDiagonalConnected));

			var fourthDiagonalConnected = new StringListContainer(StringListHolder.Labels);
			fourthDiagonalConnected.Add(secondDiagonal);
			members.Add(new SNodeMember(fourthDiagonal, BinaryResources.ReadInt32(4080), bracesCenterPoint, fourthDiagonalPoint, EMemberType.Supported, secondDiagonal, fourthDiagonalConnected));

			// One structural node at the chord center gathers all six members, including the
			// diagonals whose own meeting point is at the brace center.
			model.SNodes.Add(new SNode(createModelParams.SnodeID, model.ID.Value, centerPoint, members));

			// The model returned holds seven nodes, six members and one structural node, all named
			// with the selected node ID.
			return model;
		}
	}
}
