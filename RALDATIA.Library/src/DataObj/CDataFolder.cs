namespace RALDATIA.Library.DataObj
{
    /// <summary>
    /// A data object that only groups other data objects; the tree walks that ignore folders
    /// (GetSubTreeFlat, Get1stObjOfSubTree_IgnoreFolders) step through it.
    /// </summary>
    public class CDataFolder : CDataObj
    {
        public CDataFolder(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags)
            : base(aName, aCaption, aParent, aIndex, aFlags)
        {
        }
    }
}
