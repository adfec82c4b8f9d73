using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using COP.Calculation;
using COP.Model;
using RALDATIA.Helper;
using RALDATIA.Library.Messages;
using DB = RALDATIA.Database;
using EC = RALDATIA.Eurocode.ECModel;

namespace COP.ViewModel
{
    /// <summary>
    /// What CheckAndCalculate (ProjectViewModel.CheckAndCalculate.cs) works with: the run's flags and messages, and
    /// the joins from the project's joint configurations (003) to their calculations (002
    /// CCalc_JointCfg): build, data check (the analysis), loads and design (CCalculation.Execute),
    /// the design behind the licence gate.
    /// </summary>
    public partial class ProjectViewModel
    {
        /// <summary>The project the calculate command works on: this view model, which holds the run's data beside the project's.</summary>
        private ProjectViewModel CurrentProject => this;

        /// <summary>The structural model the project has selected.</summary>
        public StructuralModel insStructuralModel => Project.Models.FirstOrDefault(m => m.ID.Value == Project.SelModelID);

        public virtual bool IsModified { get; set; }

        /// <summary>Folder of the project file; the working folder while the project is unsaved.</summary>
        public string ProjectDirectory => string.IsNullOrEmpty(FilePath) ? Directory.GetCurrentDirectory() : Path.GetDirectoryName(FilePath);

        #region Flags and state of the run
        public virtual bool? OnAnalysing { get; set; } = true;
        public virtual bool? OnDesigning { get; set; } = true;
        /// <summary>Off until the user agrees: the first run asks before it checks the joints.</summary>
        public virtual bool? AutoWarnings { get; set; }
        public virtual bool? EnableMultiConnections { get; set; }
        public virtual bool? DownloadLoadFromModel { get; set; }
        public bool AbortCalculation { get; private set; }
        public virtual List<JointConfigVM> SelectedConnections { get; set; } = new List<JointConfigVM>();
        public virtual object CurrentSelectedItem { get; set; }
        /// <summary>The model's members that no joint configuration's node holds.</summary>
        public List<Member> MembersNotOnAnyConnections { get; private set; } = new List<Member>();

        /// <summary>The calculation (002) of each joint configuration calculated so far.</summary>
        public Dictionary<JointConfigVM, CCalc_JointCfg> JointInstanceDictionary => _jointInstances ?? (_jointInstances = new Dictionary<JointConfigVM, CCalc_JointCfg>());
        private Dictionary<JointConfigVM, CCalc_JointCfg> _jointInstances;

        // Design options of the calculate command's calls; the 002 calculation takes its plates,
        // bolts and tolerances from each configuration's own data and does not read them.
        public virtual List<string> JointsName { get; set; }
        public virtual List<double> SteelPlateThickness { get; set; }
        public virtual List<double> BoltPretensionSet { get; set; }
        public virtual double ConstantPretensionForce { get; set; }
        public virtual double PositionalMatchingTolerance { get; set; }
        public virtual double MinRateOfCapacityCurve { get; set; }
        public virtual double RateOfCapacityIncrementor { get; set; }
        public virtual int EquivalenceNormalStressMethod { get; set; }
        public virtual double CriticalCheckRatio { get; set; }
        #endregion

        #region Messages and result of the run
        public virtual List<Message> MessageList
        {
            get { return _messageList ?? (_messageList = new List<Message>()); }
            set { _messageList = value; }
        }
        private List<Message> _messageList;
        public List<Message> ActiveCalcMessageList => _activeCalcMessages ?? (_activeCalcMessages = new List<Message>());
        private List<Message> _activeCalcMessages;
        public List<Message> NewCalcMessageList => _newCalcMessages ?? (_newCalcMessages = new List<Message>());
        private List<Message> _newCalcMessages;
        public virtual bool HasWarnings { get; set; }
        public virtual bool HasErrors { get; set; }
        /// <summary>Margin (a Thickness) of the message grid.</summary>
        public virtual object MessageGridMargin { get; set; }
        public virtual string AnalysisInfo { get; set; }
        public virtual string AnalysisInfoGridColour { get; set; }

        /// <summary>Posts a message into the window's message list.</summary>
        public void Prompt(string text, Message.Category category, object sender, string method, DateTime time, Message.Actions action)
        {
            MessageList.Add(new Message(text, null, category, sender, method, time, action));
        }

