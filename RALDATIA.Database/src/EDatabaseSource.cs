namespace RALDATIA.Database
{
    /// <summary>Sources for data of SectionExtension</summary>
    public enum EDatabaseSource
    {
        /// <summary>No source (for example as default value)</summary>
        Void,

        /// <summary>Definition of section read from standard</summary>
        Standard,

        /// <summary>Definition of section entered by user</summary>
        UserDefined,

        /// <summary>User defined section which belongs to a project</summary>
        Project,

        /// <summary>Database of the CoP program</summary>
        CoP,

        /// <summary>Copy of a database entry</summary>
        Copy,

        /// <summary>Database in the user's documents</summary>
        Documents,

        /// <summary>Item built in the program from other database items</summary>
        SPECIAL_INPUT,
    }
}
