/*
 * Declares assembly-level attributes that let an assembly record its release stage and number,
 * several web links, a distributor contact and a company website. Each attribute only stores the
 * values given to its constructor in public fields, without validation.
 */
using System;


namespace RALDATIA.Library.BaseApplication
{
    /// <summary>
    /// AttributeTargets.Assembly means it can only be written in the form [assembly:
    /// AssemblyReleaseType(...)].
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]  // Just have once in Assembly.
    public class AssemblyReleaseType: Attribute
    {
        /// <summary>
        /// Underlying values follow declaration order, Alpha = 0 up to Final = 3, so numeric
        /// comparisons rank stages in that order.
        /// </summary>
        public enum EAssemblyReleaseType { Alpha, Beta, RC, Final }

        /// <summary>Release numbers kept for builds without a release type attribute (hidden data, not filled here).</summary>
        public static class ReleaseTypeNumbers { public static UInt32 ReleaseVersion; public static UInt32 Undefined; }

        public EAssemblyReleaseType ReleaseType;
        /// <summary>
        /// Accepts any UInt32 from 0 to 4294967295; no range is enforced.
        /// </summary>
        public UInt32 Number;

        /// <summary>
        /// Stores both arguments unchanged, so (Beta, 2) yields ReleaseType Beta and Number 2.
        /// </summary>
        public AssemblyReleaseType(EAssemblyReleaseType aAssemblyReleaseType, UInt32 aNumber)
        {
            ReleaseType = aAssemblyReleaseType;
            Number = aNumber;
        }
    }


    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]  // Just have once in Assembly.
    public class ApplicationUpdateDownloadInfo: Attribute
    {
        public string WebLink;
        /// <summary>
        /// The link is kept as given; null or empty strings are accepted.
        /// </summary>
        public ApplicationUpdateDownloadInfo(string aWebLink) { WebLink = aWebLink; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]  // Just have once in Assembly.
    public class ApplicationReleaseHistoryInfo : Attribute
    {
        public string WebLink;
        public ApplicationReleaseHistoryInfo(string aWebLink) { WebLink = aWebLink; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]  // Just once in Assembly.
    public class ApplicationUpdateDownloadInfoForDevelopers: Attribute
    {
        public string WebLink;
        public ApplicationUpdateDownloadInfoForDevelopers(string aWebLink) { WebLink = aWebLink; }
    }
    /// <summary>
    /// This is a distinct type, so an assembly may carry it alongside each of the other link
    /// attributes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]  // Just once in Assembly.
    public class ApplicationUpdateDownloadInfoForDevSite: Attribute
    {
        public string WebLink;
        public ApplicationUpdateDownloadInfoForDevSite(string aWebLink) { WebLink = aWebLink; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]  // Just once in Assembly.
    public class ApplicationDistributorContact : Attribute
    {
        public string Contact;
        /// <summary>
        /// The contact text is stored verbatim with no format check.
        /// </summary>
        public ApplicationDistributorContact(string aContact){ Contact = aContact; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]  // Just once in Assembly.
    public class ApplicationCompanyWebsite : Attribute
    {
        public string Website;
        /// <summary>
        /// The website string is stored as passed, without validation.
        /// </summary>
        public ApplicationCompanyWebsite(string aWebsite){ Website = aWebsite; }
    }



}
