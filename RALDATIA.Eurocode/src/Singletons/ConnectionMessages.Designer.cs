namespace Singletons {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ConnectionMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ConnectionMessages() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager, mise en cache, utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = SingletonHolder1232.CreateResourceManager(StringTable.GetChar(36244), ServiceHolder138.GetAssembly(SingletonHolder093.GetTypeFromHandle(PageTypeHandle.GetTypeHandle())));
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Caption_CompressionZone {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(36315), resourceCulture);
            }
        }
        
        internal static string Caption_NotDefined {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(36362), resourceCulture);
            }
        }
        
        internal static string Caption_TensionZone {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(36399), resourceCulture);
            }
        }
        
        internal static string Enum_GlobalDesignProcedure_Elastic {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(36438), resourceCulture);
            }
        }
        
        internal static string Enum_GlobalDesignProcedure_Plastic {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(36507), resourceCulture);
            }
        }
        
        internal static string Enum_StiffnessClass_None {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(36576), resourceCulture);
            }
        }
        
        internal static string Enum_StiffnessClass_Pinned {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(36625), resourceCulture);
            }
        }
        
        internal static string Enum_StiffnessClass_Rigid {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(36678), resourceCulture);
            }
        }
        
        internal static string Enum_StiffnessClass_SemiRigid {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(36729), resourceCulture);
            }
        }
        
        internal static string Enum_StrengthClass_FullStrength {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(36788), resourceCulture);
            }
        }
        
        internal static string Enum_StrengthClass_None {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(36851), resourceCulture);
            }
        }
        
        internal static string Enum_StrengthClass_PartialStrength {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(36898), resourceCulture);
            }
        }
        
        internal static string Enum_StrengthClass_Pinned {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(36967), resourceCulture);
            }
        }
        
        internal static string Failure_BeamFlangeInCompression {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37018), resourceCulture);
            }
        }
        
        internal static string Failure_BeamWebInBearing {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37081), resourceCulture);
            }
        }
        
        internal static string Failure_BeamWebInCompression {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37130), resourceCulture);
            }
        }
        
        internal static string Failure_BeamWebInShear {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37187), resourceCulture);
            }
        }
        
        internal static string Failure_BeamWebInShear_GrossSection {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37232), resourceCulture);
            }
        }
        
        internal static string Failure_BeamWebInShear_NetSection {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37303), resourceCulture);
            }
        }
        
        internal static string Failure_BeamWebInShearBlock {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37370), resourceCulture);
            }
        }
        
        internal static string Failure_BeamWebInTension {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37425), resourceCulture);
            }
        }
        
        internal static string Failure_BoltsInShear {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37474), resourceCulture);
            }
        }
        
        internal static string Failure_BoltsInTension {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37515), resourceCulture);
            }
        }
        
        internal static string Failure_BoltsInTensionWithColumnFlangeYielding {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37560), resourceCulture);
            }
        }
        
        internal static string Failure_BoltsInTensionWithEndplateYielding {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37653), resourceCulture);
            }
        }
        
        internal static string Failure_Brace_EffectiveWidth {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37738), resourceCulture);
            }
        }
        
        internal static string Failure_ChordFace {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37795), resourceCulture);
            }
        }
        
        internal static string Failure_ChordShear {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37830), resourceCulture);
            }
        }
        
        internal static string Failure_ChordWeb {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37867), resourceCulture);
            }
        }
        
        internal static string Failure_ColumnFlangeInBending {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37900), resourceCulture);
            }
        }
        
        internal static string Failure_ColumnWebInBearing {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(37959), resourceCulture);
            }
        }
        
        internal static string Failure_ColumnWebInCompression {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(38012), resourceCulture);
            }
        }
        
        internal static string Failure_ColumnWebInShear {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(38073), resourceCulture);
            }
        }
        
        internal static string Failure_ColumnWebInTension {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(38122), resourceCulture);
            }
        }
        
        internal static string Failure_ElasticBoltForces {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(38175), resourceCulture);
            }
        }
        
        internal static string Failure_EndPlateInBending {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(38226), resourceCulture);
            }
        }
        
        internal static string Failure_EndPlateInBendingAndShear {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(38277), resourceCulture);
            }
        }
        
        internal static string Failure_FinPlateBuckling {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(38344), resourceCulture);
            }
        }
        
        internal static string Failure_HaunchFlangeInCompression {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(38393), resourceCulture);
            }
        }
        
        internal static string Failure_NotchedBeamInBendingAndShear {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(38460), resourceCulture);
            }
        }
        
        internal static string Failure_PunshingShear {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(38533), resourceCulture);
            }
        }
        
        internal static string Failure_SupportingElementInBearing {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(38576), resourceCulture);
            }
        }
        
        internal static string Failure_SupportingElementInBearingDown {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(38645), resourceCulture);
            }
        }
        
        internal static string Failure_SupportingElementInBearingUp {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(38722), resourceCulture);
            }
        }
        
        internal static string Message_ColumnWebInCompression_Msg_Msg3 {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(38795), resourceCulture);
            }
        }
        
        internal static string Message_PlateHeightMustBeGreaterThan {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(38874), resourceCulture);
            }
        }
        
        internal static string Message_WebPlatesIgnored {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(38947), resourceCulture);
            }
        }
        
        internal static string Message_WebPlatesIgnoredReq1 {
            get {
                return Marker63.GetString(ServiceHolder09.GetResourceManager(), StringTable.GetChar(38996), resourceCulture);
            }
        }
    }
}
