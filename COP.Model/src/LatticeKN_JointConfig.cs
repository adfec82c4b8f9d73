/*
 * Describes a KN lattice joint. It holds a chord division plate whose section sizes are reset from
 * binary resources after deserialization. It computes direction vectors for the top and bottom
 * chord from the pitch tables and the eccentricity, and builds a small structural model around the
 * selected node. CreateModel calls GetDefaultBeamOrBraceVectors with the upward direction to place
 * the outer brace nodes, then adds chord and brace nodes, four members and one SNode anchored at
 * the chord centre. Nodes, members and the SNode refer to each other only through name strings
 * formatted from the selected node ID.
 */
using devDept.Geometry;
using COP.Model;
using RALDATIA.ModelBase;
using Singletons;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using static COP.Model.JointVectorTables;

namespace COP.Model
{
    /// <summary>
    /// Adds a chord division plate to the settings inherited from LatticeJointConfig and reports
    /// EJointConfig.KN as its type.
    /// </summary>
    [DataContract]
    public class LatticeKN_JointConfig : LatticeJointConfig
    {
        public LatticeKN_JointConfig(int id, string name, int selSnodeID, double theta1Deg, double theta2Deg, double ecc, string steelGradePlates = "") : base(id, name, selSnodeID, theta1Deg, theta2Deg, ecc, steelGradePlates)
        {
            // Every instance built here gets a single fillet-welded plate using the steel grade
            // that is also passed to the base class; its first argument comes from the binary
            // resources.
            this.ChordDivPlate = new SupplementaryPlate(BinaryResources.ReadInt32(8292), "", steelGradePlates, EWeldType.FilletSingle);
        }
        public override EJointConfig Type => EJointConfig.KN;
        #region パラメータ
        /// <summary>
        /// 上弦材・下弦材 取り合い部の分割プレート
        /// </summary>
        [DataMember]
        public SupplementaryPlate ChordDivPlate { get; private set; }
        #endregion パラメータ

        #region デシリアライズ時の処理

        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            // Runs after the data members are restored and replaces all eight width and height
            // values of Sec1 to Sec4 with resource values, so sizes stored in the serialized data
            // for these sections are not kept; ChordDivPlate must be non-null here or the first
            // assignment throws NullReferenceException.
            ChordDivPlate.Sec1.Width = BinaryResources.ReadDouble(8032);
            ChordDivPlate.Sec1.Height = BinaryResources.ReadDouble(8040);
            ChordDivPlate.Sec2.Width = BinaryResources.ReadDouble(8048);
            ChordDivPlate.Sec2.Height = BinaryResources.ReadDouble(8056);
            ChordDivPlate.Sec3.Width = BinaryResources.ReadDouble(8064);
            ChordDivPlate.Sec3.Height = BinaryResources.ReadDouble(8072);
            ChordDivPlate.Sec4.Width = BinaryResources.ReadDouble(8080);
            ChordDivPlate.Sec4.Height = BinaryResources.ReadDouble(8088);
        }
        #endregion デシリアライズ時の処理

        public override string ToString()
        {
            // The display text comes from the string resources, not from the name passed to the
            // constructor.
            return StringResources.ReadString(9419);
        }

        public override Dictionary<int, Vector3D> GetDefaultBeamOrBraceVectors(EDirection Z_Positive)
        {
            var retVectors = new Dictionary<int, Vector3D>();

            // dirVec is +1 for EDirection.Up and -1 for any other value, which decides which of
            // the two offsets gains the eccentricity.
            double dirVec = (Z_Positive == EDirection.Up) ? 1 : -1;

            var theta1Deg = this.Theta1Deg;
            var theta2Deg = this.Theta2Deg;

            // Example: with |PITT_Normal| = 300, |PITT_Normal_Op| = 250, eccentricity 20 and Up,
            // pittPosi = 320 and pittPosiOp = 230; with Down they become 280 and 270. Conf_NodeID
            // must be a valid index into both tables.
            var pittPosi = Math.Abs(PITT_Normal[Conf_NodeID]) + Eccentricity.Value * dirVec;
            var pittPosiOp = Math.Abs(PITT_Normal_Op[Conf_NodeID]) - Eccentricity.Value * dirVec;

            #region ■ベクトルを求める
            //上弦材-下弦材
            var v = new Vector3D(0, 0, 0);
            // Both vectors start from the same zero vector v and differ only in the offset and
            // angle passed in; the last argument to GetCenterPoint is false only when Conf_NodeID
            // is 2.
            retVectors[Const.ID_TopChord_Ichi] = VectorHelper.GetAdjustedVector(

                GetCenterPoint(v, pittPosi, Conf_NodeID != 2),

                new Vector3D(
                    v.X, v.Y, v.Z), theta1Deg);

            retVectors[Const.ID_BottomChord_Ichi] = VectorHelper.GetAdjustedVector(

                GetCenterPoint(v, pittPosiOp, Conf_NodeID != 2),

                new Vector3D(v.X,
                             v.Y,
                             v.Z), theta2Deg);
            #endregion

            // The dictionary has at most two entries, keyed by Const.ID_TopChord_Ichi and
            // Const.ID_BottomChord_Ichi.
            return retVectors;
        }