        /// <summary>Adds the messages of the configuration's calculation to the new ones and writes both lists into the project folder.</summary>
        private void WriteNewMessagesIntoOutputFolder(object owner, ref CCalc_JointCfg joint, JointConfigVM connection, List<Message> newMessages)
        {
            newMessages.AddRange(joint.Messages.Except(newMessages).ToList());
            if (newMessages.Count != 0)
                Message.Export(ProjectDirectory, ActiveCalcMessageList.Concat(newMessages));
        }
        #endregion

        public bool CanCheckAndCalculate() => !IsCalculating;

        /// <summary>
        /// A design needs a licensed edition. The edition comes from the CodeMeter licence runtime
        /// (LicenseViewModel.Edition); a refusal is posted as an error.
        /// </summary>
        public bool CheckLicense(Enum type)
        {
            if (LicenseViewModel.Edition != EEdition.NotLicensed)
                return true;
            Prompt(type + ": " + LicenseViewModel.LicenseError, Message.Category.Error, this, nameof(CheckLicense), DateTime.Now, Message.Actions.DesignApp);
            return false;
        }

        /// <summary>The connections every joint configuration resolves its connection ids against.</summary>
        private List<Connection> GetDefaultConnections() => Project.Connections.Value;

        /// <summary>Gathers the model's members that no node holds; without a structural model the run is aborted.</summary>
        private void Add2StructuralModelBase()
        {
            StructuralModel model = insStructuralModel;
            AbortCalculation = model == null;
            if (AbortCalculation)
                return;
            HashSet<string> used = new HashSet<string>(model.SNodes.SelectMany(n => n.Members).Select(m => m.Name.Value));
            MembersNotOnAnyConnections = model.Members.Where(m => !used.Contains(m.Name.Value)).ToList();
        }

        /// <summary>The joint warnings are the project's model check (nodes that no joint uses), one warning a line.</summary>
        private List<Message> CheckJointWarning(JointConfigVM connection, out bool success)
        {
            string msg = "";
            Project.CheckModel(ref msg);
            List<Message> warnings = msg.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(line => new Message(line, null,
                Message.Category.Warning, connection, nameof(CheckJointWarning), DateTime.Now, Message.Actions.CheckStructure)).ToList();
            success = warnings.Count == 0;
            return warnings;
        }

        /// <summary>A configuration's connections may be designed once its calculation's data check has passed.</summary>
        private bool CheckConnectionWarning(CCalc_JointCfg joint)
        {
            if (joint.Status_DataCheck == CCalculation.EStatus.Passed)
                return true;
            Prompt(joint.Name + ": " + joint.Status_DataCheck, Message.Category.Warning, this, nameof(CheckConnectionWarning), DateTime.Now, Message.Actions.DesignApp);
            return false;
        }

        private bool CheckConnectionWarning(JointConfigVM connection)
        {
            return JointInstanceDictionary.TryGetValue(connection, out CCalc_JointCfg joint) && CheckConnectionWarning(joint);
        }

        /// <summary>
        /// Builds the calculation of one joint configuration: a CCalc_JointCfg that holds one joint
        /// calculation for each connection the configuration names, made for the connection's type.
        /// </summary>
        public CCalc_JointCfg GetCEMJointsFromCSV(JointConfigVM connection, List<string> jointsName, List<double> plateThicknesses, List<double> boltPretensions, bool quiet, bool refresh)
        {
            JointConfig cfg = connection.JointConfig;
            List<Message> messages = new List<Message>();
            CMessages log = new CMessages();
            CCalc_JointCfg calc = new CCalc_JointCfg(cfg.Name.Value, cfg.Caption, messages, log);
            foreach (int id in new[] { cfg.Connection1ID.Value, cfg.Connection2ID.Value })
            {
                Connection conn = connection.GlobalConnections?.FirstOrDefault(c => c.ID.Value == id);
                CCalc_Joint joint = conn is FinPlate ? new CCalc_FP(conn.Caption, conn.Name.Value, conn.Caption, messages, log)
                    : conn is WebCleats ? new CCalc_DWC(conn.Caption, conn.Name.Value, conn.Caption, messages, log)
                    : conn is HeaderPlate ? new CCalc_HP(conn.Caption, conn.Name.Value, conn.Caption, messages, log)
                    : conn is EndPlate ? new CCalc_EP(conn.Caption, conn.Name.Value, conn.Caption, messages, log)
                    : conn is Welded ? (CCalc_Joint)new CCalc_Weld(conn.Caption, conn.Name.Value, conn.Caption, messages, log)
                    : null;
                if (joint != null)
                    calc.AddSubCalc(joint);
                if (joint != null && connection.ConnectionInstance != null)
                {
                    // The node's members as GetMembersLoad picks them: beams are the supported members, the column the supporting one.
                    List<SNodeMember> members = connection.ConnectionInstance.Members.ToList();
                    List<SNodeMember> beams = members.Where(m => m.IsDependent()).ToList();
                    SNodeMember support = members.FirstOrDefault(m => !m.IsDependent());
                    Member Of(SNodeMember m) => insStructuralModel.Members.FirstOrDefault(x => m != null && x.Name.Value == m.Name.Value);
                    SetJointData(joint, conn, cfg, Of(beams.ElementAtOrDefault(0)), Of(beams.ElementAtOrDefault(1)), Of(support), support is SNodeColumn);
                }
            }
            return calc;
        }

