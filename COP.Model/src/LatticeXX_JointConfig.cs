/*
 * Defines the double X lattice joint and builds its structural model. The constructor hands the
 * ids, the two angles, plate steel grade and one value read from binary resources to the base
 * class. CreateModel lays out three main-tube nodes and four brace end nodes. It takes each brace
 * node's coordinates from vectors that GetDefaultBeamOrBraceVectors returns, adds six members, and
 * gathers them into one SNode at the centre node. The integer keys CreateModel reads from
 * resources must match the keys GetDefaultBeamOrBraceVectors adds, or the dictionary lookups throw
 * KeyNotFoundException.
 */
using RALDATIA.Helper;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using devDept.Geometry;
using COP.Calculation;
using RALDATIA.ModelBase;
using COP.Model;
using Singletons;


namespace COP.Model
{
	/// <summary>
	/// Model representation of double X lattice structure.
	/// </summary>
	[DataContract]
    public class LatticeXX_JointConfig : LatticeJointConfig
	{
		/// <summary>
		/// Create new instance of <see cref="LatticeXX_JointConfig"/>class.
		/// </summary>
		public LatticeXX_JointConfig(int id, string name, int selSnodeID, double theta1Deg, double theta2Deg, string steelGradePlates = "") :
			base(id, name, selSnodeID, theta1Deg, theta2Deg, BinaryResources.ReadDouble(3652), steelGradePlates)
		{
		}

		/// <summary>
		/// Returns type of current node.
		/// </summary>
		public override EJointConfig Type
		{
			// CreateModel casts this value to an int and formats it into every node and member
			// label.
			get { return EJointConfig.XX; }
		}

		/// <summary>
		/// Method called after deserialization.
		/// </summary>
		[OnDeserialized]
		private void Init(StreamingContext c)
		{
		}

		/// <summary>
		/// Returns string representation of LatticeXX_JointConfig.
		/// </summary>
		public override string ToString()
		{
			// The display name comes from the localized string table, not from the type name.
			return COP.Model.Strings.JOINT_XX_CONFIG;
		}

		// Brace keys and the first brace angle: no readable line shows their values (they sit in the
		// absent resources like the keys CreateModel reads), so they come from the hidden default table.
		private static int BRACE_TOPLEFT_1 => JointConfigDefaultValues.GetInt(nameof(BRACE_TOPLEFT_1));
		/// <summary>
		/// Each of these expression-bodied properties runs a new table lookup on every access
		/// rather than caching the value.
		/// </summary>
		private static int BRACE_TOPLEFT_2 => JointConfigDefaultValues.GetInt(nameof(BRACE_TOPLEFT_2));
		private static int BRACE_BOTTOMLEFT_1 => JointConfigDefaultValues.GetInt(nameof(BRACE_BOTTOMLEFT_1));
		private static int BRACE_BOTTOMLEFT_2 => JointConfigDefaultValues.GetInt(nameof(BRACE_BOTTOMLEFT_2));
		private static double X_THETA_ANGLE_FOR_BRACE => JointConfigDefaultValues.GetDouble(nameof(X_THETA_ANGLE_FOR_BRACE));

		/// <summary>
		/// Get default beam or brace vectors for Lattice XX joint.
		/// </summary>
		public override Dictionary<int, Vector3D> GetDefaultBeamOrBraceVectors(EDirection Z_Positive)
		{
			// Dictionary.Add throws ArgumentException if any two of the four brace keys resolve to
			// the same integer.
			Dictionary<int, Vector3D> dict = new Dictionary<int, Vector3D>();
			// Rotating X about Y leaves the Y component at zero, so both top braces lie in the XZ
			// plane and stay unit length.
			Vector3D beamOrBraceUnitVector = Vector3D.AxisX;

			dict.Add(BRACE_TOPLEFT_1, beamOrBraceUnitVector.RotateAbout(Vector3D.AxisY, MathHelper.ToRad(X_THETA_ANGLE_FOR_BRACE), false));
			// The extra 90 degrees makes the second top brace perpendicular to the first, which
			// forms one X pair.
			dict.Add(BRACE_TOPLEFT_2, beamOrBraceUnitVector.RotateAbout(Vector3D.AxisY, MathHelper.ToRad(X_THETA_ANGLE_FOR_BRACE + 90), false));
			// The bottom pair starts from Y and rotates about X, so both vectors keep a zero X
			// component and lie in the YZ plane.
			Vector3D bottomBraceUnitVector = Vector3D.AxisY;

			dict.Add(BRACE_BOTTOMLEFT_1, bottomBraceUnitVector.RotateAbout(Vector3D.AxisX, MathHelper.ToRad(1.0), false));
			// The angles 1 and 91 differ by 90 degrees, so the bottom braces are also
			// perpendicular to each other.
			dict.Add(BRACE_BOTTOMLEFT_2, bottomBraceUnitVector.RotateAbout(Vector3D.AxisX, MathHelper.ToRad(91), false));
			return dict;
		}

