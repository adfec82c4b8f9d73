/*
 * Keeps a string property in encrypted form: it encrypts on assignment and decrypts on read, both
 * with machine-wide data protection scope.
 */
using System.Security.Cryptography;

namespace RALDATIA.Library.DataObj {
    public class CPasswordProp: CStringProp {
        public CPasswordProp(string aName, CDataObj aParent, string aValue, string aDescription, string aCaption)
            : base(aName, aParent, aValue, aDescription, aCaption) { }

        public override string Value {
            get {
                try {
                    return Common.CCommon.RijndaelDecrypt((base.Value), (DataProtectionScope.LocalMachine));
                } catch {
                    return "";
                }
            }
            set {
                this.SetValue(Common.CCommon.RijndaelEncrypt(value, DataProtectionScope.LocalMachine));
            }
        }
    }
}
