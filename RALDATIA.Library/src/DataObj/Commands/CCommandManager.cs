/*
 * Keeps undo and redo stacks of command entries, with the top at the end of each list, and moves
 * entries between them while calling UnExecute or ReExecute on data commands. Groups are bracketed
 * by marker pairs: StartGroupCmd pushes a start marker on the undo stack and parks a closing
 * marker on the redo stack, and EndGroupCmd moves that closing marker across, so a finished group
 * sits on the undo stack as start marker, commands, closing marker and is undone or redone as one
 * step. Counting, caption listing and redo clearing walk a stack from its top with a nesting level
 * that closing markers raise and start markers lower, halting at the marker of a group still open.
 * Entries whose ShouldSaveCurInCaption is false travel with the nearest captioned entry and are
 * never counted. Most changing methods notify the root data object and run its UpdateManager
 * unless a group has suspended updates.
 */
using System;
using System.Collections.Generic;
using Holders;


namespace RALDATIA.Library.DataObj.Commands
{
    public class CCommandManager
    {
        /// <summary>
        /// Receives every Notify call and supplies the UpdateManager, so it must be non-null for
        /// any changing method to work.
        /// </summary>
        private CRootDataObj      FRootDataObj;
        /// <summary>
        /// Undo stack: holds data commands, start markers of open and finished groups, and closing
        /// markers of finished groups.
        /// </summary>
        private List<CCommandListObj> FUndoCmds;
        /// <summary>
        /// Redo stack: holds undone entries plus the closing marker of each open group, which
        /// bounds how far redo history is cleared.
        /// </summary>
        private List<CCommandListObj> FRedoCmds;
        /// <summary>
        /// Number of open groups started with aSuspendUpdate true; UpdateManager.Update runs only
        /// while it is zero.
        /// </summary>
        private int               FSuspendUpdateCount;
        public EventHandler       DataChanged;
        /// <summary>
        /// Goes false the first time AddCmd stores an undoable command; no shown method sets it
        /// back to true.
        /// </summary>
        private bool              FVirginState;


        public CCommandManager( CRootDataObj aRootDataObj )
        {
            FUndoCmds = new List<CCommandListObj>();
            FRedoCmds = new List<CCommandListObj>();
            FVirginState = GlobalConsts.cTrue;
            FRootDataObj = aRootDataObj;
        }


        protected void OnDataChanged( EventArgs e )
        {
            if ( this.DataChanged != null ) this.DataChanged( this, e );
        }


        /// <summary>
        /// Drops every CUndoCommandListObj entry from both stacks, pushes a DefaultListCommand onto
        /// the undo stack and notifies with InitData, without raising DataChanged.
        /// </summary>
        public void ResetModified()
        {
            // Walking from the end keeps RemoveAt from shifting entries that have not been visited
            // yet.
            for ( int i = ( this.FUndoCmds.Count - GlobalConsts.cOne );
                  i >= GlobalConsts.cZero; i-- )
            {
                if ( this.FUndoCmds[ i ] as CUndoCommandListObj != null )
                    this.FUndoCmds.RemoveAt( i );
            }

            for ( int i = ( this.FRedoCmds.Count - GlobalConsts.cOne );
                  i >= GlobalConsts.cZero; i-- )
            {
                if ( this.FRedoCmds[ i ] as CUndoCommandListObj != null )
                    this.FRedoCmds.RemoveAt( i );
            }

            this.FUndoCmds.Add( new DefaultListCommand() );

            FRootDataObj.Notify( FRootDataObj.RootId, DataLibConsts.cDataMgmtNotifyId_InitData, true );

            if ( this.FSuspendUpdateCount == GlobalConsts.cZero ) FRootDataObj.UpdateManager.Update();
        }