        /// <summary>
        /// Hands a joint calculation its data as the project holds it: the sections and grades of the
        /// node's members (the project's database items), then the connection's plate, bolts and welds;
        /// lengths in m, strengths in Pa, as 008 computes. What the model does not hold is not handed on.
        /// </summary>
        public void SetJointData(CCalc_Joint joint, Connection conn, JointConfig cfg, Member beam, Member beam2, Member support, bool supportIsColumn)
        {
            // The project's own items first, else the program's database (where the model itself looks its sections up).
            T Db<T>(Func<T, bool> match) where T : DB.DbItem => Project.UsedDBItems.OfType<T>().FirstOrDefault(match) ?? ProgramDb().OfType<T>().FirstOrDefault(match);
            IEnumerable<DB.DbItem> ProgramDb() => ApplicationData.Instance.Database is Database d
                ? d.Sections.Cast<DB.DbItem>().Concat(d.SteelGrades).Concat(d.BoltSets).Concat(d.PlateSections) : Enumerable.Empty<DB.DbItem>();
            DB.SteelGrade Steel(string name) => Db<DB.SteelGrade>(g => g.Name.Value == name);
            // A plate's (or a cleat leg's) section: thickness t as its width, h as its height; strengths of its thickness band.
            EC.CRect_Section Rect(double t, double h, string grade, Func<string> ec3Grade) => Steel(grade) is DB.SteelGrade g
                ? new EC.CRect_Section(t, h, (t <= 0.04 ? g.fy_40 : g.fy_80).MPAToPa(), (t <= 0.04 ? g.fu_40 : g.fu_80).MPAToPa(), EC.CConversions.ENSteelGradeFromDBSteel(ec3Grade())) : null;
            EC.CIH_Section IH(Member m)
            {
                DB.IHSection s = m == null ? null : Db<DB.IHSection>(x => x.Series.Value == m.SectionSeries.Value && x.Size.Value == m.SectionSize.Value);
                if (s == null || !(Steel(m.SteelGrade.Value) is DB.SteelGrade g))
                    return null;
                var p = new DB.IHProfile(s, g);
                bool welded = s.FinishingType.Value == DB.EFinishingType.Welded;
                return new EC.CIH_Section(s.Name.Value, s.Width, s.Height, s.tWeb, s.tFlange, s.EffectiveRadius, p.fy_f, p.fu_f, p.fy_w, p.fu_w,
                    EC.CConversions.ENSteelGradeFromDBSteel(p.SteelGrade), welded);
            }
            // The bolt set of the pattern's size and standard; the model holds no bearing factor k_b nor nut factor m_n (NaN).
            EC.CBoltPattern Bolts(BoltPattern bp) => Db<DB.BoltSet>(b => b.Size.Value == bp.BoltName.Value && b.Standard.Value == bp.BoltStandard.Value) is DB.BoltSet b
                ? new EC.CBoltPattern(bp.Name.Value, bp.BoltName.Value, bp.Pz, bp.Py, b.Diameter.MMToM(), b.DiameterHole.MMToM(), b.A.Value * 1e-6, b.As.Value * 1e-6, double.NaN, double.NaN,
                    b.WrenchSize.MMToM(), bp.NWasher, b.WasherThickness.MMToM(), b.WasherD_o.MMToM(), bp.IsShearPlaneInThread.Value, bp.IsExposed.Value,
                    EC.CConversions.GetBoltClassFromName(bp.BoltClass.Value), bp.IsPreStressed.Value, bp.N2s) : null;
            EC.CWeld Fillet(RALDATIA.ModelBase.DoubleContainer a) => new EC.CWeld(a.Value, RALDATIA.Eurocode.EN1993_1_8.EWeldType.Fillet);

            if (joint is CCalc_FrameJoint fj)
            {
                FrameJointConfig frame = cfg as FrameJointConfig;
                // The joint as a whole as the configuration holds it: its sides, beam 2's offset, the beam's length, bracing and
                // K ratio; national annex, global analysis and design method stay the joint's own (the model holds none).
                if (frame != null)
                    fj.SetData_General(beam2 != null, frame.VertOffset, beam2 != null && conn.Category == EConnectionCategory.MomentResisting, frame.Length1.Value,
                        frame.IsBraced.Value, frame.IsKRatioGreater01.Value, default, fj.GlobalAnalysis, fj.JointDesignMethod, beam?.Name.Value, 0);
                EC.CIH_Section b1 = IH(beam), b2 = IH(beam2), c = IH(support);
                DB.SteelGrade s1 = beam == null ? null : Steel(beam.SteelGrade.Value);
                // The beam's notches carry its steel (bands 40/80 mm); the model's notch geometry is no 008 CNotches.
                if (b1 != null)
                    fj.SetData_Beam_IH(b1, new EC.CNotches { Steel = new EC.CSteel(s1.Name.Value, new[] { 0.04, 0.08 }, new[] { s1.fy_40.MPAToPa(), s1.fy_80.MPAToPa() },
                        new[] { 0.04, 0.08 }, new[] { s1.fu_40.MPAToPa(), s1.fu_80.MPAToPa() }, b1.Steelgrade) }, null, frame?.Beta1 ?? 0);
                if (b2 != null)
                    fj.SetData_Beam2_IH(b2, null, frame?.Beta2 ?? 0);
                // A column turned by 90 degrees meets the beam with its web. No column extension, encasement or concrete is modelled.
                if (c != null && supportIsColumn)
                    fj.SetData_Column_IH(c, support.IsRot90.Value ? RALDATIA.Eurocode.Components.EConnFace.IH_W : RALDATIA.Eurocode.Components.EConnFace.IH_F,
                        cfg.Type == EJointConfig.B2CSTop || cfg.Type == EJointConfig.B2CDTop, 0, false, 0, 0, null);
                else if (c != null)
                    fj.SetData_SuppBeam_IH(c, null);
            }
            // A fin plate's and a cleat's bolts stand at their first row's depth below the plate (or cleat) top, and the plate's
            // top below the beam's: at the beam's top, a flange's middle, its centre or its bottom, less the plate's offset, as a
            // bolt pattern places its first row in its plate (BoltPattern.CalcZAlign).
            EC.CIH_Section host = IH(beam);
            double Depth(EAlign align, double height, double offset) => host == null ? -offset
                : align == EAlign.TopMidFlange ? host.t_fo / 2 - offset : align == EAlign.Center ? (host.Height - height) / 2 - offset
                : align == EAlign.Bottom ? host.Height - height - offset : align == EAlign.BottomMidFlange ? host.Height - host.t_fo / 2 - height - offset : -offset;
            switch (conn)
            {
                case FinPlate fp when joint is CCalc_FP j:
                    j.SetData_FinPlate(Rect(fp.Thickness.Value, fp.UserHeight.Value, fp.SteelGrade.Value, () => fp.EC3SteelGrade), fp.UserWidth.Value, Depth(fp.AlignZ.Value, fp.UserHeight.Value, fp.OffsetZ), fp.Gap.Value);
                    j.SetData_BoltPattern(Bolts(fp.BoltPattern), fp.BoltPattern.E2.Value, fp.BoltPattern.GetZValues(fp.UserHeight.Value).FirstOrDefault());
                    j.SetData_Welds(Fillet(fp.Thickness2));
                    break;
                case WebCleats wc when joint is CCalc_DWC j:
                    // The cleat's angle by its size (the series a cleat names is a fixed text); each leg's section is its
                    // thickness by the cleat's length; the long leg goes to the member the model says.
                    DB.LSection l = Db<DB.LSection>(x => x.Size.Value == wc.SectionSize.Value);
                    EC.CRect_Section leg = l == null ? null : Rect(l.max_t * 1e-3, wc.Length.Value, wc.SteelGrade.Value, () => wc.EC3SteelGrade);
                    double longLeg = Math.Max(l?.Height ?? 0, l?.Width ?? 0) * 1e-3, shortLeg = Math.Min(l?.Height ?? 0, l?.Width ?? 0) * 1e-3;
                    j.SetData_WebCleats(leg, wc.IsLongLegToSupportingMember.Value ? shortLeg : longLeg, leg, wc.IsLongLegToSupportingMember.Value ? longLeg : shortLeg,
                        (l?.RootRadius.cm2mm() ?? 0) * 1e-3, Depth(wc.AlignZ.Value, wc.Length.Value, wc.OffsetZ), wc.Gap.Value);
                    j.SetData_BoltPattern1(Bolts(wc.BoltPattern1), wc.BoltPattern1.E2.Value, wc.BoltPattern1.GetZValues(wc.Length.Value).FirstOrDefault());
                    j.SetData_BoltPattern2(Bolts(wc.BoltPattern2), wc.BoltPattern2.E2.Value, wc.BoltPattern2.GetZValues(wc.Length.Value).FirstOrDefault());
                    break;
                case HeaderPlate hp when joint is CCalc_HP j:
                    j.SetData_HeaderPlate(Rect(hp.Thickness.Value, hp.UserHeight.Value, hp.SteelGrade.Value, () => hp.EC3SteelGrade), hp.UserWidth.Value, hp.OffsetZ);
                    j.SetData_BoltPattern(Bolts(hp.BoltPattern), hp.BoltPattern.VertOffset);
                    j.SetData_Welds(Fillet(hp.ThroatThickness));
                    break;
                case EndPlate ep when joint is CCalc_EP j:
                    j.SetData_EndPlate(Rect(ep.Thickness.Value, ep.UserHeight.Value, ep.SteelGrade.Value, () => ep.EC3SteelGrade), ep.UserWidth.Value, ep.OffsetZ, null, ep.UseAlternativeTStub.Value);
                    j.SetData_BoltPattern(Bolts(ep.BoltPattern), ep.BoltPattern.VertOffset);
                    j.SetData_Welds(Fillet(ep.FlangeThroatThickness), Fillet(ep.WebThroatThickness), ep.TransferCompBearing.Value);
                    break;
                case Welded w when joint is CCalc_Weld j:
                    // The model gives the throats themselves: no weld optimisation.
                    j.SetData_Welds(Fillet(w.ThroatThicknessFlange), Fillet(w.ThroatThicknessWeb), false);
                    break;
            }
        }

