/*
 * Exposes read-only facts about one registered assembly, read from its standard and custom
 * assembly attributes, together with a few run-time flags that callers set during startup. Init
 * must run first; until then, or if it is given a null assembly, every attribute-based getter
 * returns a fixed default, such as an empty string, Final, a zero date or a 0.0 version, instead
 * of throwing. Each getter looks up its attribute again on every call, and nothing is cached.
 * GetApplicationFullVersion combines the version, the release-type properties and the start-mode
 * flags into one display string.
 */
using System;
using System.Reflection;
using RALDATIA.Library.Language;

namespace RALDATIA.Library.BaseApplication
{
    public static class CAppInfo
    {
        /// <summary>
        /// Set only by Init. The getters ignore it and test CurrentAssembly instead, so calling
        /// Init with a null assembly still sets this to true while every getter returns its
        /// default.
        /// </summary>
        public static bool Initiated;

        private static Assembly CurrentAssembly;
        private static int     FFileVersion;
        private static string  FApplicationEdition = string.Empty;
        /// <summary>
        /// Holds a single mode, so the Developer, DevSite and Batch flags below can never be true
        /// at the same time.
        /// </summary>
        private static EStartMode StartAs = EStartMode.Normal;

        /// <summary>
        /// Calling this again replaces the assembly and file version. Nothing here prevents a
        /// second call.
        /// </summary>
        public static void Init(Assembly aAssembly, int aFileVersion)
        {
            CurrentAssembly = aAssembly;
            FFileVersion = aFileVersion;
            Initiated = true;
        }


        public static int FileVersion { get { return FFileVersion; } }
        /// <summary>
        /// The getter returns only the last character of the stored value, so after setting "Pro"
        /// it reads "o". A value of zero or one character comes back unchanged.
        /// </summary>
        public static string Edition
        {
            get
            {
                if (FApplicationEdition.Length <= 1)
                    return FApplicationEdition;

                return FApplicationEdition.Substring(FApplicationEdition.Length - 1);
                
            }

            set
            {
                FApplicationEdition = value;
            }
        }

        public static string ApplicationTitle
        {
            get
            {
                if (CurrentAssembly==null) return "";

                AssemblyTitleAttribute cAssemblyTitle = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(CurrentAssembly, typeof(AssemblyTitleAttribute));

                // The fallback differs by case: an empty string when no assembly is registered,
                // and the fixed "HelperLib ()" when the assembly has no title attribute.
                return cAssemblyTitle != null ? cAssemblyTitle.Title : "HelperLib ()";
            }
        }

        public static string ApplicationLegacyTitle
        {
            get
            {
                if (CurrentAssembly == null) return "";

                AssemblyLegacyTitle cAssemblyTitle = (AssemblyLegacyTitle)Attribute.GetCustomAttribute(CurrentAssembly, typeof(AssemblyLegacyTitle));
                
                return cAssemblyTitle != null ? cAssemblyTitle.LegacyTitle : "" ;
            }
        }

        public static string ApplicationDescription
        {
            get
            {
                if (CurrentAssembly == null) return "";

                AssemblyDescriptionAttribute cAssemblyDesc = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(CurrentAssembly, typeof(AssemblyDescriptionAttribute));
                return cAssemblyDesc != null ? cAssemblyDesc.Description : "";
            }
        }

        public static string ApplicationCompany
        {
            get
            {
                if (CurrentAssembly == null) return "";

                AssemblyCompanyAttribute cAssemblyComp = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute( CurrentAssembly, typeof( AssemblyCompanyAttribute ) );

                return cAssemblyComp != null ? cAssemblyComp.Company : "";
            }
        }

        public static string ApplicationProduct
        {
            get
            {
                if (CurrentAssembly == null) return "";

                AssemblyProductAttribute cAssemblyProduct = (AssemblyProductAttribute)Attribute.GetCustomAttribute(CurrentAssembly, typeof(AssemblyProductAttribute));
                return cAssemblyProduct != null ? cAssemblyProduct.Product : "";
            }
        }
        public static string ApplicationCopyright
        {
            get
            {
                if (CurrentAssembly == null) return "";

                AssemblyCopyrightAttribute cAssemblyCopy = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(CurrentAssembly, typeof(AssemblyCopyrightAttribute));
                return cAssemblyCopy != null ? cAssemblyCopy.Copyright : "";
            }
        }