        /// <summary>
        /// Does the same removal as ResetModified but pushes nothing, raises DataChanged and
        /// notifies with LoadData instead.
        /// </summary>
        public void SetModified_Exterenal()
        {
            for ( int i = ( this.FUndoCmds.Count - GlobalConsts.cOne );
                  i >= GlobalConsts.cZero; i-- )
            {
                if ( this.FUndoCmds[ i ] as CUndoCommandListObj != null )
                    this.FUndoCmds.RemoveAt( i );
            }

            for ( int i = ( this.FRedoCmds.Count - GlobalConsts.cOne );
                  i >= GlobalConsts.cZero; i-- )
            {
                if ( this.FRedoCmds[ i ] as CUndoCommandListObj != null )
                    this.FRedoCmds.RemoveAt( i );
            }

            this.OnDataChanged( EventArgs.Empty );

            FRootDataObj.Notify( FRootDataObj.RootId, DataLibConsts.cDataMgmtNotifyId_LoadData, true );

            if ( this.FSuspendUpdateCount == GlobalConsts.cZero ) FRootDataObj.UpdateManager.Update();
        }


        public bool IsVirginState
        {
            get
            {
                return FVirginState;
            }
        }


        /// <summary>
        /// Scans the whole undo stack from the top and returns true at the first captioned
        /// CDataObjCommand or any CUndoCommandListObj; an empty stack gives false.
        /// </summary>
        public bool IsModified()
        {
            for ( int i = ( this.FUndoCmds.Count - GlobalConsts.cOne );
                  i >= GlobalConsts.cZero; i-- )
            {
                if ( this.FUndoCmds[ i ] as CDataObjCommand != null )
                {
                    if ( ( this.FUndoCmds[ i ] as CDataObjCommand ).ShouldSaveCurInCaption() )
                    {
                        return GlobalConsts.cTrue;
                    }
                }

                if ( this.FUndoCmds[ i ] as CUndoCommandListObj != null )
                {
                    return GlobalConsts.cTrue;
                }
            }

            return GlobalConsts.cFalse;
        }


        /// <summary>
        /// Also discards the pending closing markers of any open groups; FSuspendUpdateCount and
        /// FVirginState are left as they are.
        /// </summary>
        public void ClearAll()
        {
            this.FUndoCmds.Clear();
            this.FRedoCmds.Clear();

            FRootDataObj.Notify( FRootDataObj.RootId, DataLibConsts.cDataMgmtNotifyId_ClearAll, true );

            if ( this.FSuspendUpdateCount == GlobalConsts.cZero ) FRootDataObj.UpdateManager.Update();
        }


        /// <summary>
        /// Counts only top-level steps within the innermost open group, so this can be false while
        /// the undo stack still has entries.
        /// </summary>
        public bool HasUndoCmds()
        {
            return this.GetUndoCount() > GlobalConsts.cZero;
        }


        public bool HasRedoCmds()
        {
            return this.GetRedoCount() > GlobalConsts.cZero;
        }


        /// <summary>
        /// Example: undo stack [start, a, b, close, c], all captioned, gives 2: c counts at level
        /// 0, close raises the level to 1 so b and a are skipped, and start brings it back to 0 and
        /// counts for the group. With the group still open, [start, a, b] also gives 2, because the
        /// walk halts at start at level 0.
        /// </summary>
        public int GetUndoCount()
        {
            int lResult = GlobalConsts.cZero;
            int lGroupLevel = GlobalConsts.cZero;

            // A start marker ends the walk only at level zero, which makes it the start of the
            // innermost open group.
            for ( int i = (this.FUndoCmds.Count - GlobalConsts.cOne);
                  ( i >= GlobalConsts.cZero ) && ( ( this.FUndoCmds[ i ] as UndoRedoStopCommand == null ) || ( lGroupLevel != GlobalConsts.cZero ) );
                  i-- )
            {
                if ( this.FUndoCmds[ i ] as UndoRedoStopAltCommand != null ) ++lGroupLevel;
                if ( this.FUndoCmds[ i ] as UndoRedoStopCommand != null ) --lGroupLevel;

                if ( lGroupLevel == GlobalConsts.cZero )
                {
                    if ( this.FUndoCmds[ i ].ShouldSaveCurInCaption() ) ++lResult;
                }
            }

            return lResult;
        }