        /// <summary>Builds the configuration's calculation where it has none yet; the tolerance is that of the positions.</summary>
        public CCalc_JointCfg GetCEMJointsFromCSV(JointConfigVM connection, List<string> jointsName, double positionalTolerance, double pretensionForce, bool quiet)
        {
            if (!JointInstanceDictionary.TryGetValue(connection, out CCalc_JointCfg calc))
                JointInstanceDictionary[connection] = calc = GetCEMJointsFromCSV(connection, jointsName, SteelPlateThickness, BoltPretensionSet, quiet, false);
            return calc;
        }

        /// <summary>The analysis: the data check of each configuration's calculation; success when every one passes.</summary>
        public void CalculateCEMJointsFromCSV(double tolerance, Dictionary<JointConfigVM, CCalc_JointCfg> joints, List<string> jointsName,
            List<double> plateThicknesses, List<double> boltPretensions, bool quiet, out bool success, bool refresh)
        {
            success = true;
            foreach (CCalc_JointCfg calc in joints.Values)
                success &= calc.Execute(CCalculation.EAction.DataCheck, quiet);
        }

        /// <summary>The design of one configuration: its calculation's data check and calculation.</summary>
        public void PerformDesign(int iterations, CCalc_JointCfg joint, double minRateOfCapacityCurve, double rateOfCapacityIncrementor,
            int equivalenceNormalStressMethod, double criticalCheckRatio, out bool? pass)
        {
            pass = joint.Execute(CCalculation.EAction.Both, false);
        }

