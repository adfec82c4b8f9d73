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
    }
}
