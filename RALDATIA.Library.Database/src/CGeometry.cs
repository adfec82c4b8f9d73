using RALDATIA.Library.DataObj;

namespace RALDATIA.Library.Database {
	/// <summary>Base of the geometric items (profiles, sheets, studs, rebars).</summary>
	public abstract class CGeometry : CDbItem {
		protected CGeometry(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags)
			: base(aName, aCaption, aParent, aIndex, aFlags) {
		}
	}
}