        /// <summary>
        /// An undone group lies on the redo stack with its start marker on top, so that marker
        /// takes the level to -1 and the group's closing marker returns it to 0 and is the entry
        /// counted. The walk halts at the pending closing marker of the innermost open group.
        /// </summary>
        public int GetRedoCount()
        {
            int lResult = GlobalConsts.cZero;
            int lGroupLevel = GlobalConsts.cZero;

            for ( int i = ( this.FRedoCmds.Count - GlobalConsts.cOne );
                  ( i >= GlobalConsts.cZero ) &&
                  ( ( this.FRedoCmds[ i ] as UndoRedoStopAltCommand == null ) ||
                    ( lGroupLevel != GlobalConsts.cZero )
                  );
                  i-- )
            {
                if ( this.FRedoCmds[ i ] as UndoRedoStopAltCommand != null ) ++lGroupLevel;
                if ( this.FRedoCmds[ i ] as UndoRedoStopCommand != null ) --lGroupLevel;

                if ( lGroupLevel == GlobalConsts.cZero )
                {
                    if ( this.FRedoCmds[ i ].ShouldSaveCurInCaption() ) ++lResult;
                }
            }

            return lResult;
        }


        /// <summary>
        /// Lists the captioned top-level entries, oldest first, the same ones GetUndoCount counts.
        /// </summary>
        public string[] GetUndoCapts()
        {
            List<string> lResult = new List<string>();

            int lGroupLevel = GlobalConsts.cZero;

            for ( int i = ( this.FUndoCmds.Count - GlobalConsts.cOne );
                  ( i >= GlobalConsts.cZero ) && ( ( this.FUndoCmds[ i ] as UndoRedoStopCommand == null ) || ( lGroupLevel != GlobalConsts.cZero ) );
                  i-- )
            {
                if ( this.FUndoCmds[ i ] as UndoRedoStopAltCommand != null ) ++lGroupLevel;
                if ( this.FUndoCmds[ i ] as UndoRedoStopCommand != null ) --lGroupLevel;

                if ( lGroupLevel == GlobalConsts.cZero )
                {
                    if ( this.FUndoCmds[ i ].ShouldSaveCurInCaption() )
                    {
                        lResult.Add( this.FUndoCmds[ i ].Caption );
                    }
                }
            }

            lResult.Reverse();

            return lResult.ToArray();
        }


        /// <summary>
        /// Same walk as GetRedoCount; after Reverse, the caption of the entry nearest the redo top
        /// comes last.
        /// </summary>
        public string[] GetRedoCapts()
        {
            List<string> lResult = new List<string>();

            int lGroupLevel = GlobalConsts.cZero;

            for ( int i = ( this.FRedoCmds.Count - GlobalConsts.cOne );
                  ( i >= GlobalConsts.cZero ) && ( ( this.FRedoCmds[ i ] as UndoRedoStopAltCommand == null ) || ( lGroupLevel != GlobalConsts.cZero ) );
                  i-- )
            {
                if ( this.FRedoCmds[ i ] as UndoRedoStopAltCommand != null ) ++lGroupLevel;
                if ( this.FRedoCmds[ i ] as UndoRedoStopCommand != null ) --lGroupLevel;

                if ( lGroupLevel == GlobalConsts.cZero )
                {
                    if ( this.FRedoCmds[ i ].ShouldSaveCurInCaption() )
                    {
                        lResult.Add( this.FRedoCmds[ i ].Caption );
                    }
                }
            }

            lResult.Reverse();

            return lResult.ToArray();
        }


