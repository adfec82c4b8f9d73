/*
 * Defines an X-type lattice joint. It reports its joint type and display text, builds two default
 * direction vectors keyed by integer, and creates a structural model of the joint. CreateModel
 * adds three chords and three braces, each named from a resource prefix plus a number read from
 * this configuration. It then joins neighbouring chords and neighbouring braces with four links,
 * records the links as two pairs that point at each other in a member list, and appends that list
 * to the model. The outer brace positions are built from a vector dictionary requested for
 * EDirection.Up.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using devDept.Geometry;
using RALDATIA.ModelBase;
using Singletons;

namespace COP.Model
{
    ///<summary>Class representing an X-joint configuration in a lattice beam model.</summary>
    [DataContract]
    public class LatticeX_JointConfig : LatticeJointConfig
    {
        /// <summary>Ctor.</summary>
        public LatticeX_JointConfig(int id, string name, int selSnodeID, double theta1Deg, double ecc, string steelGradePlates="") :
          base(id, name, selSnodeID, theta1Deg, BinaryResources.ReadDouble(4312), ecc, steelGradePlates)
        {
        }

        /// <inheritdoc/>
        public override EJointConfig Type { get { return EJointConfig.X; } }

        [OnDeserialized]
        private void onDeserialized(StreamingContext c)
        {
        }

        ///<summary>Returns string representation of this object that is supposed to be shown to user.</summary>
        public override string ToString()
        {
            // A fixed resource text is returned, so every X-joint configuration shows the same
            // label whatever its id or name.
            return StringResources.ReadString(2543);
        }

        /// <inheritdoc/>
        public override Dictionary<int, Vector3D> GetDefaultBeamOrBraceVectors(EDirection Z_Positive)
        {
            // The sign flips the angle part of both vectors for the negative direction; the other
            // arguments stay the same.
            double sgn = Z_Positive == EDirection.Up ? BinaryResources.ReadDouble(4132) : BinaryResources.ReadDouble(4124);
            // The dictionary returned here is filled with two entries below, each stored under an
            // integer key read from resources, and is then returned.
            var result = Holder045.Invoke();

            // The same factor is passed with both rotated vectors, so the two entries are treated
            // alike apart from their angle.
            double factor = BinaryResources.ReadDouble(4140);
            // Start and end differ only by the first term, so the two vectors are turned that
            // angle apart about the axis, with the same sign-scaled part added to both.
            double alongX_Start = InstanceHolder0692.Invoke(BinaryResources.ReadDouble(4148)) + InstanceHolder0302.Invoke(this) * sgn;
            // With s as the sign and a as the value read from this, End is a·s and Start is the
            // fixed first term plus a·s; for example a=30 and s=-1 give End -30 and Start equal to
            // the first term minus 30.
            double alongX_End = InstanceHolder0302.Invoke(this) * sgn;

            // One axis is used for both rotations, so the two results differ only by angle and by
            // their own flag.
            var vIdn = Holder014.Invoke();
            // The rotation flag is read separately for each entry, and any nonzero integer counts
            // as true.
            Holder100.Apply(result, BinaryResources.ReadInt32(4156),
              Vector3DConverter.Invoke(VectorHelper.RotateAroundAxis(InstanceHolder0072.Invoke(), vIdn, alongX_Start, BinaryResources.ReadInt32(4160) != 0), factor));
            Holder100.Apply(result, BinaryResources.ReadInt32(4164),
              Vector3DConverter.Invoke(VectorHelper.RotateAroundAxis(InstanceHolder0072.Invoke(), vIdn, alongX_End, BinaryResources.ReadInt32(4168) != 0), factor));

            return result;
        }

        /// <inheritdoc/>
        public override StructuralModel CreateModel(CreateModelParams createModelParams)
        {
            StructuralModel model = Holder070.Invoke(InstanceHolder58.Apply(createModelParams), StringResources.ReadString(2013));
            // SN is appended to every chord, brace and link name below, so all ten names of one
            // joint share the same number.
            int SN = InstanceHolder18.Apply(InstanceHolder138.Invoke(this));
            // Lch is the common second argument of the chords and the middle brace, and the base
            // that the outer braces add to.
            double Lch = InstanceHolder73.Apply(Holder108.Apply(createModelParams));
            double offset = BinaryResources.ReadDouble(4172);

            string chordName1 = SingletonHolder069.Invoke(StringResources.ReadString(2075), SN);
            string chordName2 = SingletonHolder069.Invoke(StringResources.ReadString(2088), SN);
            string chordName3 = SingletonHolder069.Invoke(StringResources.ReadString(2101), SN);
            string braceName1 = SingletonHolder069.Invoke(StringResources.ReadString(2114), SN);
            string braceName2 = SingletonHolder069.Invoke(StringResources.ReadString(2205), SN);
            string braceName3 = SingletonHolder069.Invoke(StringResources.ReadString(2435), SN);
            string linkName1 = SingletonHolder069.Invoke(StringResources.ReadString(2127), SN);
            string linkName2 = SingletonHolder069.Invoke(StringResources.ReadString(2140), SN);
            string linkName3 = SingletonHolder069.Invoke(StringResources.ReadString(2153), SN);
            string linkName4 = SingletonHolder069.Invoke(StringResources.ReadString(2218), SN);

            // Chords one and three receive -offset and +offset as their first argument, mirroring
            // each other about zero, while chord two takes a fixed resource value.
            ResetMarker.Apply(InstanceHolder0842.Apply(model), InstanceHolder33.Invoke(chordName1, -offset, Lch,
              BinaryResources.ReadDouble(4180), ModelParamsReader.Apply(createModelParams), ""));
            ResetMarker.Apply(InstanceHolder0842.Apply(model), InstanceHolder33.Invoke(chordName2, BinaryResources.ReadDouble(4188), Lch,
              BinaryResources.ReadDouble(4196), ModelParamsReader.Apply(createModelParams), ""));
            ResetMarker.Apply(InstanceHolder0842.Apply(model), InstanceHolder33.Invoke(chordName3, offset, Lch,
              BinaryResources.ReadDouble(4204), ModelParamsReader.Apply(createModelParams), ""));

            // Both outer braces take their first, second and third arguments from entries of this
            // one dictionary, so changing the keys read below moves those braces.
            var jointVectors = Holder101.Apply(this, EDirection.Up);
            // The second argument is Lch plus a value taken from one entry, and the third is the
            // negated value read from this plus a value taken from another entry.
            ResetMarker.Apply(InstanceHolder0842.Apply(model), InstanceHolder33.Invoke(braceName1,
              BracketValue.Apply(InstanceHolder070.Apply(jointVectors, BinaryResources.ReadInt32(4216))),
              Lch + InstanceHolder73.Apply(InstanceHolder070.Apply(jointVectors, BinaryResources.ReadInt32(4220))),
              -InstanceHolder0212.Apply(InstanceHolder0552.Invoke(this)) + Holder078.Apply(InstanceHolder070.Apply(jointVectors, BinaryResources.ReadInt32(4224))),
              ModelParamsReader.Apply(createModelParams), ""));
            // The middle brace uses Lch and the negated base value without any vector term, so the
            // outer braces differ from it only by the added vector values.
            ResetMarker.Apply(InstanceHolder0842.Apply(model), InstanceHolder33.Invoke(braceName2, BinaryResources.ReadDouble(4228), Lch,
              -InstanceHolder0212.Apply(InstanceHolder0552.Invoke(this)), ModelParamsReader.Apply(createModelParams), ""));
            ResetMarker.Apply(InstanceHolder0842.Apply(model), InstanceHolder33.Invoke(braceName3,
              BracketValue.Apply(InstanceHolder070.Apply(jointVectors, BinaryResources.ReadInt32(4236))),
              Lch + InstanceHolder73.Apply(InstanceHolder070.Apply(jointVectors, BinaryResources.ReadInt32(4240))),
              -InstanceHolder0212.Apply(InstanceHolder0552.Invoke(this)) + Holder078.Apply(InstanceHolder070.Apply(jointVectors, BinaryResources.ReadInt32(4244))),
              ModelParamsReader.Apply(createModelParams), ""));

            // Both chord links take the same set of parameter values and differ only in the
            // members they join and the trailing resource double.
            RelayValue.Invoke(this, model, linkName1, chordName1, chordName2,
              InstanceHolder144.Apply(createModelParams), InstanceHolder015.Apply(createModelParams), InstanceHolder069.Apply(createModelParams),
              InstanceHolder127.Apply(createModelParams), SingletonHolder089.Apply(createModelParams), BinaryResources.ReadDouble(4248));
            RelayValue.Invoke(this, model, linkName2, chordName2, chordName3,
              InstanceHolder144.Apply(createModelParams), InstanceHolder015.Apply(createModelParams), InstanceHolder069.Apply(createModelParams),
              InstanceHolder127.Apply(createModelParams), SingletonHolder089.Apply(createModelParams), BinaryResources.ReadDouble(4256));
            // Brace links use a different set of parameters from chord links for their sixth,
            // seventh and ninth arguments.
            RelayValue.Invoke(this, model, linkName3, braceName1, braceName2,
              InstanceHolder19.Apply(createModelParams), InstanceHolder1262.Apply(createModelParams), InstanceHolder069.Apply(createModelParams),
              Holder089.Apply(createModelParams), SingletonHolder089.Apply(createModelParams), BinaryResources.ReadDouble(4264));
            RelayValue.Invoke(this, model, linkName4, braceName2, braceName3,
              InstanceHolder19.Apply(createModelParams), InstanceHolder1262.Apply(createModelParams), InstanceHolder069.Apply(createModelParams),
              Holder089.Apply(createModelParams), SingletonHolder089.Apply(createModelParams), BinaryResources.ReadDouble(4272));

            // The four link entries added below are collected here and passed to the model
            // together at the end.
            ListContainer<SNodeMember> memberList = SingletonHolder004.Invoke(SNodeMemberListHolder.Members);

            // Each link entry gets a list naming its partner: link one lists link two and link two
            // lists link one, and links three and four name each other the same way.
            StringListContainer str = InstanceHolder1332.Invoke(StringListHolder.Labels);
            StringListAdder.Apply(str, linkName2);
            SingletonHolder076.Apply(memberList, InstanceHolder142.Invoke(linkName1, BinaryResources.ReadInt32(4280), chordName2, chordName1,
              (EMemberType)BinaryResources.ReadInt32(4284), "", str));

            StringListContainer strDiagonal1StringList = InstanceHolder1332.Invoke(StringListHolder.Labels);
            StringListAdder.Apply(strDiagonal1StringList, linkName1);
            // This entry also passes linkName1 in the string slot where the entry for link one
            // passes an empty string, so only the second link of each pair refers back to the
            // first.
            SingletonHolder076.Apply(memberList, InstanceHolder142.Invoke(linkName2, BinaryResources.ReadInt32(4288), chordName2, chordName3,
              (EMemberType)BinaryResources.ReadInt32(4292), linkName1, strDiagonal1StringList));

            StringListContainer strDiagonal2StringList = InstanceHolder1332.Invoke(StringListHolder.Labels);
            StringListAdder.Apply(strDiagonal2StringList, linkName4);
            // In every entry the shared middle member (chordName2 or braceName2) comes first and
            // the outer member second.
            SingletonHolder076.Apply(memberList, InstanceHolder142.Invoke(linkName3, BinaryResources.ReadInt32(4296), braceName2, braceName1,
              (EMemberType)BinaryResources.ReadInt32(4300), "", strDiagonal2StringList));

            StringListContainer strDiagonal3StringList = InstanceHolder1332.Invoke(StringListHolder.Labels);
            StringListAdder.Apply(strDiagonal3StringList, linkName3);
            SingletonHolder076.Apply(memberList, InstanceHolder142.Invoke(linkName4, BinaryResources.ReadInt32(4304), braceName2, braceName3,
              (EMemberType)BinaryResources.ReadInt32(4308), linkName3, strDiagonal3StringList));

            // The member list is appended together with chordName2 and a number derived from the
            // model, after all members and links already exist in the model.
            ModelAppender.Apply(ModelHandleProvider.Apply(model), InstanceHolder0192.Invoke(SingletonHolder028.Apply(createModelParams),
              InstanceHolder18.Apply(InstanceHolder1342.Apply(model)), chordName2, memberList));
            return model;
        }
    }
}
