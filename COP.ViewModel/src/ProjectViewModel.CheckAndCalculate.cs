/*
 * Runs one check-and-calculate pass for the project. It first gives every joint configuration the
 * default connections, then rebuilds the structural model messages, creates member centerlines
 * when size limits allow, and runs joint warning checks, asking the user to turn them on if they
 * are off. When analysing, it rebuilds joint instances from CSV and calculates them; when
 * designing, it fetches member loads and runs connection warnings or design. One path handles only
 * the active connection when no joint instance exists yet or the active connection has none; the
 * other handles existing instances, for one connection or for several selected ones. Finally it
 * exports and filters the calculation messages, counts warnings and errors, and sets the summary
 * text and colour, with the section library's closest-value fallback switched on for the whole run
 * and off in the finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using RALDATIA.Eurocode;
using RALDATIA.Helper;
using RALDATIA.Library.Language;
using RALDATIA.ViewModelBase;
using COP.Calculation;
using System.Windows;
using COP.Model;

namespace COP.ViewModel
{
    public partial class ProjectViewModel : MainWindowViewModelBase, IEditControlSelectable, IDisposable
    {
        #region Methods

        /// <summary>
        /// Reads all of its input from view-model state: OnAnalysing, OnDesigning, AutoWarnings,
        /// EnableMultiConnections, SelectedConnections and ActiveProject. Results are left in
        /// JointInstanceDictionary, the message lists, HasWarnings, HasErrors, AnalysisInfo and the
        /// grid margin and colour. Failures inside the try are logged and rethrown as
        /// ProgramException.
        /// </summary>
        public void CheckAndCalculate()
        {
            // This return happens before the try block, so the section library fallback is never
            // switched on and the progress value is left unchanged.
            if (!CanCheckAndCalculate())
            {
                return;
            }

            // This is thrown outside the try, so it skips the catch wrapping below; the finally
            // does not run either, but the fallback has not been enabled at this point.
            if (ActiveProject == null)
            {
                throw new ProgramException($"{$"{nameof(ProjectViewModel)}.{nameof(CheckAndCalculate)}"}:" +
                    "CurrentConnection==null");
            }

            try
            {
                // Enabled before any calculation so every section lookup in this run can use the
                // closest-value fallback. The finally block switches it off on every exit from the
                // try, including exceptions.
                SectionLibrary.EnableClosestValueFallback();

                // Starts as true and is overwritten through out parameters by CheckJointWarning
                // and CalculateCEMJointsFromCSV. On the first path its value decides whether
                // member loads are fetched for design.
                bool AnalysisSuccess = true;

                // The progress bar is reset here and only set to 100 after a run that completes;
                // if an exception escapes, it stays at its last value.
                MainWindowVM.SetProgressValue(0);

                // The same default connection list is handed to every joint configuration before
                // checks run, so later warning checks and calculations see the current defaults.
                var conList = GetDefaultConnections();

                foreach (var joint in JointConfigVMs)
                {
                    joint.SetGlobalConnections(conList);
                }

                // Both message lists are cleared before the model is rebuilt, so the warning and
                // error counts at the end only reflect messages produced by this run.
                if (OnAnalysing == true || OnDesigning == true)
                {
                    ActiveCalcMessageList.Clear();
                    NewCalcMessageList.Clear();
                    // AbortCalculation is read right after this call, so an abort flagged while
                    // the model is being built suppresses the readiness messages.
                    Add2StructuralModelBase();
                    if (!AbortCalculation)
                    {
                        if (OnAnalysing == true || OnDesigning == true)
                        {
                            // Reports how many members are not attached to any connection; when
                            // that count is zero, a second info message says the model is ready to
                            // be analysed.
                            MessageList.Add(new RALDATIA.Helper.Message(
                                $"Number of members that not on any connections: " +
                                $"{MembersNotOnAnyConnections.Count}", TextAlignment.Left,
                                RALDATIA.Helper.Message.Category.Info, this,
                                MethodBase.GetCurrentMethod().Name, DateTime.Now, Message.Actions.CheckStructure));
                            if (!MembersNotOnAnyConnections.Any())
                            {
                                MessageList.Add(new Message("The model is ready to be analyzed!", TextAlignment.Left,
                                    Message.Category.Info, this, System.Reflection.MethodBase.GetCurrentMethod().Name,
                                    DateTime.Now, Message.Actions.CheckStructure));
                            }
                        }
                    }
                }

                // Chooses the path. If no joint instance exists at all, or the active connection
                // has no ConnectionInstance, only the active connection is handled; otherwise the
                // else branch handles existing instances, possibly for several selected
                // connections.
                if (CurrentProject.JointInstanceDictionary.Count == 0 || ActiveProject.ConnectionInstance == null)
                {
                    // Centerlines are created automatically only for models of up to 500 members:
                    // a 500-member model gets them, a 501-member model does not. Creating them
                    // marks the project as modified.
                    if (CurrentProject.insStructuralModel.Members.Value.Count <= 500)
                    {
                        CurrentProject.insStructuralModel.AutoCreateCenterlines();
                        CurrentProject.IsModified = true;
                    }


                    //Check Joint Warnings
                    if (AutoWarnings == true)
                    {
                        // Warnings from the active connection are appended to
                        // ActiveCalcMessageList, which is exported at the end of the run when it
                        // is not empty.
                        ActiveCalcMessageList.AddRange(
                            CheckJointWarning(ActiveProject,
                            out AnalysisSuccess));
                    }
                    else
                    {
                        // With automatic warnings off, the user is asked first. Answering Yes
                        // switches AutoWarnings on, so later runs check without asking, and then
                        // runs the check; answering No skips it and leaves AnalysisSuccess true.
                        var result = MessageBoxService.YesNoQuestion(string.Format(CLng.TranslateString(CLng.EDest.Gui, "You didn't perform calc. and joint warning check. Next step will perform both before the {0} "), Project.ApplicationName.Value),
                            string.Format(CLng.TranslateString(CLng.EDest.Gui, "{0} analysis"), Project.ApplicationName.Value));
                        if (result == MessageBoxResult.Yes)
                        {
                            AutoWarnings = true;
                            //Check Joint Warnings
                            if (AutoWarnings == true)
                            {
                                ActiveCalcMessageList.AddRange(
                                    CheckJointWarning(ActiveProject,
                                    out AnalysisSuccess));
                            }
                        }
                    }


                    // The active connection's module calculation states are reset to a single None
                    // entry before the joint is rebuilt and recalculated.
                    JointConfigVM cj = ActiveProject;
                    List<CCalculation.EStatus> moduleCalculationstate = new List<CCalculation.EStatus>();
                    moduleCalculationstate.Add(CCalculation.EStatus.None);
                    cj.SetModuleCalculationStates(moduleCalculationstate);
                    if (OnAnalysing == true)
                    {
                        if (!AbortCalculation)
                        {
                            // The joint instance is rebuilt from CSV and stored under the current
                            // connection. The Update Message region later casts this entry to
                            // CCalc_JointCfg, so it must exist by then.
                            CurrentProject.JointInstanceDictionary[ActiveProject] =
                            GetCEMJointsFromCSV(ActiveProject,
                            CurrentProject.JointsName,
                            CurrentProject.SteelPlateThickness,
                            CurrentProject.BoltPretensionSet, false, false);


                            // Calculation is run over the whole dictionary with 10.0 as its first
                            // argument; the last argument is false here, whereas the
                            // multi-connection path passes true.
                            CalculateCEMJointsFromCSV(10.0d,
                            CurrentProject.JointInstanceDictionary,
                            CurrentProject.JointsName,
                            CurrentProject.SteelPlateThickness,
                            CurrentProject.BoltPretensionSet,
                            false, out AnalysisSuccess, false);
                        }
                    }
                    // On this path design loads are fetched only when nothing aborted and the last
                    // analysis or warning check reported success. When analysis did not run, the
                    // value from the warning check, or the initial true, decides.
                    if (OnDesigning == true && (!AbortCalculation && AnalysisSuccess))
                    {
                        GetMembersLoad(ActiveProject, null, false, false, true);
                        // Success is forced back to true once the loads have been fetched.
                        AnalysisSuccess = true;
                    }
                }
                else
                {
                    // Starts empty and is filled either with the selected connections or with the
                    // active connection alone; later checks, CSV rebuilds and load fetching all
                    // iterate this list.
                    List<JointConfigVM> selectedList = new List<JointConfigVM>();
                    if (EnableMultiConnections == true
                    && SelectedConnections.Any())
                    {
                        // The variable now refers to the same list object as SelectedConnections,
                        // not a copy, so any change made through selectedList is also seen in the
                        // selection.
                        selectedList = SelectedConnections;
                        // An all-splice selection uses the 500-member limit with no other
                        // condition; any other selection falls through to the stricter rule
                        // described in the comment below.
                        if (selectedList.All(lc => lc.IsSpliceSectionJoint == true))
                        {
                            if (CurrentProject.insStructuralModel.Members.Value.Count <= 500)
                            {
                                CurrentProject.insStructuralModel.AutoCreateCenterlines();
                                CurrentProject.IsModified = true;
                            }
                        }
                        else
                        {
                            // When the selection is not all splice joints, centerlines are created
                            // only when no linear element has one yet, with a higher limit of
                            // 1000.
                            if (CurrentProject.insStructuralModel.Members.Value.Count <= 1000 &&
                                CurrentProject.insStructuralModel.Members.Count(a =>
                                a.HasCenterline()) == 0)
                            {
                                CurrentProject.insStructuralModel.AutoCreateCenterlines();
                                CurrentProject.IsModified = true;
                            }
                        }
                    }
                    else
                    {
                        // In single-connection mode centerlines follow the 500-member limit, and
                        // the active connection becomes the only entry in the list.
                        if (CurrentProject.insStructuralModel.Members.Value.Count <= 500)
                        {
                            CurrentProject.insStructuralModel.AutoCreateCenterlines();
                            CurrentProject.IsModified = true;
                        }
                        selectedList.Add(ActiveProject);
                    }
                    //Check Joint Warnings
                    if (AutoWarnings == true)
                    {
                        // Each selected connection is checked in turn. Every call overwrites
                        // AnalysisSuccess, so after the loop it holds the result for the last
                        // connection in the list.
                        foreach (var sl in selectedList)
                        {
                            ActiveCalcMessageList.AddRange(
                            CheckJointWarning(sl,
                            out AnalysisSuccess));

                        }
                    }
                    else
                    {
                        // Same prompt as on the first path; answering Yes switches AutoWarnings on
                        // and then checks every selected connection.
                        var result = MessageBoxService.YesNoQuestion(string.Format(CLng.TranslateString(CLng.EDest.Gui, "You didn't perform calc. and joint warning check. Next step will perform both before the {0} "), Project.ApplicationName.Value),
                            string.Format(CLng.TranslateString(CLng.EDest.Gui, "{0} analysis"), Project.ApplicationName.Value));
                        if (result == MessageBoxResult.Yes)
                        {
                            AutoWarnings = true;
                            //Check Joint Warnings
                            if (AutoWarnings == true)
                            {
                                foreach (var c in selectedList)
                                {
                                    ActiveCalcMessageList.AddRange(
                                    CheckJointWarning(c,
                                    out AnalysisSuccess));

                                }
                            }
                        }
                    }

                    // A second centerline pass runs only when analysing. Splice selections here
                    // also require the model to have no SNodes yet.
                    if (OnAnalysing == true)
                    {
                        if (EnableMultiConnections == true
                        && SelectedConnections.Any())
                        {
                            if (SelectedConnections.All(lc => lc.IsSpliceSectionJoint == true))
                            {
                                if (CurrentProject.insStructuralModel.Members.Value.Count <= 500
                                    && CurrentProject.insStructuralModel.SNodes.Value.Count == 0)
                                {
                                    CurrentProject.insStructuralModel.AutoCreateCenterlines();
                                    CurrentProject.IsModified = true;
                                }
                            }
                            else
                            {
                                // For a mixed selection, centerlines are created separately: first
                                // for the non-splice connections, then for the splice ones, and
                                // only for models of up to 500 members with no SNodes.
                                if (SelectedConnections.Any(lc => lc.IsSpliceSectionJoint == true))
                                {
                                    if (CurrentProject.insStructuralModel.Members.Value.Count <= 500
                                        && CurrentProject.insStructuralModel.SNodes.Value.Count == 0)
                                    {
                                        CurrentProject.insStructuralModel.AutoCreateCenterlines(selectedList.Where(a => a.IsSpliceSectionJoint == false)
                                            .Cast<JointConfigVM>().ToList());
                                        CurrentProject.insStructuralModel.AutoCreateCenterlines(selectedList.Where(a => a.IsSpliceSectionJoint == true)
                                            .Cast<JointConfigVM>().ToList());
                                        CurrentProject.IsModified = true;
                                    }
                                }
                                else
                                {
                                    if (CurrentProject.insStructuralModel.Members.Value.Count <= 1000 &&
                                    CurrentProject.insStructuralModel.Members.Count(a =>
                                    a.HasCenterline()) == 0)
                                    {
                                        CurrentProject.insStructuralModel.AutoCreateCenterlines();
                                        CurrentProject.IsModified = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For a single connection, centerlines are created only when no member
                            // has one. A 300-member model already got centerlines from the
                            // 500-member rule above, so it is skipped here; a 700-member model
                            // with none gets them now.
                            if (CurrentProject.insStructuralModel.Members.Value.Count <= 1000 &&
                                CurrentProject.insStructuralModel.Members.Count(a =>
                                a.HasCenterline()) == 0)
                            {
                                CurrentProject.insStructuralModel.AutoCreateCenterlines();
                                CurrentProject.IsModified = true;
                            }

                        }

                        if (!AbortCalculation)
                        {
                            // Each selected connection's instance is rebuilt and replaces its
                            // dictionary entry. Entries for connections outside the selection are
                            // kept as they are.
                            foreach (var c in selectedList)
                            {
                                CurrentProject.JointInstanceDictionary[c] =
                                GetCEMJointsFromCSV(c,
                                    CurrentProject.JointsName,
                                    CurrentProject.SteelPlateThickness,
                                    CurrentProject.BoltPretensionSet,
                                    false, false);
                            }

                            // The whole dictionary is passed, not only the entries rebuilt above;
                            // this call passes true as its last argument, unlike the
                            // single-connection path.
                            CalculateCEMJointsFromCSV(10.0d,
                            CurrentProject.JointInstanceDictionary,
                            CurrentProject.JointsName,
                            CurrentProject.SteelPlateThickness,
                            CurrentProject.BoltPretensionSet,
                            false, out AnalysisSuccess, true);
                        }
                    }
                    // Unlike the first path, fetching design loads here depends only on
                    // AbortCalculation and not on AnalysisSuccess.
                    if (OnDesigning == true && !AbortCalculation)
                    {
                        if (EnableMultiConnections == true
                        && SelectedConnections.Any())
                        {
                            List<SNodeMember> mjs = new List<SNodeMember>();
                            foreach (var s in selectedList)
                            {
                                // The member type comes from the member itself when it is
                                // dependent, or from the other member of the joint when it is not.
                                // The first Column or Beam found starts the load fetch for the
                                // whole selection.
                                List<SNodeMember> mj = ((JointConfigVM)s).GetMemberJointsList();
                                foreach (var m in mj)
                                {
                                    if (mjs.Contains(m))
                                    {
                                        continue;
                                    }
                                    if (m.IsDependent())
                                    {
                                        var mType = MemberType.None;

                                        if (m.GetMemberType() == MemberType.Column)
                                        {
                                            mType = MemberType.Column;
                                        }
                                        else if (m.GetMemberType() == MemberType.Beam)
                                        {
                                            mType = MemberType.Beam;
                                        }
                                        if (mType != MemberType.None)
                                        {
                                            GetMembersLoadOnConnections(Project, null, false,
                                            DownloadLoadFromModel ?? false,
                                            ref selectedList, mType, out string err);
                                            // This break leaves only the member loop, so the outer
                                            // loop moves on to the next selected connection and
                                            // may fetch the loads again with that connection's
                                            // type.
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        var mType = MemberType.None;

                                        // OtherMember can yield null; the comparison is then
                                        // false, mType stays None, and that member causes no load
                                        // fetch.
                                        if (m.OtherMember(mj)?.GetMemberType() == MemberType.Column)
                                        {
                                            mType = MemberType.Column;
                                        }
                                        else if (m.OtherMember(mj)?.GetMemberType() == MemberType.Beam)
                                        {
                                            mType = MemberType.Beam;
                                        }
                                        if (mType != MemberType.None)
                                        {
                                            GetMembersLoadOnConnections(Project, null, false,
                                            DownloadLoadFromModel ?? false,
                                            ref selectedList, mType, out string err);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Only dependent members are looked at, and there is no break, so the
                            // last dependent Column or Beam wins. For example, a dependent Column
                            // followed by a dependent Beam gives Beam. If none is found, None is
                            // passed on.
                            MemberType mType = MemberType.None;


                            foreach (var m in ActiveProject.ConnectionInstance.Members)
                            {
                                if (!m.IsDependent())
                                {
                                    continue;
                                }
                                if (m.GetMemberType() == MemberType.Column)
                                {
                                    mType = MemberType.Column;
                                }
                                else if (m.GetMemberType() == MemberType.Beam)
                                {
                                    mType = MemberType.Beam;
                                }
                            }

                            GetMembersLoad(ActiveProject, mType, false, DownloadLoadFromModel ?? false);

                        }
                    }
                    if (OnDesigning == true)
                    {
                        // This reads EnableMultiConnections through CurrentProject, which is this
                        // view model: the same flag as used above.
                        if (CurrentProject.EnableMultiConnections == true)
                        {
                            if (SelectedConnections.Any())
                            {
                                // Design runs only when all three connection types (web cleats,
                                // end plate and fin plate) are licensed. If any of them is not,
                                // this step is skipped without a message.
                                if (CheckLicense(CCalc_Joint.EConnectionType.WebCleats) &&
                                   CheckLicense(CCalc_Joint.EConnectionType.EndPlate) &&
                                   CheckLicense(CCalc_Joint.EConnectionType.FinPlate))
                                {
                                    try
                                    {
                                        selectedList = SelectedConnections;
                                        {
                                            // Scans the selected connections in order and stops
                                            // both loops at the first dependent member that
                                            // settles the type. A dependent member that is neither
                                            // Column nor Beam falls back to the type of its other
                                            // member; members that are not dependent are skipped.
                                            bool memberTypeDetermined = false;
                                            MemberType mType = MemberType.None;

                                            foreach (var c in selectedList)
                                            {
                                                foreach (var m in c.ConnectionInstance.Members)
                                                {
                                                    if (!m.IsDependent())
                                                    {
                                                        continue;
                                                    }
                                                    if (m.GetMemberType() == MemberType.Column)
                                                    {
                                                        mType = MemberType.Column;
                                                        memberTypeDetermined = true;
                                                        break;
                                                    }
                                                    else if (m.GetMemberType() == MemberType.Beam)
                                                    {
                                                        mType = MemberType.Beam;
                                                        memberTypeDetermined = true;
                                                        break;

                                                    }
                                                    if (m.OtherMember(c.ConnectionInstance.Members)?.GetMemberType() == MemberType.Column)
                                                    {
                                                        mType = MemberType.Column;
                                                        memberTypeDetermined = true;
                                                        break;
                                                    }
                                                    else if (m.OtherMember(c.ConnectionInstance.Members)?.GetMemberType() == MemberType.Beam)
                                                    {
                                                        mType = MemberType.Beam;
                                                        memberTypeDetermined = true;
                                                        break;
                                                    }
                                                }

                                                if (memberTypeDetermined)
                                                {
                                                    break;
                                                }
                                            }

                                            // Loads are fetched once for the whole selection,
                                            // using the type found above, or None if the scan
                                            // found nothing.
                                            GetMembersLoadOnConnections(Project, null, false, DownloadLoadFromModel ?? false,
                                            ref selectedList, mType, out string err);

                                            // For each selected connection that has an instance
                                            // and a licence for its own joint type, the connection
                                            // warning check runs and its result is discarded. A
                                            // connection with no instance shows a blocking error
                                            // dialog, one per connection.
                                            foreach (var c in selectedList)
                                            {
                                                if (CurrentProject.JointInstanceDictionary.ContainsKey(c))
                                                {
                                                    if (CheckLicense(c.JointConfig.Type))
                                                    {
                                                        _ = CheckConnectionWarning(CurrentProject.JointInstanceDictionary[c]);
                                                    }
                                                }
                                                else
                                                {
                                                    MessageBox.Show("Connection still not determined",
                                                                    "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // The error is logged in full and shown to the user but
                                        // not rethrown, so the outer catch is not reached and the
                                        // message update below still runs.
                                        Prompt("", RALDATIA.Helper.Message.Category.Error,
                                            this,
                                            MethodBase.GetCurrentMethod().Name,
                                            DateTime.Now,
                                            RALDATIA.Helper.Message.Actions.DesignApp);
                                        LogFile.Write(ex.ToString());
                                        MessageBox.Show(ex.ToString(), "Error",
                                        MessageBoxButton.OK, MessageBoxImage.Error);
                                    }

                                    // Set to true once the licence check has passed, whether or
                                    // not the block above threw.
                                    AnalysisSuccess = true;
                                }
                            }
                        }
                        else
                        {
                            if (CheckLicense(CCalc_Joint.EConnectionType.WebCleats) &&
                                CheckLicense(CCalc_Joint.EConnectionType.EndPlate) &&
                                CheckLicense(CCalc_Joint.EConnectionType.FinPlate))
                            {
                                // The connection warning check on the active connection must
                                // return true before the instance is rebuilt and the design runs.
                                if (CheckConnectionWarning(ActiveProject))
                                {
                                    try
                                    {
                                        try
                                        {
                                            // The iteration count is shown to the user in a dialog
                                            // before the rebuild starts.
                                            MessageBox.Show(String.Format("Calculation is performed using {0} iterations.",
                                                (ActiveProject.NumberOfIteration).ToString()), "Notice!",
                                                MessageBoxButton.OK, MessageBoxImage.Information);
                                            // The returned instance is discarded. The tolerance
                                            // argument is never below Constants.CaNull because of
                                            // Math.Max. A failure here only produces a prompt, and
                                            // the design below still runs on whatever instance is
                                            // already stored.
                                            GetCEMJointsFromCSV(ActiveProject, CurrentProject.JointsName,
                                                Math.Max(CurrentProject.PositionalMatchingTolerance, Constants.CaNull),
                                                CurrentProject.ConstantPretensionForce, false);
                                        }
                                        catch (Exception ex)
                                        {
                                            Prompt(ex.Message, Message.Category.Error,
                                                this, MethodBase.GetCurrentMethod().Name, DateTime.Now, Message.Actions.ModelStructure);
                                        }
                                        ;

                                        // The cast requires the stored instance to be a CCalc_JointCfg.
                                        // An exception from the cast or from the design is caught
                                        // below.
                                        PerformDesign(ActiveProject.NumberOfIteration, (CCalc_JointCfg)CurrentProject.JointInstanceDictionary[ActiveProject],
                                        CurrentProject.MinRateOfCapacityCurve, CurrentProject.RateOfCapacityIncrementor, CurrentProject.EquivalenceNormalStressMethod,
                                        CurrentProject.CriticalCheckRatio, out bool? pass);
                                    }
                                    catch (Exception ex)
                                    {

                                        // A design failure is logged and shown with its message.
                                        // It is not rethrown, so summary and message updates still
                                        // happen.
                                        Prompt("", RALDATIA.Helper.Message.Category.Error,
                                            this,
                                            MethodBase.GetCurrentMethod().Name,
                                            DateTime.Now,
                                            RALDATIA.Helper.Message.Actions.DesignApp);
                                        LogFile.Write(ex.ToString());

                                        MessageBox.Show("Connection Design Failed: " + ex.Message,
                                                        "Design Failed - ",
                                                        MessageBoxButton.OK,
                                                        MessageBoxImage.Error);
                                    }


                                    // Set to true once the connection warning check has passed,
                                    // whether or not the design threw.
                                    AnalysisSuccess = true;
                                }
                            }
                        }
                    }
                }

                // Accumulated warning messages are written to the project directory only when
                // there are any.
                if (ActiveCalcMessageList.Count != 0)
                {
                    Message.Export(CurrentProject.ProjectDirectory, ActiveCalcMessageList);
                }

                #region Update Message
                // This refers to the same list object as NewCalcMessageList, not a copy, so the
                // counts below see the list as it stands after WriteNewMessagesIntoOutputFolder
                // has run.
                List<Message> tempMessageList = NewCalcMessageList;
                // The current connection has no instance when analysis was off or aborted; its
                // calculation's messages are then skipped.
                if (CurrentProject.JointInstanceDictionary.TryGetValue(ActiveProject, out CCalc_JointCfg currentCEMJoint))
                {
                    WriteNewMessagesIntoOutputFolder(this,
                    ref currentCEMJoint, ActiveProject, NewCalcMessageList);
                }


                // This deferred query is evaluated each time Any() is called, against the
                // MessageList object that existed when the query was built.
                var analyzedMessagelist = MessageList.Where(ba => ba.HeaderLevel >= 0);

                // Only messages from this run are counted; warnings collected in
                // ActiveCalcMessageList are not included in these totals.
                int warning = tempMessageList.Count(m => m.MessageCategory == Message.Category.Warning);
                int error = tempMessageList.Count(m => m.MessageCategory == Message.Category.Error);
                HasWarnings = warning > 0;
                HasErrors = error > 0;
                // A 50-unit bottom margin is reserved when there are analysed messages, or when an
                // item is selected and this run produced errors or warnings; otherwise the margin
                // is zero.
                MessageGridMargin = new Thickness(0, 0, 0, analyzedMessagelist.Any() ||
                                     (CurrentSelectedItem != null && (HasErrors || HasWarnings)) ? 50 : 0);

                // When there is something to show, the message list is replaced by a filtered list
                // built from the existing messages and this run's new ones for the active
                // connection.
                if (analyzedMessagelist.Any() ||
                    (CurrentSelectedItem != null && (HasErrors || HasWarnings)))
                {
                    if (CurrentSelectedItem?.GetType() == typeof(JointConfigVM))
                    {
                        MessageList = Message.GetFilteredMessageList(
                            MessageList, tempMessageList,
                            ActiveProject, this);
                    }
                    else
                    {
                        MessageList = Message.GetFilteredMessageList(
                            MessageList, tempMessageList,
                            ActiveProject, this);
                    }
                }
                #endregion

                // Reached only when nothing above threw, so 100 means the pass completed.
                MainWindowVM.SetProgressValue(100);

                // The translated pieces are joined before formatting, so translations must keep
                // the {0}, {1} and {2} placeholders. Untranslated, 2 errors and 1 warning give
                // "Analysis finished in 100%. Errors: 2, Warnings: 1."
                AnalysisInfo = string.Format(CLng.TranslateString(CLng.EDest.Gui, "Analysis finished in {0}.") +
                    " " + CLng.TranslateString(CLng.EDest.Gui, "Errors: {1}") + ", " + CLng.TranslateString(CLng.EDest.Gui, "Warnings: {2}") + ".",
                    $"100%", error, warning);

                // Red when there is any error, otherwise Orange when there is any warning,
                // otherwise Green. For example, 0 errors and 3 warnings give Orange.
                AnalysisInfoGridColour = error > 0 ? "Red" : warning > 0 ? "Orange" : "Green";
            }
            catch (Exception ex)
            {
                // The new message includes this view model's string form, the exception message
                // and the inner exception; the original exception object itself is not passed to
                // the new ProgramException.
                string msg = $"{$"{nameof(ProjectViewModel)}.{nameof(CheckAndCalculate)}"}:" +
                    $"Error: {this}, " +
                    $"ErrorMessage: {ex.Message}," +
                        $"InnerException: {ex.InnerException},";

                LogFile.Write(msg);
                throw new ProgramException(msg);
            }
            finally
            {
                // Runs on every exit from the try, including the rethrow above, so the fallback
                // never stays enabled after this method.
                SectionLibrary.DisableClosestValueFallback();
            }
        }
        #endregion
    }
}