        /// <summary>
        /// Pops redo entries until the stack is empty or its top is a closing marker at level zero.
        /// An undone group is removed whole: its start marker takes the level to -1 and its closing
        /// marker brings it back to 0 before that marker is popped too, while an open group's
        /// pending marker stops the loop.
        /// </summary>
        public void ClearRedoCmdToEndGroup()
        {
            int lGroupLevel = GlobalConsts.cZero;

            while ( ( this.FRedoCmds.Count > GlobalConsts.cZero ) &&
                    ( ( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] as UndoRedoStopAltCommand == null ) ||
                      ( lGroupLevel != GlobalConsts.cZero )
                    )
                  )
            {
                if ( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] as UndoRedoStopAltCommand != null )
                    ++lGroupLevel;
                if ( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] as UndoRedoStopCommand != null )
                    --lGroupLevel;

                this.FRedoCmds.RemoveAt( this.FRedoCmds.Count - GlobalConsts.cOne );
            }
        }



        /// <summary>
        /// Opening a group neither clears redo history nor raises DataChanged.
        /// </summary>
        public void StartGroupCmd( string aCaption, bool aSuspendUpdate )
        {
            if ( aSuspendUpdate ) this.FSuspendUpdateCount += GlobalConsts.cOne;

            this.FUndoCmds.Add( new UndoRedoStopCommand( aCaption, aSuspendUpdate ) );
            this.FRedoCmds.Add( new UndoRedoStopAltCommand( aCaption, aSuspendUpdate ) );

            FRootDataObj.Notify( FRootDataObj.RootId, DataLibConsts.cDataMgmtNotifyId_ChangeData, true );

            if ( this.FSuspendUpdateCount == GlobalConsts.cZero ) FRootDataObj.UpdateManager.Update();
        }


        /// <summary>
        /// Needs a matching earlier StartGroupCmd. Redo entries undone since the group opened are
        /// discarded first so that group's pending closing marker is on top.
        /// </summary>
        public void EndGroupCmd()
        {
            this.ClearRedoCmdToEndGroup();

            // Moving the closing marker onto the undo stack is what closes the group.
            this.FUndoCmds.Add( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] );
            this.FRedoCmds.RemoveAt( this.FRedoCmds.Count - GlobalConsts.cOne );

            // Balances the increment StartGroupCmd made when the marker's AltUndoRedoFlag is set.
            if ( ( this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ] as UndoRedoStopAltCommand ).AltUndoRedoFlag )
            {
                this.FSuspendUpdateCount -= GlobalConsts.cOne;
            }

            bool lControl = GlobalConsts.cFalse;

            // A start marker directly under the new closing marker means an empty group; both
            // markers are removed so it leaves nothing to undo.
            if ( this.FUndoCmds[ this.FUndoCmds.Count - 2 ] as UndoRedoStopCommand != null )
            {
                this.FUndoCmds.RemoveAt( this.FUndoCmds.Count - GlobalConsts.cOne );
                this.FUndoCmds.RemoveAt( this.FUndoCmds.Count - GlobalConsts.cOne );

                lControl = GlobalConsts.cTrue;
            }
            else
            {
                // Here lGroupLevel is an index, stepped down to the nearest captioned entry below
                // the closing marker.
                int lGroupLevel = this.FUndoCmds.Count - 2;

                while ( !this.FUndoCmds[ lGroupLevel ].ShouldSaveCurInCaption() )
                {
                    --lGroupLevel;
                }

                // Example: [start(captioned), x(uncaptioned), close] lands on start, so both
                // markers get SetStopOnUndoRedo(false).
                if ( this.FUndoCmds[ lGroupLevel ] as UndoRedoStopCommand != null )
                {
                    ( this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ] as UndoRedoStopAltCommand ).SetStopOnUndoRedo( GlobalConsts.cFalse );

                    ( this.FUndoCmds[ lGroupLevel ] as UndoRedoStopCommand ).SetStopOnUndoRedo( GlobalConsts.cFalse );

                    lControl = GlobalConsts.cTrue;
                }
            }

            // The redo top now shows the enclosing group's pending marker or older entries, and
            // those are cleared down to that boundary.
            if ( lControl )
            {
                this.ClearRedoCmdToEndGroup();
            }

            FRootDataObj.Notify( FRootDataObj.RootId, DataLibConsts.cDataMgmtNotifyId_ChangeData, true );

            if ( this.FSuspendUpdateCount == GlobalConsts.cZero ) FRootDataObj.UpdateManager.Update();
        }


        /// <summary>
        /// A non-undoable command is not stored or notified but still triggers Update.
        /// </summary>
        public void AddCmd( CCommandListObj aCommand )
        {
            if ( aCommand.IsUndoable() )
            {
                if ( FVirginState ) FVirginState = GlobalConsts.cFalse;

                this.FUndoCmds.Add( aCommand );

                // Only captioned commands clear redo history and raise DataChanged; uncaptioned
                // ones keep it.
                if ( aCommand.ShouldSaveCurInCaption() )
                {
                    this.ClearRedoCmdToEndGroup();
                    this.OnDataChanged( EventArgs.Empty );
                }

                FRootDataObj.Notify( FRootDataObj.RootId, DataLibConsts.cDataMgmtNotifyId_ChangeData, true );
            }

            if ( this.FSuspendUpdateCount == GlobalConsts.cZero ) FRootDataObj.UpdateManager.Update();
        }


        /// <summary>
        /// aCount counts captioned steps. Example: undo [A, x, y] with x and y uncaptioned;
        /// UndoCmd(1) unexecutes y, x, then A, leaving redo [y, x, A]. The loop also ends at an
        /// open group's start marker, because HasUndoCmds turns false there.
        /// </summary>
        public void UndoCmd( int aCount )
        {
            int lCount = GlobalConsts.cZero;

            while ( this.HasUndoCmds() && ( lCount < aCount ) )
            {
                // Uncaptioned entries above the next captioned one are undone first, as part of
                // that step.
                while ( ( this.FUndoCmds.Count > GlobalConsts.cZero ) &&
                        !this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ].ShouldSaveCurInCaption()
                      )
                {
                    if ( this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ] as CDataObjCommand != null )
                    {
                        ( this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ] as CDataObjCommand ).UnExecute();
                    }

                    this.FRedoCmds.Add( this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ] );
                    this.FUndoCmds.RemoveAt( this.FUndoCmds.Count - GlobalConsts.cOne );
                }

                if ( this.FUndoCmds.Count > GlobalConsts.cZero )
                {
                    // A closing marker on top means a finished group: it is moved first, then
                    // entries are undone until the matching start marker at level zero, with
                    // nested markers balancing the level, and the start marker goes last so it
                    // ends on the redo top.
                    if ( this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ] as UndoRedoStopAltCommand != null )
                    {
                        this.FRedoCmds.Add( this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ] );
                        this.FUndoCmds.RemoveAt( this.FUndoCmds.Count - GlobalConsts.cOne );

                        int lGroupLevel = GlobalConsts.cZero;

                        while ( ( this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ] as UndoRedoStopCommand == null ) ||
                                ( lGroupLevel != GlobalConsts.cZero )
                              )
                        {
                            if ( this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ] as UndoRedoStopAltCommand != null )
                                ++lGroupLevel;
                            if ( this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ] as UndoRedoStopCommand != null )
                                --lGroupLevel;

                            if ( this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ] as CDataObjCommand != null )
                            {
                                ( this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ] as CDataObjCommand ).UnExecute();
                            }

                            this.FRedoCmds.Add( this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ] );
                            this.FUndoCmds.RemoveAt( this.FUndoCmds.Count - GlobalConsts.cOne );
                        }

                        this.FRedoCmds.Add( this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ] );
                        this.FUndoCmds.RemoveAt( this.FUndoCmds.Count - GlobalConsts.cOne );
                    }
                    else if ( this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ] as CDataObjCommand != null )
                    {
                        ( this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ] as CDataObjCommand ).UnExecute();

                        this.FRedoCmds.Add( this.FUndoCmds[ this.FUndoCmds.Count - GlobalConsts.cOne ] );
                        this.FUndoCmds.RemoveAt( this.FUndoCmds.Count - GlobalConsts.cOne );
                    }

                    ++lCount;
                }
            }

            // DataChanged fires only when a step was counted; Notify and Update still run
            // otherwise.
            if ( lCount > GlobalConsts.cZero )
            {
                this.OnDataChanged( EventArgs.Empty );
            }

            FRootDataObj.Notify( FRootDataObj.RootId, DataLibConsts.cDataMgmtNotifyId_ChangeData, true );

            if ( this.FSuspendUpdateCount == GlobalConsts.cZero ) FRootDataObj.UpdateManager.Update();
        }


        /// <summary>
        /// Example continuing UndoCmd: redo [y, x, A]; RedoCmd(1) re-executes A, then x and y,
        /// rebuilding undo [A, x, y].
        /// </summary>
        public void RedoCmd( int aCount )
        {
            int lCount = GlobalConsts.cZero;

            while ( this.HasRedoCmds() && ( lCount < aCount ) )
            {
                // A start marker on top means an undone group, replayed up to its matching closing
                // marker.
                if ( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] as UndoRedoStopCommand != null )
                {
                    this.FUndoCmds.Add( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] );
                    this.FRedoCmds.RemoveAt( this.FRedoCmds.Count - GlobalConsts.cOne );

                    int lGroupLevel = GlobalConsts.cZero;

                    // Nested start markers take the level to -1 and their closing markers bring it
                    // back, so only the outer group's closing marker ends the loop.
                    while ( ( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] as UndoRedoStopAltCommand == null ) ||
                            ( lGroupLevel != GlobalConsts.cZero )
                          )
                    {
                        if ( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] as UndoRedoStopAltCommand != null )
                            ++lGroupLevel;
                        if ( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] as UndoRedoStopCommand != null )
                            --lGroupLevel;

                        if ( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] as CDataObjCommand != null )
                        {
                            ( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] as CDataObjCommand ).ReExecute();
                        }

                        this.FUndoCmds.Add( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] );
                        this.FRedoCmds.RemoveAt( this.FRedoCmds.Count - GlobalConsts.cOne );
                    }

                    this.FUndoCmds.Add( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] );
                    this.FRedoCmds.RemoveAt( this.FRedoCmds.Count - GlobalConsts.cOne );
                }
                else if ( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] as CDataObjCommand != null )
                {
                    ( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] as CDataObjCommand ).ReExecute();

                    this.FUndoCmds.Add( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] );
                    this.FRedoCmds.RemoveAt( this.FRedoCmds.Count - GlobalConsts.cOne );
                }

                ++lCount;

                // Uncaptioned entries left on top belong to the step just redone and are replayed
                // with it, restoring the order undo removed them in.
                while ( ( this.FRedoCmds.Count > GlobalConsts.cZero ) &&
                        !this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ].ShouldSaveCurInCaption()
                      )
                {
                    if ( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] as CDataObjCommand != null )
                    {
                        ( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] as CDataObjCommand ).ReExecute();
                    }

                    this.FUndoCmds.Add( this.FRedoCmds[ this.FRedoCmds.Count - GlobalConsts.cOne ] );
                    this.FRedoCmds.RemoveAt( this.FRedoCmds.Count - GlobalConsts.cOne );
                }
            }

            if ( lCount > GlobalConsts.cZero )
            {
                this.OnDataChanged( EventArgs.Empty );
            }

            FRootDataObj.Notify( FRootDataObj.RootId, DataLibConsts.cDataMgmtNotifyId_ChangeData, true );

            if ( this.FSuspendUpdateCount == GlobalConsts.cZero ) FRootDataObj.UpdateManager.Update();
        }
    }
}
