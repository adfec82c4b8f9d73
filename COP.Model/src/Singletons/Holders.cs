using System;
using System.Collections.Generic;
using System.IO;
using COP.Model;
using devDept.Geometry;
using RALDATIA.ModelBase;

namespace Singletons
{
    // Hidden-data proxies of COP.Model (see CONVENTIONS.md): declared with the members the callers use;
    // what fills them is not in the sources, so nothing assigns them.
    internal static class ProtectedPayload { internal static Func<long, Stream, byte[]> ReadWithFallback; }
    internal static class BracketValue { internal static Func<Point3D, double> Apply; internal static Func<Point3D, double> Call; internal static Func<Point3D, double> Invoke; }
    internal static class HarborValue { internal static Func<string, int, string, string, EMemberType, string, StringListContainer, object, SNodeMember> Create; internal static Func<string, int, string, string, EMemberType, string, StringListContainer, object, SNodeMember> Invoke; }
    internal static class Holder014 { internal static Func<Vector3D> Invoke; }
    internal static class Holder045 { internal static Func<Dictionary<int, Vector3D>> Invoke; }
    internal static class Holder070 { internal static Func<int, string, StructuralModel> Create; internal static Func<int, string, StructuralModel> Invoke; }
    internal static class Holder078 { internal static Func<Point3D, double> Apply; internal static Func<Point3D, double> Call; internal static Func<Point3D, double> Invoke; }
    internal static class Holder089 { internal static Func<CreateModelParams, EAlign> Apply; internal static Func<CreateModelParams, EAlign> Call; internal static Func<CreateModelParams, EAlign> Invoke; }
    internal static class Holder100 { internal static Action<Dictionary<int, Vector3D>, int, Vector3D> Apply; }
    internal static class Holder101 { internal static Func<object, EDirection, Dictionary<int, Vector3D>> Apply; internal static Func<object, EDirection, Dictionary<int, Vector3D>> Call; internal static Func<object, EDirection, Dictionary<int, Vector3D>> Invoke; }
    internal static class Holder108 { internal static Func<CreateModelParams, Point3D> Apply; internal static Func<CreateModelParams, Point3D> Call; internal static Func<CreateModelParams, Point3D> Invoke; }
    internal static class InstanceHolder0072 { internal static Func<Vector3D> Invoke; }
    internal static class InstanceHolder015 { internal static Func<CreateModelParams, string> Apply; internal static Func<CreateModelParams, string> Call; internal static Func<CreateModelParams, string> Invoke; }
    internal static class InstanceHolder0192 { internal static Func<int, int, string, ListContainer<SNodeMember>, SNode> Create; internal static Func<int, int, string, ListContainer<SNodeMember>, SNode> Invoke; }
    internal static class InstanceHolder0212 { internal static Func<object, double> Apply; }
    internal static class InstanceHolder0302 { internal static Func<object, double> Invoke; }
    internal static class InstanceHolder0552 { internal static Func<object, object> Invoke; }
    internal static class InstanceHolder069 { internal static Func<CreateModelParams, string> Apply; internal static Func<CreateModelParams, string> Call; internal static Func<CreateModelParams, string> Invoke; }
    internal static class InstanceHolder0692 { internal static Func<double, double> Invoke; }
    internal static class InstanceHolder070 { internal static Func<Dictionary<int, Vector3D>, int, Vector3D> Apply; internal static Func<Dictionary<int, Vector3D>, int, Vector3D> Call; internal static Func<Dictionary<int, Vector3D>, int, Vector3D> Invoke; }
    internal static class InstanceHolder0842 { internal static Func<StructuralModel, ListContainer<Node>> Apply; internal static Func<StructuralModel, ListContainer<Node>> Call; internal static Func<StructuralModel, ListContainer<Node>> Invoke; }
    internal static class InstanceHolder1262 { internal static Func<CreateModelParams, string> Apply; internal static Func<CreateModelParams, string> Call; internal static Func<CreateModelParams, string> Invoke; }
    internal static class InstanceHolder127 { internal static Func<CreateModelParams, EAlign> Apply; internal static Func<CreateModelParams, EAlign> Call; internal static Func<CreateModelParams, EAlign> Invoke; }
    internal static class InstanceHolder1332 { internal static Func<List<string>, StringListContainer> Create; internal static Func<List<string>, StringListContainer> Invoke; }
    internal static class InstanceHolder1342 { internal static Func<StructuralModel, IntContainer> Apply; internal static Func<StructuralModel, IntContainer> Call; internal static Func<StructuralModel, IntContainer> Invoke; }
    internal static class InstanceHolder138 { internal static Func<object, IntContainer> Create; internal static Func<object, IntContainer> Invoke; }
    internal static class InstanceHolder142 { internal static Func<string, int, string, string, EMemberType, string, StringListContainer, SNodeMember> Invoke; }
    internal static class InstanceHolder144 { internal static Func<CreateModelParams, string> Apply; internal static Func<CreateModelParams, string> Call; internal static Func<CreateModelParams, string> Invoke; }
    internal static class InstanceHolder18 { internal static Func<IntContainer, int> Apply; internal static Func<IntContainer, int> Call; internal static Func<IntContainer, int> Invoke; }
    internal static class InstanceHolder19 { internal static Func<CreateModelParams, string> Apply; internal static Func<CreateModelParams, string> Call; internal static Func<CreateModelParams, string> Invoke; }
    internal static class InstanceHolder33 { internal static Func<string, double, double, double, EDirection, string, Node> Create; internal static Func<string, double, double, double, EDirection, string, Node> Invoke; }
    internal static class InstanceHolder58 { internal static Func<CreateModelParams, int> Apply; internal static Func<CreateModelParams, int> Call; internal static Func<CreateModelParams, int> Invoke; }
    internal static class InstanceHolder73 { internal static Func<Point3D, double> Apply; internal static Func<Point3D, double> Call; internal static Func<Point3D, double> Invoke; }
    internal static class ModelAppender { internal static Action<ListContainer<SNode>, SNode> Apply; internal static Action<ListContainer<SNode>, SNode> Call; internal static Action<ListContainer<SNode>, SNode> Invoke; }
    internal static class ModelHandleProvider { internal static Func<StructuralModel, ListContainer<SNode>> Apply; internal static Func<StructuralModel, ListContainer<SNode>> Call; internal static Func<StructuralModel, ListContainer<SNode>> Invoke; }
    internal static class ModelParamsReader { internal static Func<CreateModelParams, EDirection> Apply; internal static Func<CreateModelParams, EDirection> Call; internal static Func<CreateModelParams, EDirection> Invoke; }
    internal static class RelayValue { internal static Action<object, StructuralModel, string, string, string, string, string, string, EAlign, ListContainer<LoadCase>, double> Create; internal static Action<object, StructuralModel, string, string, string, string, string, string, EAlign, ListContainer<LoadCase>, double> Invoke; }
    internal static class ResetMarker { internal static Action<ListContainer<Node>, Node> Apply; internal static Action<ListContainer<Node>, Node> Call; internal static Action<ListContainer<Node>, Node> Invoke; }
    internal static class ShellValue { internal static Func<CreateModelParams, object> Call; internal static Func<CreateModelParams, object> Invoke; }
    internal static class SingletonHolder004 { internal static Func<List<SNodeMember>, ListContainer<SNodeMember>> Create; internal static Func<List<SNodeMember>, ListContainer<SNodeMember>> Invoke; }
    internal static class SingletonHolder024 { internal static Func<string, int, string, string, EMemberType, string, StringListContainer, object, SNodeMember> Create; internal static Func<string, int, string, string, EMemberType, string, StringListContainer, object, SNodeMember> Invoke; }
    internal static class SingletonHolder028 { internal static Func<CreateModelParams, int> Apply; internal static Func<CreateModelParams, int> Call; internal static Func<CreateModelParams, int> Invoke; }
    internal static class SingletonHolder069 { internal static Func<string, object, string> Create; internal static Func<string, object, string> Invoke; }
    internal static class SingletonHolder076 { internal static Action<ListContainer<SNodeMember>, SNodeMember> Apply; internal static Action<ListContainer<SNodeMember>, SNodeMember> Call; internal static Action<ListContainer<SNodeMember>, SNodeMember> Invoke; }
    internal static class SingletonHolder089 { internal static Func<CreateModelParams, ListContainer<LoadCase>> Apply; internal static Func<CreateModelParams, ListContainer<LoadCase>> Call; internal static Func<CreateModelParams, ListContainer<LoadCase>> Invoke; }
    internal static class StringListAdder { internal static Action<StringListContainer, string> Apply; internal static Action<StringListContainer, string> Call; internal static Action<StringListContainer, string> Invoke; }
    internal static class Vector3DConverter { internal static Func<Vector3D, double, Vector3D> Invoke; }

    internal static class SNodeMemberListHolder
    {
        internal static Func<List<SNodeMember>> MembersValue;

        internal static List<SNodeMember> Members => MembersValue();
    }
}