        public override StructuralModel CreateModel(CreateModelParams createModelParams)
        {
            var model = new StructuralModel(createModelParams.ModelID, StringResources.ReadString(2013));

            // The node ID is formatted into every node and member name below, and Value is read
            // without a null check.
            int nodeId = this.SelectedSNodeUniqueID.Value;
            double baseY = createModelParams.Origin.Y;
            // The chord start and end nodes sit at -chordHalfLength and +chordHalfLength in X, so
            // a half length of 500 gives a chord span of 1000, symmetric about X = 0.
            double chordHalfLength = BinaryResources.ReadDouble(8152);

            // 節点名・部材名
            var chordStartName = string.Format(StringResources.ReadString(2075), nodeId);
            // Nodes, members and the SNode are matched only by these strings, so two formats
            // yielding the same text for one node ID would link the wrong objects.
            var chordCenterName = string.Format(StringResources.ReadString(2088), nodeId);
            var chordEndName = string.Format(StringResources.ReadString(2101), nodeId);
            var braceStartName = string.Format(StringResources.ReadString(2114), nodeId);
            var braceCenterName = string.Format(StringResources.ReadString(2205), nodeId);
            var braceEndName = string.Format(StringResources.ReadString(2435), nodeId);
            var chordMember1Name = string.Format(StringResources.ReadString(2127), nodeId);
            var chordMember2Name = string.Format(StringResources.ReadString(2140), nodeId);
            var braceMember1Name = string.Format(StringResources.ReadString(2153), nodeId);
            var braceMember2Name = string.Format(StringResources.ReadString(2218), nodeId);

            // 弦材の節点
            model.Nodes.Add(new Node(chordStartName, -chordHalfLength, baseY, BinaryResources.ReadDouble(8160), createModelParams.Z_Positive, ""));
            model.Nodes.Add(new Node(chordCenterName, BinaryResources.ReadDouble(8168), baseY, BinaryResources.ReadDouble(8176), createModelParams.Z_Positive, ""));
            model.Nodes.Add(new Node(chordEndName, chordHalfLength, baseY, BinaryResources.ReadDouble(8184), createModelParams.Z_Positive, ""));

            // 斜材の節点
            var nodes = this.GetDefaultBeamOrBraceVectors(EDirection.Up);
            // Brace nodes are shifted by -Eccentricity.Value in Z, the same offset as the brace
            // centre node. This keeps the brace working point at the eccentricity below the chord.
            model.Nodes.Add(new Node(braceStartName,
                nodes[BinaryResources.ReadInt32(8196)].X,
                baseY + nodes[BinaryResources.ReadInt32(8200)].Y,
                -Eccentricity.Value + nodes[BinaryResources.ReadInt32(8204)].Z,
                createModelParams.Z_Positive, ""));
            // The centre brace node takes only the eccentricity offset in Z. The outer brace nodes
            // take X, Y and Z from vectors computed for EDirection.Up, whatever
            // createModelParams.Z_Positive is.
            model.Nodes.Add(new Node(braceCenterName, BinaryResources.ReadDouble(8208), baseY, -Eccentricity.Value, createModelParams.Z_Positive, ""));
            // Each key read here must match a key of the returned dictionary, or the indexer
            // throws KeyNotFoundException.
            model.Nodes.Add(new Node(braceEndName,
                nodes[BinaryResources.ReadInt32(8216)].X,
                baseY + nodes[BinaryResources.ReadInt32(8220)].Y,
                -Eccentricity.Value + nodes[BinaryResources.ReadInt32(8224)].Z,
                createModelParams.Z_Positive, ""));

            // 部材断面
            AddMember(model, chordMember1Name, chordStartName, chordCenterName,
                createModelParams.SupportingSectionSeries, createModelParams.SupportingSectionSize, createModelParams.SteelGradeSections,
                createModelParams.SupportingAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(8228));
            AddMember(model, chordMember2Name, chordCenterName, chordEndName,
                createModelParams.SupportingSectionSeries, createModelParams.SupportingSectionSize, createModelParams.SteelGradeSections,
                createModelParams.SupportingAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(8236));
            // Brace members switch to the supported section series, size and Z alignment, while
            // the steel grade and load cases stay shared with the chord members.
            AddMember(model, braceMember1Name, braceStartName, braceCenterName,
                createModelParams.SupportedSectionSeries, createModelParams.SupportedSectionSize, createModelParams.SteelGradeSections,
                createModelParams.SupportedAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(8244));
            AddMember(model, braceMember2Name, braceCenterName, braceEndName,
                createModelParams.SupportedSectionSeries, createModelParams.SupportedSectionSize, createModelParams.SteelGradeSections,
                createModelParams.SupportedAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(8252));

            // 部材
            var members = new ListContainer<SNodeMember>()
            {
                new SNodeMember(chordMember1Name, BinaryResources.ReadInt32(8260), chordCenterName, chordStartName, EMemberType.Supporting, "",
                    new StringListContainer() { chordMember2Name }),
                new SNodeMember(chordMember2Name, BinaryResources.ReadInt32(8268), chordCenterName, chordEndName, EMemberType.Supporting, chordMember1Name,
                    new StringListContainer() { chordMember1Name }),
                new SNodeMember(braceMember1Name, BinaryResources.ReadInt32(8276), braceCenterName, braceStartName, EMemberType.Supported, ""),
                new SNodeMember(braceMember2Name, BinaryResources.ReadInt32(8284), braceCenterName, braceEndName, EMemberType.Supported, ""),
            };

            // The joint is anchored at the chord centre node. All four members start from a centre
            // node, and each chord member lists the other chord member.
            model.SNodes.Add(new SNode(createModelParams.SnodeID, model.ID.Value, chordCenterName, members));

            // The model carries the six nodes and the single SNode built here, plus whatever the
            // four AddMember calls add.
            return model;
        }

    }
}