		/// <summary>
		/// Convert a node configuration to global model.
		/// </summary>
		/// <param name="createModelParams">Params for creation based on surface rule property.</param>
		public override StructuralModel CreateModel(CreateModelParams createModelParams)
		{
			// The model ID comes straight from the parameters, and the model name is a fixed
			// resource string.
			StructuralModel model = new StructuralModel(createModelParams.ModelID, StringResources.ReadString(2013));
			int memberType = (int)Type;
			// All three main-tube nodes share this Y, and each brace node adds its vector's Y to
			// it.
			double nodeOffset = createModelParams.Origin.Y;
			// The left node sits at minus this value and the right node at plus it, so the main
			// tube is symmetric in X.
			double mainTubeHalfLength = BinaryResources.ReadDouble(3464);

			// Each label template receives memberType, so the names carry the joint type.
			string leftNode = string.Format(StringResources.ReadString(2075), memberType);
			string centerNode = string.Format(StringResources.ReadString(2088), memberType);
			string rightNode = string.Format(StringResources.ReadString(2101), memberType);
			string brace1Node = string.Format(StringResources.ReadString(2114), memberType);
			string brace2Node = string.Format(StringResources.ReadString(2435), memberType);
			string brace3Node = string.Format(StringResources.ReadString(2448), memberType);
			string brace4Node = string.Format(StringResources.ReadString(2461), memberType);

			string leftMember = string.Format(StringResources.ReadString(2127), memberType);
			string rightMember = string.Format(StringResources.ReadString(2140), memberType);
			string brace1Member = string.Format(StringResources.ReadString(2153), memberType);
			string brace2Member = string.Format(StringResources.ReadString(2218), memberType);
			string brace3Member = string.Format(StringResources.ReadString(2474), memberType);
			string brace4Member = string.Format(StringResources.ReadString(2487), memberType);

			model.Nodes.Add(new Node(leftNode, -mainTubeHalfLength, nodeOffset, BinaryResources.ReadDouble(3472), createModelParams.Z_Positive, ""));
			model.Nodes.Add(new Node(centerNode, BinaryResources.ReadDouble(3480), nodeOffset, BinaryResources.ReadDouble(3488), createModelParams.Z_Positive, ""));
			model.Nodes.Add(new Node(rightNode, mainTubeHalfLength, nodeOffset, BinaryResources.ReadDouble(3496), createModelParams.Z_Positive, ""));
			// Brace nodes take X and Z directly from the vector components and only Y is shifted.
			// Each coordinate picks its vector by its own resource key, so the key values decide
			// which brace each node follows.
			Dictionary<int, Vector3D> dict = GetDefaultBeamOrBraceVectors(EDirection.Down);
			model.Nodes.Add(new Node(brace1Node, dict[BinaryResources.ReadInt32(3508)].X, nodeOffset + dict[BinaryResources.ReadInt32(3512)].Y, dict[BinaryResources.ReadInt32(3516)].Z, createModelParams.Z_Positive, ""));
			model.Nodes.Add(new Node(brace2Node, dict[BinaryResources.ReadInt32(3520)].X, nodeOffset + dict[BinaryResources.ReadInt32(3524)].Y, dict[BinaryResources.ReadInt32(3528)].Z, createModelParams.Z_Positive, ""));
			model.Nodes.Add(new Node(brace3Node, dict[BinaryResources.ReadInt32(3532)].X, nodeOffset + dict[BinaryResources.ReadInt32(3536)].Y, dict[BinaryResources.ReadInt32(3540)].Z, createModelParams.Z_Positive, ""));
			model.Nodes.Add(new Node(brace4Node, dict[BinaryResources.ReadInt32(3544)].X, nodeOffset + dict[BinaryResources.ReadInt32(3548)].Y, dict[BinaryResources.ReadInt32(3552)].Z, createModelParams.Z_Positive, ""));

			// The two main-tube members use the supporting section series, size and alignment, and
			// the braces below use the supported ones.
			AddMember(model, leftMember, leftNode, centerNode, createModelParams.SupportingSectionSeries, createModelParams.SupportingSectionSize, createModelParams.SteelGradeSections, createModelParams.SupportingAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(3556));
			AddMember(model, rightMember, centerNode, rightNode, createModelParams.SupportingSectionSeries, createModelParams.SupportingSectionSize, createModelParams.SteelGradeSections, createModelParams.SupportingAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(3564));
			// Brace1 and brace3 run from their end node into the centre, while brace2 and brace4
			// run from the centre outward.
			AddMember(model, brace1Member, brace1Node, centerNode, createModelParams.SupportedSectionSeries, createModelParams.SupportedSectionSize, createModelParams.SteelGradeSections, createModelParams.SupportedAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(3572));
			AddMember(model, brace2Member, centerNode, brace2Node, createModelParams.SupportedSectionSeries, createModelParams.SupportedSectionSize, createModelParams.SteelGradeSections, createModelParams.SupportedAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(3580));
			AddMember(model, brace3Member, brace3Node, centerNode, createModelParams.SupportedSectionSeries, createModelParams.SupportedSectionSize, createModelParams.SteelGradeSections, createModelParams.SupportedAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(3588));
			AddMember(model, brace4Member, centerNode, brace4Node, createModelParams.SupportedSectionSeries, createModelParams.SupportedSectionSize, createModelParams.SteelGradeSections, createModelParams.SupportedAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(3596));

			// Collects the per-member joint entries that the SNode at the end of CreateModel
			// receives.
			ListContainer<SNodeMember> members = new ListContainer<SNodeMember>(SNodeMemberListHolder.Members);

			StringListContainer leftNeighbours = new StringListContainer(StringListHolder.Labels);
			leftNeighbours.Add(rightMember);
			// Each entry names centerNode first and the member's far node second, and lists its
			// partner as a neighbour.
			members.Add(new SNodeMember(leftMember, BinaryResources.ReadInt32(3604), centerNode, leftNode, (EMemberType)BinaryResources.ReadInt32(3608), "", leftNeighbours));

			StringListContainer rightNeighbours = new StringListContainer(StringListHolder.Labels);
			rightNeighbours.Add(leftMember);
			// The second member of each pair passes the first member's label where the first
			// member of the pair passes an empty string.
			members.Add(new SNodeMember(rightMember, BinaryResources.ReadInt32(3612), centerNode, rightNode, (EMemberType)BinaryResources.ReadInt32(3616), leftMember, rightNeighbours));

			StringListContainer brace1Neighbours = new StringListContainer(StringListHolder.Labels);
			brace1Neighbours.Add(brace2Member);
			// Brace1 and brace2 are neighbours of each other, matching the perpendicular top pair
			// built from the same rotation.
			members.Add(new SNodeMember(brace1Member, BinaryResources.ReadInt32(3620), centerNode, brace1Node, (EMemberType)BinaryResources.ReadInt32(3624), "", brace1Neighbours));

			StringListContainer brace2Neighbours = new StringListContainer(StringListHolder.Labels);
			brace2Neighbours.Add(brace1Member);
			members.Add(new SNodeMember(brace2Member, BinaryResources.ReadInt32(3628), centerNode, brace2Node, (EMemberType)BinaryResources.ReadInt32(3632), brace1Member, brace2Neighbours));

			StringListContainer brace3Neighbours = new StringListContainer(StringListHolder.Labels);
			brace3Neighbours.Add(brace4Member);
			// Brace3 and brace4 form the second pair in the same pattern, with brace4 naming
			// brace3 in the same argument.
			members.Add(new SNodeMember(brace3Member, BinaryResources.ReadInt32(3636), centerNode, brace3Node, (EMemberType)BinaryResources.ReadInt32(3640), "", brace3Neighbours));

			StringListContainer brace4Neighbours = new StringListContainer(StringListHolder.Labels);
			brace4Neighbours.Add(brace3Member);
			members.Add(new SNodeMember(brace4Member, BinaryResources.ReadInt32(3644), centerNode, brace4Node, (EMemberType)BinaryResources.ReadInt32(3648), brace3Member, brace4Neighbours));

			// The joint entry groups all six members around centerNode and belongs to the model.
			model.SNodes.Add(new SNode(createModelParams.SnodeID, model.ID.Value, centerNode, members));
			// The returned model holds seven nodes, six members and one SNode, and all four braces
			// are connected at centerNode.
			return model;
		}

	}
}
