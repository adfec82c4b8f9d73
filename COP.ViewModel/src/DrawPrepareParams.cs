namespace COP.ViewModel
{
    public class DrawPrepareParams
    {
        /// <summary>
        /// PartLSupporting defaults to positive infinity when the caller gives no value, so any
        /// finite length compared against it is smaller.
        /// </summary>
        public DrawPrepareParams(SNodeViewModel snodeVM, MyEntityList myEntityList, double partLSupporting = double.PositiveInfinity)
        {
            SNodeVM = snodeVM;
            MyEntityList = myEntityList;
            PartLSupporting = partLSupporting;
        }
        public SNodeViewModel SNodeVM { get; }
        public MyEntityList MyEntityList { get; }
        public double PartLSupporting { get; }

        /// <summary>The block of the joint as drawn so far; a configuration copies it and adds its own parts.</summary>
        public devDept.Eyeshot.Block OrginalBlockRef { get; set; }

        /// <summary>The blocks made ready for the drawing, in the order they were inserted.</summary>
        public PreparedBlocks Prepared { get; } = new PreparedBlocks();
    }

    /// <summary>The blocks a drawing preparation hands on; Insert appends one.</summary>
    public class PreparedBlocks : System.Collections.Generic.List<devDept.Eyeshot.Block>
    {
        public void Insert(devDept.Eyeshot.Block block) => Add(block);
    }
}
