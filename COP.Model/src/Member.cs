/*
 * Describes one structural member for DataContract serialization: its name and caption, the two
 * node names it spans, the names of its two partial-restraint and two eccentricity entries, its
 * section and steel grade, and its rotation settings, all held in container objects. The
 * constructor fills these and registers the member with any given load cases through
 * AddInternalForces.
 */
using RALDATIA.ModelBase;
using System;
using System.Runtime.Serialization;
using Singletons;

namespace COP.Model
{
    [DataContract]
    public class Member
    {
        [DataMember]
        public StringContainer Name { get; private set; }
        [DataMember]
        public StringContainer Caption { get; private set; }

        //Name of whole nodes
        [DataMember]
        public StringContainer Node1 { get; private set; }
        [DataMember]
        public StringContainer Node2 { get; private set; }
        //Name of partially restrained (PR) nodes
        [DataMember]
        public StringContainer Restr1 { get; private set; }
        [DataMember]
        public StringContainer Restr2 { get; private set; }
        //Name of eccentricities
        [DataMember]
        public StringContainer Ecc1 { get; private set; }
        [DataMember]
        public StringContainer Ecc2 { get; private set; }

        [DataMember]
        public StringContainer SectionSeries { get; private set; }
        [DataMember]
        public StringContainer SectionSize { get; private set; }
        [DataMember]
        public StringContainer SteelGrade { get; private set; }
        
        /// <summary>
        /// Removes every occurrence of one resource string from the grade, then takes a substring
        /// whose start and length come from binary resources; Substring throws
        /// ArgumentOutOfRangeException if the remaining text is too short.
        /// </summary>
        public string EC3SteelGrade => SteelGrade.Value.Replace(StringResources.ReadString(508), "")
            .Substring(BinaryResources.ReadInt32(7972), BinaryResources.ReadInt32(7976));

        [DataMember]
        public BoolContainer IsRot90 { get; private set; }
        [DataMember]
        public DoubleContainer RotXBase { get; private set; }

        /// <summary>
        /// Not a data member: new objects start with an empty string, but after deserialization it
        /// is null because field initializers do not run.
        /// </summary>
        public string CoP2Name { get; set; } = "";

        public Member(string name, string node1, string node2, 
            string sectionSeries, string sectionSize, string steelGrade, ListContainer<LoadCase> loadCases, string ecc1, string ecc2,
            string restr1, string restr2, double rotXBase = 0.0, string caption = "") 
        {
            // The RotXBase container starts at PrecisionCalc.RotXBase and receives the rotXBase
            // argument at the end of the constructor.
            IsRot90 = new BoolContainer(BinaryResources.ReadInt32(7980) != 0);
            RotXBase = new DoubleContainer(PrecisionCalc.RotXBase);

            Name = new StringContainer(name);
            Node1 = new StringContainer(node1);
            Node2 = new StringContainer(node2);
            SectionSeries = new StringContainer(sectionSeries);
            SectionSize = new StringContainer(sectionSize);
            SteelGrade = new StringContainer(steelGrade);
            Caption = new StringContainer(caption);

            if(loadCases != null)
            {
                // Each load case receives this member before Ecc1, Ecc2, Restr1 and Restr2 are
                // assigned, so those properties are still null during AddInternalForces.
                foreach (var loadCase in loadCases)
                {
                    loadCase.AddInternalForces(this);
                }
            }

            Ecc1 = new StringContainer(ecc1);
            Ecc2 = new StringContainer(ecc2);
            Restr1 = new StringContainer(restr1);
            Restr2 = new StringContainer(restr2);

            RotXBase.Value = rotXBase;
        }

        [OnDeserialized]
        void OnDeserialized(StreamingContext ctx)
        {
        }
    }
}