        /// <summary>
        /// Each of these three calls isReleaseType, so each read performs its own attribute lookup.
        /// </summary>
        public static bool ApplicationIsAlpha                  { get { return isReleaseType( AssemblyReleaseType.EAssemblyReleaseType.Alpha ); } }
        public static bool ApplicationIsBeta                   { get { return isReleaseType( AssemblyReleaseType.EAssemblyReleaseType.Beta ); } }
        public static bool ApplicationIsReleaseCandidate       { get { return isReleaseType( AssemblyReleaseType.EAssemblyReleaseType.RC ); } }

        public static AssemblyReleaseType.EAssemblyReleaseType ReleaseType
        {
            get
            {
                // When nothing is registered, or the attribute is absent, the assembly is treated
                // as a final release.
                if (CurrentAssembly == null)                                    return AssemblyReleaseType.EAssemblyReleaseType.Final;

                AssemblyReleaseType cAssemblyReleaseType = (AssemblyReleaseType)Attribute.GetCustomAttribute(CurrentAssembly, typeof(AssemblyReleaseType));

                return cAssemblyReleaseType != null ? cAssemblyReleaseType.ReleaseType : AssemblyReleaseType.EAssemblyReleaseType.Final;
            }
        }
        /// <summary>
        /// The two fallbacks differ: with no assembly the result is the ReleaseVersion number, but
        /// with an assembly that lacks the attribute it is Undefined.
        /// </summary>
        public static UInt32 ReleaseTypeNumber
        {
            get
            {
                if (CurrentAssembly == null)                        return (UInt32)AssemblyReleaseType.ReleaseTypeNumbers.ReleaseVersion;

                AssemblyReleaseType cAssemblyReleaseType = (AssemblyReleaseType)Attribute.GetCustomAttribute(CurrentAssembly, typeof(AssemblyReleaseType));

                return cAssemblyReleaseType != null ? cAssemblyReleaseType.Number : (UInt32)AssemblyReleaseType.ReleaseTypeNumbers.Undefined;
            }
        }


        /// <summary>
        /// Returns true only when an assembly is registered, it carries the release-type attribute,
        /// and that attribute's type equals the argument. Every other case yields false.
        /// </summary>
        private static bool isReleaseType(AssemblyReleaseType.EAssemblyReleaseType aReleaseType)
        {
            if (CurrentAssembly == null) return false;

            AssemblyReleaseType cAssemblyReleaseType = (AssemblyReleaseType)Attribute.GetCustomAttribute(CurrentAssembly, typeof(AssemblyReleaseType));

            return cAssemblyReleaseType != null ? cAssemblyReleaseType.ReleaseType == aReleaseType : false;
        }

        /// <summary>
        /// Unlike the other release properties, this does not consult CurrentAssembly, so it works
        /// before Init as well.
        /// </summary>
        public static bool     ApplicationIsDEBUG              { get { return AssemblyReleaseDebug.ReleaseIsInDEBUGMode(); } }

        /// <summary>
        /// Later calls overwrite earlier ones. The default is Normal, under which all three mode
        /// flags below are false.
        /// </summary>
        public static void      SetStartMode(EStartMode startMode) { StartAs = startMode; }
        public static bool     ApplicationIsDeveloperVersion    { get { return StartAs == EStartMode.Developer; } }
        public static bool     ApplicationIsDevSite             { get { return StartAs == EStartMode.DevSite; } }
        public static bool     ApplicationIsBatch               { get { return StartAs == EStartMode.Batch; } }
        private static bool     FRunAsPortable = false;
        /// <summary>
        /// One-way switch: nothing here resets the flag to false once it is set.
        /// </summary>
        public static void     SetRunAsPortable() { FRunAsPortable = true; }
        public static bool     RunAsVMPortable { get { return FRunAsPortable; } }

