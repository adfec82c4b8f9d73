using RALDATIA.Library.DataObj;

namespace RALDATIA.Library.Database {
	/// <summary>Base of the material items (steel, bolt steel, concrete).</summary>
	public abstract class CMaterial : CDbItem {
		protected CMaterial(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags)
			: base(aName, aCaption, aParent, aIndex, aFlags) {
		}

		/// <summary>The current value of one of the material's double properties.</summary>
		protected double GetDoubleProp(CDoubleProp aProp) {
			return aProp.Value;
		}
	}
}
