/*
 * Holds a fixed set of inputs: a Z direction, load cases, two integer IDs, an origin point, a
 * section series, size and Z alignment for each of two blocks (supported and supporting), and
 * steel grade names for sections and plates. The constructor assigns every value once to a
 * readonly field, and get-only properties expose them, so an instance's values cannot be replaced
 * after it is built.
 */
namespace COP.Model
{
    public class CreateModelParams
    {
        private readonly EDirection m_zPositive;
        private readonly RALDATIA.ModelBase.ListContainer<LoadCase> m_loadCases;
        private readonly int m_modelID;
        private readonly int m_snodeID;
        private readonly devDept.Geometry.Point3D m_origin;
        private readonly string m_supportedSectionSeries;
        private readonly string m_supportedSectionSize;
        private readonly EAlign m_supportedAlignZ;
        private readonly string m_supportingSectionSeries;
        private readonly string m_supportingSectionSize;
        private readonly EAlign m_supportingAlignZ;
        private readonly string m_steelGradeSections;
        private readonly string m_steelGradePlates;

        /// <summary>
        /// Only the first five arguments are required. When omitted, the section series, size and
        /// grade settings default to empty strings and both alignments default to EAlign.Center.
        /// </summary>
        public CreateModelParams(
            EDirection zPositive,
            RALDATIA.ModelBase.ListContainer<LoadCase> _loadCases,
            int _modelID,
            int _snodeID,
            devDept.Geometry.Point3D _origin,
            string supportedSectionSeries = "", // default section for supported block
            string supportedSectionSize = "",
            EAlign supportedAlignZ = EAlign.Center, // default justification for supported block
            string supportingSectionSeries = "", // default section for supporting block
            string supportingSectionSize = "",
            EAlign supportingAlignZ = EAlign.Center, // default justification for supporting block
            string steelGradeSections = "", // default steel grade for sections
            string steelGradePlates = "")  // default steel grade for plates
        {
            // Arguments are stored exactly as passed, with no validation, so null load cases, null
            // strings and any integer IDs are accepted here.
            m_zPositive = zPositive;
            m_loadCases = _loadCases;
            m_modelID = _modelID;
            m_snodeID = _snodeID;
            m_origin = _origin;
            m_supportedSectionSeries = supportedSectionSeries;
            m_supportedSectionSize = supportedSectionSize;
            m_supportedAlignZ = supportedAlignZ;
            m_supportingSectionSeries = supportingSectionSeries;
            m_supportingSectionSize = supportingSectionSize;
            m_supportingAlignZ = supportingAlignZ;
            m_steelGradeSections = steelGradeSections;
            m_steelGradePlates = steelGradePlates;
        }

        /// <summary>
        /// Each property returns its field directly; with no setters and readonly backing fields,
        /// these values stay as the constructor set them.
        /// </summary>
        public EDirection Z_Positive => m_zPositive;

        public RALDATIA.ModelBase.ListContainer<LoadCase> LoadCases => m_loadCases;

        public int ModelID => m_modelID;

        public int SnodeID => m_snodeID;

        public devDept.Geometry.Point3D Origin => m_origin;

        public string SupportedSectionSeries => m_supportedSectionSeries;

        public string SupportedSectionSize => m_supportedSectionSize;

        /// <summary>
        /// The supported and supporting blocks each carry their own series, size and Z alignment,
        /// and each of these defaults independently of the other block's.
        /// </summary>
        public EAlign SupportedAlignZ => m_supportedAlignZ;

        public string SupportingSectionSeries => m_supportingSectionSeries;

        public string SupportingSectionSize => m_supportingSectionSize;

        public EAlign SupportingAlignZ => m_supportingAlignZ;

        public string SteelGradeSections => m_steelGradeSections;

        public string SteelGradePlates => m_steelGradePlates;
    }
}