        /// <summary>
        /// Hands each load case's internal forces at the configuration's node to the frame joints of its
        /// calculation: beam (the first supported member), other beam (the second) and column (the
        /// supporting member); axial force N, shear Vz and moment My.
        /// </summary>
        private void GetMembersLoad(JointConfigVM connection, MemberType? memberType, bool quiet, bool downloadFromModel, bool refresh = false)
        {
            if (!JointInstanceDictionary.TryGetValue(connection, out CCalc_JointCfg calc) || connection.ConnectionInstance == null)
                return;
            List<SNodeMember> members = connection.ConnectionInstance.Members.ToList();
            List<SNodeMember> beams = members.Where(m => m.IsDependent()).ToList();
            SNodeMember column = members.FirstOrDefault(m => !m.IsDependent());
            // 002 keys the load cases by their position (its per-case tables are sized by their count), not by their ID.
            int index = 0;
            foreach (LoadCase lc in insStructuralModel.LoadCases)
            {
                int key = index++;
                InternalForceData At(SNodeMember m) => lc.InternalForces.FirstOrDefault(f => m != null && f.Member.Value == m.Name.Value && f.Node.Value == m.ConnNode.Value);
                InternalForceData b = At(beams.ElementAtOrDefault(0)), o = At(beams.ElementAtOrDefault(1)), c = At(column);
                foreach (CCalc_FrameJoint joint in calc.GetSubCalcs().OfType<CCalc_FrameJoint>())
                    joint.SetLoading(lc.Caption, key, lc.IsConstructionState.Value, b?.N.Value ?? 0, o?.N.Value ?? 0, b?.Vz.Value ?? 0, o?.Vz.Value ?? 0,
                        b?.My.Value ?? 0, o?.My.Value ?? 0, c?.N.Value ?? 0, c?.My.Value ?? 0, c?.Vz.Value ?? 0);
            }
        }

