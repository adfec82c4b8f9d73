/*
 * Keeps a bolt pattern's rows, pitches and cached collections in step with its model whenever a
 * property changes. The property-change override compares the name against resource keys. One key
 * grows or shrinks the rows and horizontal pitches, seven others rebuild the vertical pitches and
 * all rows, and three more replace cached collections. In the first two cases, each change to a
 * model list is paired with a change to the matching view-model list through Current.Do, and none
 * is made while Current is undoing or redoing. After every property change, the selection and edit
 * flags are reset and a view refresh is queued on the dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using COP.Model;
using RALDATIA.Helper;
using RALDATIA.ModelBase;
using RALDATIA.ViewModelBase;
using Singletons;

namespace COP.ViewModel
{
    public partial class BoltPatternViewModel : MainWindowViewModelBase, IEditControlSelectable
    {
        /// <summary>
        /// The work is chosen from the property name alone, compared by string equality against
        /// resource keys in an if/else chain, so at most one branch runs. A name matching no key
        /// goes straight to the flag updates and refresh at the end. Counts are read back from the
        /// model lists each time, so the method moves toward NRows and NCols from whatever the
        /// lists currently hold.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            //考虑到添加和删除螺栓的情况
            if (propertyName == ResourceKeys.GetKeyById(33253))
            {
                // While Current is undoing or redoing, no list is touched here, so a replayed
                // count change is not followed by new Do calls on top of the replay.
                if (!Current.IsUndoing && !Current.IsRedoing)
                {
                    // Rectangle and AngleBrace share the same row logic. Any other pattern type
                    // throws, but only when this key changes outside undo and redo.
                    switch (BoltPatternType)
                    {
                        case EBoltPatternType.Rectangle:
                        case EBoltPatternType.AngleBrace:
                            {
                                // iCnt is the current number of model rows. The branch adds or
                                // removes rows until it matches NRows, and does nothing when they
                                // are already equal.
                                int iCnt = Model.BoltRows.Value.Count;
                                if (Model.NRows.Value > iCnt)
                                {
                                    // New rows copy the bolt count of the last existing row, or
                                    // get 1 bolt when there are no rows yet.
                                    int bolts = iCnt > 0 ? Model.BoltRows.Last().NCol.Value : 1;
                                    // A new pitch copies the last horizontal pitch length, or 40
                                    // in the rows' unit when there are none.
                                    double d = Model.PitchesZ.Value.Count > 0 ? Model.PitchesZ.Last().Pitch.Value : 40 / unit_rate;
                                    for (int i = iCnt; i < Model.NRows.Value; i++)
                                    {
                                        // Each new row sits one pitch beyond the last row view
                                        // model, e.g. last row at 120 with a pitch of 40 puts the next
                                        // row at 160. BoltRows grows inside this loop, so Last()
                                        // moves forward on every pass.
                                        double dist = (BoltRows.Count > 0 ? BoltRows.Last().Position : 0) + d * unit_rate;
                                        if (Model.NRows.Value > 0)
                                        {
                                            // The model row is added before its view model, which
                                            // wraps the same BoltRow instance br at index i. Lists
                                            // that start aligned therefore stay index-aligned.
                                            BoltRow br = new BoltRow(bolts);
                                            Current.Do(Model.BoltRows.AddCommand,
                                                br,
                                                ResourceKeys.GetKeyById(33429));
                                            Current.Do(BoltRows.AddCommand,
                                                new BoltRowViewModel(Parent, br, i, dist, Model.IsSelected(SelectedEditControl, br, true)),
                                                ResourceKeys.GetKeyById(33429));
                                        }
                                    }

                                    // Pitches are added in a second pass, all using the d taken
                                    // before any were added, one per new row except row 0, since n
                                    // rows have n - 1 pitches between them. For example, going
                                    // from 0 to 3 rows adds pitches at i = 1 and 2, and going from
                                    // 2 to 4 adds two.
                                    for (int i = iCnt; i < Model.NRows.Value; i++)
                                    {
                                        if (i > 0 && Model.NRows.Value > 1)
                                        {
                                            // Every new horizontal pitch in this pass gets the
                                            // same length d.
                                            BoltPitch bp = new BoltPitch(d);
                                            Current.Do(Model.PitchesZ.AddCommand,
                                                bp,
                                                ResourceKeys.GetKeyById(33429));
                                            Current.Do(BoltPitches_Horz.AddCommand,
                                                new BoltPitchViewModel(Parent, bp),
                                                ResourceKeys.GetKeyById(33429));
                                        }
                                    }
                                }
                                else if (Model.NRows.Value < iCnt)
                                {
                                    // Rows are taken off the end one at a time, the view model
                                    // first and then the model row, the reverse of the adding
                                    // order. The Any() check keeps Last() from being called on an
                                    // empty view-model list.
                                    for (int i = iCnt; i > Model.NRows.Value; i--)
                                    {
                                        if (BoltRows.Any())
                                        {
                                            Current.Do(BoltRows.RemoveCommand,
                                                BoltRows.Last(),
                                                ResourceKeys.GetKeyById(33429));
                                            Current.Do(Model.BoltRows.RemoveCommand,
                                                Model.BoltRows.Last(),
                                                ResourceKeys.GetKeyById(33429));
                                        }
                                    }

                                    // One horizontal pitch is removed per removed row. For
                                    // example, 3 rows down to 1 removes both pitches. Going down
                                    // to 0 would ask for three removals, and the Any() check stops
                                    // the loop once the list is empty.
                                    for (int i = iCnt; i > Model.NRows.Value; i--)
                                    {
                                        if (BoltPitches_Horz.Any())
                                        {
                                            Current.Do(BoltPitches_Horz.RemoveCommand,
                                                BoltPitches_Horz.Last(),
                                                ResourceKeys.GetKeyById(33429));
                                            Current.Do(Model.PitchesZ.RemoveCommand,
                                                Model.PitchesZ.Last(),
                                                ResourceKeys.GetKeyById(33429));
                                        }
                                    }
                                }
                                break;
                            }
                        default:
                            // Only reached for pattern types other than Rectangle and AngleBrace.
                            throw new NotSupportedException(ResourceKeys.GetKeyById(33464));
                    }
                }
            }
            else if (propertyName == ResourceKeys.GetKeyById(33269)
                || propertyName == ResourceKeys.GetKeyById(33264)
                || propertyName == ResourceKeys.GetKeyById(33280)
                || propertyName == ResourceKeys.GetKeyById(33290)
                || propertyName == ResourceKeys.GetKeyById(33305)
                || propertyName == ResourceKeys.GetKeyById(33285)
                || propertyName == ResourceKeys.GetKeyById(3381))
            {
                // As with rows, the vertical layout is changed only outside undo and redo.
                if (!Current.IsUndoing && !Current.IsRedoing)
                {
                    switch (BoltPatternType)
                    {
                        case EBoltPatternType.Rectangle:
                            {
                                // The current column count is inferred as one more than the number
                                // of vertical pitches; for example, 2 pitches mean 3 columns.
                                int iCnt = Model.PitchesY.Value.Count + 1;
                                if (Model.NCols.Value > iCnt)
                                {
                                    // New vertical pitches copy the last one, with the same 40
                                    // fallback as the horizontal pitches.
                                    double d = Model.PitchesY.Value.Count > 0 ? Model.PitchesY.Last().Pitch.Value : 40 / unit_rate;
                                    for (int i = iCnt; i < Model.NCols.Value; i++)
                                    {
                                        if (i > 0 && Model.NCols.Value > 1)
                                        {
                                            BoltPitch bp = new BoltPitch(d);
                                            // Going from exactly 2 to 3 columns puts the new pitch
                                            // at the front of both lists instead of the end. With
                                            // iCnt 2 and NCols 3 the loop runs once, with i = 2,
                                            // so this is the only pitch added. Any other growth,
                                            // such as 2 to 4, appends every new pitch.
                                            if (iCnt == 2 && Model.NCols.Value == 3 && i == 2)
                                            {
                                                Current.Do(Model.PitchesY.InsertCommand,
                                                    0,
                                                    bp,
                                                    ResourceKeys.GetKeyById(33429));
                                                Current.Do(BoltPitches_Vert.InsertCommand,
                                                    0,
                                                    new BoltPitchViewModel(Parent, bp),
                                                    ResourceKeys.GetKeyById(33429));
                                            }
                                            else
                                            {
                                                Current.Do(Model.PitchesY.AddCommand,
                                                    bp,
                                                    ResourceKeys.GetKeyById(33429));
                                                Current.Do(BoltPitches_Vert.AddCommand,
                                                    new BoltPitchViewModel(Parent, bp),
                                                    ResourceKeys.GetKeyById(33429));
                                            }
                                        }
                                    }
                                }
                                else if (Model.NCols.Value < iCnt)
                                {
                                    // One pitch goes per removed column, guarded by Any() on the
                                    // view-model list.
                                    for (int i = iCnt; i > Model.NCols.Value; i--)
                                    {
                                        if (BoltPitches_Vert.Any())
                                        {
                                            // This mirrors the insert above: going from exactly 3
                                            // to 2 columns removes the first pitch of both lists,
                                            // while any other shrink removes pitches from the end.
                                            if (iCnt == 3 && Model.NCols.Value == 2 && i == 3)
                                            {
                                                Current.Do(BoltPitches_Vert.RemoveCommand,
                                                    BoltPitches_Vert.First(),
                                                    ResourceKeys.GetKeyById(33429));
                                                Current.Do(Model.PitchesY.RemoveCommand,
                                                    Model.PitchesY.First(),
                                                    ResourceKeys.GetKeyById(33429));
                                            }
                                            else
                                            {
                                                Current.Do(BoltPitches_Vert.RemoveCommand,
                                                    BoltPitches_Vert.Last(),
                                                    ResourceKeys.GetKeyById(33429));
                                                Current.Do(Model.PitchesY.RemoveCommand,
                                                    Model.PitchesY.Last(),
                                                    ResourceKeys.GetKeyById(33429));
                                            }
                                        }
                                    }
                                }

                                // Any change to the vertical layout rebuilds every row, because
                                // each row's bolt count equals NCols. Both the view-model
                                // list and the model list are cleared, each through its own
                                // command, so undo restores both.
                                Current.Do<IList<BoltRowViewModel>>(bolt_rows.ClearCommand,
                                    null,
                                    ResourceKeys.GetKeyById(33429));
                                // The model rows are cleared after the view-model rows, so every
                                // BoltRow is recreated below rather than resized.
                                Current.Do<BoltRow>(Model.BoltRows.ClearCommand,
                                    null,
                                    ResourceKeys.GetKeyById(33429));
                                // Row positions are taken from the model after the pitches above
                                // have been updated. rowPositions needs at least NRows entries, or
                                // rowPositions[i] throws.
                                double[] rowPositions = Model.GetRowPositions(unit_rate);
                                // Every row is recreated with NCols bolts, even when the column
                                // count did not change, since any of the seven keys reaches this
                                // point. For example, 3 rows and 4 columns give three new
                                // BoltRow(4) entries placed at rowPositions[0], [1] and [2].
                                for (int i = 0; i < Model.NRows.Value; i++)
                                {
                                    BoltRow br = new BoltRow(Model.NCols.Value);
                                    Current.Do(Model.BoltRows.AddCommand,
                                        br,
                                        ResourceKeys.GetKeyById(33429));
                                    Current.Do(BoltRows.AddCommand,
                                        new BoltRowViewModel(Parent, br, i, rowPositions[i], Model.IsSelected(SelectedEditControl, br, true)),
                                        ResourceKeys.GetKeyById(33429));
                                }
                                break;
                            }
                        case EBoltPatternType.AngleBrace:
                            {
                                // An AngleBrace always rebuilds its vertical pitches from the
                                // gauges. 2 bolts give [P2Inner], 4 give [P2Outer, P2Inner, P2Outer],
                                // and any other count leaves the pitch list empty.
                                Current.Do<IList<BoltPitchViewModel>>(BoltPitches_Vert.ClearCommand,
                                    null,
                                    ResourceKeys.GetKeyById(33429));
                                // Both pitch lists are emptied first, so the rebuild below does
                                // not depend on how many pitches there were before.
                                Current.Do<BoltPitch>(Model.PitchesY.ClearCommand,
                                    null,
                                    ResourceKeys.GetKeyById(33429));
                                BoltPitch bp;
                                // Each gauge pitch is added to the model first and then wrapped in
                                // a view model that shares the same BoltPitch, keeping both lists
                                // aligned.
                                if (Model.NCols.Value == 2)
                                {
                                    bp = new BoltPitch(Model.P2Inner.Value);
                                    Current.Do(Model.PitchesY.AddCommand,
                                        bp,
                                        ResourceKeys.GetKeyById(33429));
                                    Current.Do(BoltPitches_Vert.AddCommand,
                                        new BoltPitchViewModel(Parent, bp),
                                        ResourceKeys.GetKeyById(33429));
                                }
                                else if (Model.NCols.Value == 4)
                                {
                                    // The four-bolt list is outer, inner, outer, so it reads the
                                    // same from either end.
                                    bp = new BoltPitch(Model.P2Outer.Value);
                                    Current.Do(Model.PitchesY.AddCommand,
                                        bp,
                                        ResourceKeys.GetKeyById(33429));
                                    Current.Do(BoltPitches_Vert.AddCommand,
                                        new BoltPitchViewModel(Parent, bp),
                                        ResourceKeys.GetKeyById(33429));
                                    bp = new BoltPitch(Model.P2Inner.Value);
                                    Current.Do(Model.PitchesY.AddCommand,
                                        bp,
                                        ResourceKeys.GetKeyById(33429));
                                    Current.Do(BoltPitches_Vert.AddCommand,
                                        new BoltPitchViewModel(Parent, bp),
                                        ResourceKeys.GetKeyById(33429));
                                    bp = new BoltPitch(Model.P2Outer.Value);
                                    Current.Do(Model.PitchesY.AddCommand,
                                        bp,
                                        ResourceKeys.GetKeyById(33429));
                                    Current.Do(BoltPitches_Vert.AddCommand,
                                        new BoltPitchViewModel(Parent, bp),
                                        ResourceKeys.GetKeyById(33429));
                                }

                                // Rows are rebuilt exactly as in the Rectangle case, each with
                                // NCols bolts at the position GetRowPositions returns for its
                                // index.
                                Current.Do<IList<BoltRowViewModel>>(bolt_rows.ClearCommand,
                                    null,
                                    ResourceKeys.GetKeyById(33429));
                                Current.Do<BoltRow>(Model.BoltRows.ClearCommand,
                                    null,
                                    ResourceKeys.GetKeyById(33429));
                                double[] rowPositions = Model.GetRowPositions(unit_rate);
                                for (int i = 0; i < Model.NRows.Value; i++)
                                {
                                    BoltRow br = new BoltRow(Model.NCols.Value);
                                    Current.Do(Model.BoltRows.AddCommand,
                                        br,
                                        ResourceKeys.GetKeyById(33429));
                                    Current.Do(BoltRows.AddCommand,
                                        new BoltRowViewModel(Parent, br, i, rowPositions[i], Model.IsSelected(SelectedEditControl, br, true)),
                                        ResourceKeys.GetKeyById(33429));
                                }
                                break;
                            }
                        default:
                            // Any pattern type other than these two throws when one of the seven
                            // keys changes outside undo or redo.
                            throw new NotSupportedException(ResourceKeys.GetKeyById(33464));
                    }
                }
            }
            else if (propertyName == ResourceKeys.GetKeyById(27233))
            {
                // The three cached fields form a chain: this key replaces all three, the next key
                // the last two, and the key after that only the third. A change at the first key
                // therefore also resets everything the later keys reset.
                cached_items_1 = SilentObservableCollectionHolder.Value;
                cached_items_2 = SilentObservableCollectionHolder.Value;
                cached_items_3 = SilentObservableCollectionHolder.Value;
            }
            else if (propertyName == ResourceKeys.GetKeyById(33192))
            {
                cached_items_2 = SilentObservableCollectionHolder.Value;
                cached_items_3 = SilentObservableCollectionHolder.Value;
            }
            else if (propertyName == ResourceKeys.GetKeyById(33217))
            {
                cached_items_3 = SilentObservableCollectionHolder.Value;
            }

            // These two flags are recomputed on every call, whichever branch ran or none, so they
            // follow IsCalculating and IsReadOnly even after an unrelated property change.
            IsSelectionEnabled = !IsCalculating;
            IsEditable = !IsReadOnly;
            // RefreshView is queued at Background priority rather than called directly, so it runs
            // after this method returns and after pending higher-priority dispatcher work. Each
            // property change queues its own refresh.
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(RefreshView));
        }
    }
}
