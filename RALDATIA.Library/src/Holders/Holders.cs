// Hidden tables and call proxies of RALDATIA.Library (see CONVENTIONS.md): declared only, with the
// types their call sites need. The data and targets that fill them are not in the sources; nothing
// here assigns them, so a job that reaches one stops there.
using System;
using System.Collections.Generic;
using RALDATIA.Library.DataObj;
using RALDATIA.Library.DataObj.Commands;

namespace Holders
{
    internal static class GlobalConsts { internal static int cZero; internal static int cOne; internal static bool cTrue; internal static bool cFalse; }
    internal static class Constants { internal static Func<int, int> GetInt32; }
    internal static class StringTable { internal static Func<int, string> GetString; }
    internal static class DataLibConsts { internal static int cDataMgmtNotifyId_ChangeData; internal static int cDataMgmtNotifyId_ClearAll; internal static int cDataMgmtNotifyId_InitData; internal static int cDataMgmtNotifyId_LoadData; }
    internal static class TypeHolder { internal static Type ObjectType; }
    internal static class RefSaverHolder { internal static CRefSaver Saver; }
    internal static class ObjectArrayFactory { internal static Func<int, object[]> Create; }
    internal static class ObjectArrayLength { internal static Func<object[], int> GetLength; }
    internal static class UnitsCaster { internal static Func<CDataObj, object> TryCast; }
    internal static class HolderType19 { internal static Func<string, string, string> Call; }
    internal static class HolderType28 { internal static Action<List<string>> Invoke; }
    internal static class HolderType44 { internal static Action<CDataObj, bool> Invoke; }
    internal static class HolderType89 { internal static Action<object, CDataObjCommand> Invoke; }
    internal static class InstanceHolder1212 { internal static Func<CDataObj, CRootDataObj> Invoke; }
    internal static class InstanceHolder138 { internal static Func<CDataObj, CDataObj, CDataObj> Invoke; }
    internal static class InstanceHolder352 { internal static Func<CDataObj, CDataObj> Invoke; }
    internal static class InstanceHolder42 { internal static Func<CAddSubFromDataObjCmd, CDataObj> Call; }
    internal static class InstanceHolder492 { internal static Action<object> Invoke; }
    internal static class InstanceHolder51 { internal static Action<CDataObj, CDataProp, List<string>> Invoke; }
    internal static class InstanceHolder66 { internal static Func<CRootDataObj, object> Invoke; }
    internal static class InstanceHolder732 { internal static Func<CRootDataObj, object> Invoke; }
    internal static class Sentinel18 { internal static Func<CDataObj, bool> Invoke; }
    internal static class Sentinel19 { internal static Func<CSetDataCmd, List<string>> Call; }
    internal static class Sentinel31 { internal static Func<CDataObj, string> Invoke; }
    internal static class Sentinel49 { internal static Func<CDataObj, CDataObj, CRefSaver, bool> Invoke; }
    internal static class SingletonHolder058 { internal static Func<CAddSubFromTypeCmd, CDataObj> Call; }
    internal static class SingletonHolder076 { internal static Action<CRefSaver, CRootDataObj> Invoke; }
    internal static class SingletonHolder099 { internal static Func<CDataObj, string> Invoke; }
    internal static class SingletonHolder102 { internal static Func<CRootDataObj, string, CDataObj> Invoke; }
    internal static class SingletonHolder103 { internal static Action<CDataObj, string, List<string>> Invoke; }
    internal static class SingletonHolder104 { internal static Func<CDataObj, string, bool, bool, CDataObj> Invoke; }
    internal static class SingletonHolder117 { internal static Func<List<string>, int> Invoke; }
    internal static class SingletonHolder136 { internal static Func<CDataObj, string> Invoke; }
    internal static class SingletonHolder139 { internal static Func<Type, string> Invoke; }
}