        private void GetMembersLoadOnConnections(Project project, object source, bool quiet, bool downloadFromModel, ref List<JointConfigVM> connections, MemberType memberType, out string err)
        {
            foreach (JointConfigVM connection in connections)
                GetMembersLoad(connection, memberType, quiet, downloadFromModel);
            err = "";
        }
    }

    /// <summary>Kind of a member at a joint: a column, a beam, or neither.</summary>
    public enum MemberType { None, Column, Beam }

    /// <summary>The members at a joint's node (003 SNodeMember) as the calculate command reads them.</summary>
    public static class SNodeMemberExtensions
    {
        /// <summary>A supported member depends on the member it hangs on.</summary>
        public static bool IsDependent(this SNodeMember m) => m.MemberType.Value == EMemberType.Supported;

        public static MemberType GetMemberType(this SNodeMember m) => m is SNodeColumn ? MemberType.Column : m is SNodeBeam ? MemberType.Beam : MemberType.None;

        /// <summary>The first other member of the joint that meets it at the same node.</summary>
        public static SNodeMember OtherMember(this SNodeMember m, IEnumerable<SNodeMember> joint) => joint.FirstOrDefault(o => o != m && o.ConnNode.Value == m.ConnNode.Value);

        /// <summary>A member's centerline is the line between its two nodes: it stands once both are named.</summary>
        public static bool HasCenterline(this Member m) => !string.IsNullOrEmpty(m.Node1.Value) && !string.IsNullOrEmpty(m.Node2.Value);

        /// <summary>
        /// Centres each structural node of the configurations given (all when none are given) where
        /// its members meet, when no centre point is set yet.
        /// </summary>
        public static void AutoCreateCenterlines(this StructuralModel model, List<JointConfigVM> only = null)
        {
            foreach (SNode n in model.SNodes.Where(n => only == null || only.Any(c => c.JointConfig.ID.Value == n.JointConfigID)))
                if (string.IsNullOrEmpty(n.CenterPoint.Value) && n.Members.Any())
                    n.CenterPoint.SetValue(n.Members.First().ConnNode.Value);
        }
    }

    /// <summary>Section lookups of a calculation run may fall back to the closest catalogue value while enabled.</summary>
    public static class SectionLibrary
    {
        public static bool ClosestValueFallback { get; private set; }

        public static void EnableClosestValueFallback() => ClosestValueFallback = true;

        public static void DisableClosestValueFallback() => ClosestValueFallback = false;
    }
}