        /// <summary>
        /// The array is ordered day, month, year, so index 0 is the day. When there is no assembly
        /// or no attribute, all three elements are zero.
        /// </summary>
        public static int[]    ApplicationReleaseDate
        {
            get
            {
                if (CurrentAssembly == null) return new int[3];
           
                AssemblyReleaseDate cAssemblyReleaseData = (AssemblyReleaseDate)Attribute.GetCustomAttribute(CurrentAssembly, typeof(AssemblyReleaseDate));

                if (cAssemblyReleaseData != null)
                {
                    int[] releaseDate = new int[3];

                    releaseDate[0] = cAssemblyReleaseData.Day;
                    releaseDate[1] = cAssemblyReleaseData.Month;
                    releaseDate[2] = cAssemblyReleaseData.Year;
                    return releaseDate;
                }
                else
                {
                    return new int[3];
                }
            }
        }

        public static string ApplicationKey
        {
            get
            {
                if (CurrentAssembly == null) return "";

                AssemblyKey cAssemblyKey = (AssemblyKey)Attribute.GetCustomAttribute(CurrentAssembly, typeof(AssemblyKey));

                return cAssemblyKey != null ? cAssemblyKey.Key : "";
            }
        }

        public static string   ApplicationFullVersion { get { return GetApplicationFullVersion( 3 ); } }

        /// <summary>
        /// The next five properties share one pattern: look up an attribute on the registered
        /// assembly and return one of its fields, or an empty string when the assembly or the
        /// attribute is missing.
        /// </summary>
        public static string   UpdateDownloadInfo
        {
            get
            {
                if (CurrentAssembly == null) return "";

                ApplicationUpdateDownloadInfo cAppUpdateDownloadInfo = (ApplicationUpdateDownloadInfo)Attribute.GetCustomAttribute(CurrentAssembly, typeof(ApplicationUpdateDownloadInfo));

                if (cAppUpdateDownloadInfo != null)
                {
                    return cAppUpdateDownloadInfo.WebLink;
                }
                else
                {
                    return "";
                }
            }
        }

        public static string ReleaseHistoryLinkInfo
        {
            get
            {
                if (CurrentAssembly == null) return "";

                ApplicationReleaseHistoryInfo cAppReleaseHistoryInfo = (ApplicationReleaseHistoryInfo)Attribute.GetCustomAttribute(CurrentAssembly, typeof(ApplicationReleaseHistoryInfo));

                if (cAppReleaseHistoryInfo != null)
                {
                    return cAppReleaseHistoryInfo.WebLink;
                }
                else
                {
                    return "";
                }
            }
        }

        public static string   UpdateDownloadInfoForDevelopers
        {
            get
            {
                if (CurrentAssembly == null) return "";

                ApplicationUpdateDownloadInfoForDevelopers cAppUpdateDownloadInfoForDevelopers = (ApplicationUpdateDownloadInfoForDevelopers)Attribute.GetCustomAttribute(CurrentAssembly, typeof(ApplicationUpdateDownloadInfoForDevelopers));

                if( cAppUpdateDownloadInfoForDevelopers != null )
                {
                    return cAppUpdateDownloadInfoForDevelopers.WebLink ;
                }
                else
                {
                    return "";
                }
            }
        }
        
        public static string UpdateDownloadInfoForDevSite
        {
            get
            {
                if (CurrentAssembly == null) return "";
                
                ApplicationUpdateDownloadInfoForDevSite cAppUpdateDownloadInfoForDevSite = (ApplicationUpdateDownloadInfoForDevSite)Attribute.GetCustomAttribute(CurrentAssembly, typeof(ApplicationUpdateDownloadInfoForDevSite));

                if (cAppUpdateDownloadInfoForDevSite != null)
                {
                    return cAppUpdateDownloadInfoForDevSite.WebLink;
                }
                else
                {
                    return "";
                }
            }
        }

