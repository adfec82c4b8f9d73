/*
 * Command-list entries built on CCommandListObj that have no execute or undo logic of their own.
 * Two of them carry a public bool given at construction and can change StopOnUndoRedo, and with it
 * IsUndoable, after construction. DefaultListCommand takes no arguments and uses a fixed caption
 * and fixed flags.
 */
using System.Text;

namespace Holders
{
internal class UndoRedoStopCommand : RALDATIA.Library.DataObj.Commands.CCommandListObj
{
    public bool UndoRedoFlag;
    public UndoRedoStopCommand(string aCaption, bool aFlag)
    : base(aCaption, (RALDATIA.Library.DataObj.Commands.ECommandFlags)Constants.GetInt32(4372))
    {
        UndoRedoFlag = aFlag;
    }
    /// <summary>
    /// Overwrites the value the base constructor derived from the flags, so IsUndoable follows the
    /// latest call.
    /// </summary>
    public void SetStopOnUndoRedo(bool aValue) { fStopOnUndoRedo = aValue; }
} //endof class UndoRedoStopCommand
} //endof namespace Holders

namespace Holders
{
internal class UndoRedoStopAltCommand : RALDATIA.Library.DataObj.Commands.CCommandListObj
{
    public bool AltUndoRedoFlag;
    public UndoRedoStopAltCommand(string aCaption, bool aFlag)
    : base(aCaption, (RALDATIA.Library.DataObj.Commands.ECommandFlags)Constants.GetInt32(4376))
    {
        AltUndoRedoFlag = aFlag;
    }
    public void SetStopOnUndoRedo(bool aValue) { fStopOnUndoRedo = aValue; }
} //endof class UndoRedoStopAltCommand
} //endof namespace Holders

namespace Holders
{
/// <summary>
/// Caption and flags come from the string table and Constants, so every instance is configured the
/// same way.
/// </summary>
internal class DefaultListCommand : RALDATIA.Library.DataObj.Commands.CCommandListObj
{
    public DefaultListCommand()
    : base(StringTable.GetString(7574), (RALDATIA.Library.DataObj.Commands.ECommandFlags)Constants.GetInt32(4380))
    {
    } //endof ctor
} //endof class DefaultListCommand
} //endof namespace Holders
