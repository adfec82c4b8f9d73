// Hidden tables and call proxies of RALDATIA.Library.Database (see CONVENTIONS.md): declared only,
// with the types their call sites need; nothing here fills them, so a job that reaches one stops there.
using System;
using RALDATIA.Library.Units;

namespace App.Embedded
{
    internal static class IndexTable { internal static Func<int, double> GetDouble; internal static Func<int, int> GetInt; internal static Func<int, int> GetInt32; internal static Func<int, int> c2c834c06557f977a433adf66f8e6bc7b; internal static Func<int, double> c3104266abb744d75f7cc0677a909f23d; }
    internal static class InstanceHolder11 { internal static Func<object, double> Execute; internal static Func<object, double> cdd73245577fa7442e81be98d597f420d; }
    internal static class InstanceHolder13 { internal static Func<object, object, double> c283b5baba80840766773ca39747f4854; }
    internal static class InstanceHolder14 { internal static Func<object, double> Invoke; }
    internal static class InstanceHolder18 { internal static Func<object, object, object, object, double> Invoke; }
    internal static class InstanceHolder242 { internal static Func<object, object, object, object, object, double> Invoke; }
    internal static class InstanceHolder252 { internal static Func<object, object, double> c283b5baba80840766773ca39747f4854; }
    internal static class InstanceHolder30 { internal static Func<object, object, object, object, object, double> Invoke; }
    internal static class InstanceHolder31 { internal static Func<object, Exception> Invoke; internal static Func<object, Exception> c283b5baba80840766773ca39747f4854; }
    internal static class InstanceHolder32 { internal static Func<object, object, object, object, object, double> Invoke; }
    internal static class InstanceHolder332 { internal static Func<object, object, object, object, object, double> Invoke; }
    internal static class InstanceHolder342 { internal static Func<object, object, object, object, object, double> Invoke; }
    internal static class InstanceHolder35 { internal static Func<object, object> Invoke; }
    internal static class InstanceHolder382 { internal static Func<object, object, object, object, double> Invoke; }
    internal static class InstanceHolder41 { internal static Func<object, object, object, object, object, double> Invoke; }
    internal static class InstanceHolder452 { internal static Func<object, CUnit> Invoke; internal static Func<object, CUnit> ToUnit; internal static Func<object, CUnit> c283b5baba80840766773ca39747f4854; }
    internal static class InstanceHolder48 { internal static Func<object, double> c283b5baba80840766773ca39747f4854; }
    internal static class InstanceHolder50 { internal static Func<object, object, object, object, object, double> Invoke; }
    internal static class InstanceHolder56 { internal static Func<object, object, object, object, object, double> Invoke; }
    internal static class InstanceHolder80 { internal static Func<object, object, object, object, object, double> Invoke; }
    internal static class SharedHolder03 { internal static Func<object, double> Execute; internal static Func<object, double> cdd73245577fa7442e81be98d597f420d; }
    internal static class SharedHolder21 { internal static Action<object, object> Execute; }
    internal static class SharedHolder22 { internal static Func<object, double> Execute; internal static Func<object, double> cdd73245577fa7442e81be98d597f420d; }
    internal static class SharedHolder58 { internal static Action<object, object, object> Execute; internal static Action<object, object, object> Invoke; internal static Action<object, object, object> cdd73245577fa7442e81be98d597f420d; }
    internal static class SingletonHolder002 { internal static Func<object, double> Invoke; }
    internal static class SingletonHolder003 { internal static Func<object, object, object, object, object, double> Invoke; }
    internal static class SingletonHolder029 { internal static Func<object, double> cdd73245577fa7442e81be98d597f420d; }
    internal static class SingletonHolder041 { internal static Func<object, object, object, object, object, double> Invoke; }
    internal static class SingletonHolder050 { internal static Func<object, double> Invoke; }
    internal static class SingletonHolder056 { internal static Func<object, double> Invoke; }
    internal static class SingletonHolder060 { internal static Func<object, object, object, object, object, double> Invoke; }
    internal static class SingletonHolder061 { internal static Func<object, object, double> Invoke; }
    internal static class SingletonHolder106 { internal static Func<object, RALDATIA.Library.Database.CHollowProfile.EFinishingType> Invoke; }
    internal static class SingletonHolder121 { internal static Func<object, object, object, object, object, double> Invoke; }
    internal static class SingletonHolder135 { internal static Action<object, object> Execute; }
    internal static class SingletonHolder136 { internal static Func<object, double> Invoke; }
    internal static class SingletonHolder142 { internal static Func<object, double> cdd73245577fa7442e81be98d597f420d; }
    internal static class StringTable { internal static Func<int, string> Get; internal static Func<int, string> GetString; internal static Func<int, string> ccb0c353500998e9e00fa4d34181c3bc1; internal static string const_3090; internal static string const_3510; internal static string const_3763; internal static string const_3796; internal static string const_3809; internal static string const_3842; internal static string const_3853; internal static string const_3886; internal static string const_3919; internal static string const_3952; internal static string const_3979; internal static string const_4012; internal static string const_4037; internal static string const_4072; internal static string const_4101; internal static string const_4136; internal static string const_4165; internal static string const_4206; internal static string const_4209; internal static string const_4212; internal static string const_4215; internal static string const_4220; internal static string const_4247; internal static string const_4252; internal static string const_4279; internal static string const_4282; }
}