        public static string   ApplicationDistributorContact
        {
            get
            {
                if (CurrentAssembly == null) return "";

                ApplicationDistributorContact cAppDisCon = (ApplicationDistributorContact)Attribute.GetCustomAttribute(CurrentAssembly, typeof(ApplicationDistributorContact));

                if (cAppDisCon != null)
                {
                    return cAppDisCon.Contact;
                }
                else
                {
                    return "";
                }
            }
        }
        
        public static string   ApplicationCompanyWebsite
        {
            get
            {
                if (CurrentAssembly == null) return "";

                ApplicationCompanyWebsite cAppCompWebSite = (ApplicationCompanyWebsite)Attribute.GetCustomAttribute(CurrentAssembly, typeof(ApplicationCompanyWebsite));

                if (cAppCompWebSite != null)
                {
                    return cAppCompWebSite.Website;
                }
                else
                {
                    return "";
                }
            }
        }

        private static String GetApplicationFullVersion(int parts)
        {
            if (CurrentAssembly == null) return "";

            string[] cParts = new string[7];

            cParts[0] = CurrentAssembly.GetName().Version.ToString(parts);
            // The checks run in the order alpha, beta, release candidate, so at most one
            // translated label fills this slot. Each check repeats the attribute lookup.
            cParts[1] = ApplicationIsAlpha ? "".Translate( 1049 ) : ApplicationIsBeta ? "".Translate( 1050 ) : ApplicationIsReleaseCandidate ? "".Translate( 1051 ) : "";
            // The release-type number is added only for alpha, beta or RC builds, so final builds
            // show no number.
            cParts[2] = ApplicationIsAlpha || ApplicationIsBeta || ApplicationIsReleaseCandidate ? ReleaseTypeNumber.ToString() : "";
            // Slots 3 to 6 each hold one independent flag. Because the start mode holds a single
            // value, at most one of slots 4, 5 and 6 is non-empty.
            cParts[3] = ApplicationIsDEBUG ? "".Translate( 1052 ) : "";
            cParts[4] = ApplicationIsDevSite ? "".Translate( 1053 ) : "";
            cParts[5] = ApplicationIsDeveloperVersion ? "".Translate( 1055 ) : "";
            cParts[6] = ApplicationIsBatch ? "".Translate( 1054 ) : "";

            return String.Join(" ", cParts);
        }

        public static Version ApplicationVersion
        {
            get
            {
                // Without an assembly this returns version 0.0 rather than null, so callers can
                // compare versions without a null check.
                if (CurrentAssembly == null) return new Version();

                return CurrentAssembly.GetName().Version;
            }
        }

        /// <summary>
        /// Stays null until SetBatchPath is called. No link to the Batch start mode is enforced
        /// here.
        /// </summary>
        public static string BatchPath { get; private set; }
        public static void SetBatchPath(string p) { BatchPath = p; }

        /// <summary>
        /// Normal is the first member and also the initial value of StartAs.
        /// </summary>
        public enum EStartMode
        {
            Normal,
            Developer,
            DevSite,
            Batch
        }
    }

    /// <summary>
    /// Restricted to assemblies. Because AllowMultiple is left false, an assembly carries at most
    /// one instance, so a single GetCustomAttribute lookup is unambiguous.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class AssemblyReleaseDate : System.Attribute
    {
        /// <summary>
        /// The values are stored exactly as given, with no check that they form a real calendar
        /// date.
        /// </summary>
        public int Day;
        public int Month;
        public int Year;

        public AssemblyReleaseDate(int aDay, int aMonth, int aYear)
        {
            Day = aDay;
            Month = aMonth;
            Year = aYear;
        }
    }

    /// <summary>
    /// Read by CAppInfo.ApplicationLegacyTitle, which returns an empty string when this attribute
    /// is absent.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class AssemblyLegacyTitle : System.Attribute
    {
        public string LegacyTitle;

        public AssemblyLegacyTitle(string legacytitle)
        {
            LegacyTitle = legacytitle;
        }
    }

    /// <summary>
    /// Read by CAppInfo.ApplicationKey, which returns the stored string as is, or an empty string
    /// when the attribute is missing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class AssemblyKey : System.Attribute
    {
        public string Key;

        public AssemblyKey(string aKey)
        {
            Key = aKey;
        }
    }
}
