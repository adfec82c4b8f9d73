// Hidden tables and proxies of the Singletons namespace in COP.ViewModel (see CONVENTIONS.md): their
// data and targets are not in the sources, so each is declared with only the members its callers
// use and nothing assigns it. A job that reaches one stops there.
using System;
using System.Globalization;
using System.Resources;

namespace Singletons
{
    internal static class SingletonHolder077 { internal static Func<ResourceManager, string, CultureInfo, string> GetString; }
    internal static class KelpLantern { internal static Func<ResourceManager> GetResourceManager; }
    internal static class ResourceKeys { internal static Func<int, string> GetKeyById; }
    internal static class Strings { internal static string Type; internal static string InputData; }
    internal static class SilentObservableCollectionHolder { internal static System.Collections.IEnumerable Value; }
    internal static class SingletonHolder98 { internal static Func<COP.ViewModel.MyEntityList> GetMyEntityList; }

    // LatticeJointConfigVM.Draw3DPrepare: the chord and side plates of a lattice joint.
    internal static class IndexConverter { internal static Func<int, double> GetDouble; internal static Func<int, int> GetInt; }
    internal static class Double_alt { internal static Func<double, bool> IsValid; }
    internal static class Member_I
    {
        internal static Func<COP.ViewModel.LatticeJointConfigVM, object> I_Original, Member_J_Original, Member_K_Original, I, J;
        internal static Func<object, double> D, B_Original, D_Original;
    }
    internal static class Joint
    {
        internal static Func<COP.ViewModel.LatticeJointConfigVM, object> Geometry, Plate_I_SP, Plate_JI_SP;
        internal static Func<object, object> Gap, Plate;
        internal static Func<object, bool> IsUsed;
        internal static Func<object, double> Width, Length, Angle, Theta;
    }
    internal static class Member
    {
        internal static Func<object, double> Value, T;
        internal static Action<Plate3D_alt, string> ModelObject_Original_Set;
        internal static Action<COP.ViewModel.MyEntityData, string> ModelObject_Original_Create;
        internal static Action<COP.ViewModel.MyEntityData, object> ModelObject_Original_Links, ModelObject_Original_Owner;
        internal static Func<RALDATIA.ModelBase.StringListContainer, object> StringList;
        internal static Action<RALDATIA.ModelBase.StringListContainer, string> StringList_Add;
    }
    internal static class Geo
    {
        internal static Func<double, double, double, devDept.Eyeshot.Entities.Region> Rectangle;
        internal static Func<devDept.Geometry.Vector3D, double, devDept.Geometry.Vector3D> Vector;
        internal static Func<double, double> Sin, Tan;
        internal static Action<Plate3D_alt, devDept.Geometry.Vector3D, double, double, double, double> Place;
        internal static Action<Plate3D_alt> Regen;
    }
    internal static class LtjjDirection { internal static Func<devDept.Geometry.Vector3D> Vector; }
    internal static class StringListHolder { internal static System.Collections.Generic.List<string> Value; }
    /// <summary>The plate solid that Draw3DPrepare extrudes (a hidden entity class).</summary>
    internal class Plate3D_alt : devDept.Eyeshot.Entities.Entity { }
}
