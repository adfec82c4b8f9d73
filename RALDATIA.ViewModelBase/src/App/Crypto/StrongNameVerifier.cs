/*
 * Checks at run time that the executing assembly carries a valid strong-name signature and the
 * expected public key token. VerifyStrongName is the entry point. It picks the native path when
 * the runtime's major version reaches a threshold from ResourceReader and IsMono agrees; otherwise
 * it calls c1a46e7a47eb9bb70e9cc9f42c16427ce. On the native path, ValidateAssembly first compares
 * token bytes, then asks the CLR hosting COM interfaces to verify the file on disk. Any failure
 * ends in an Exception that carries the assembly name.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace App.Crypto {
  partial class StrongNameVerifier {
    /// <summary>
    /// Flat mscoree export. Both bool parameters are marshalled as a single byte (U1), and the path
    /// is passed as a Unicode string.
    /// </summary>
    [DllImport("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet = CharSet.Unicode)]
    internal static extern bool StrongNameSignatureVerificationEx(string filePath, [MarshalAs(UnmanagedType.U1)] bool forceVerification, [MarshalAs(UnmanagedType.U1)] ref bool wasVerified);

    /// <summary>
    /// Turns the absence of the Mono.Runtime type into 1 or 0 and compares that with a value read
    /// from ResourceReader. Which runtime yields true therefore depends on the stored value.
    /// </summary>
    static bool IsMono() { return (Type.GetType("Mono.Runtime") == null ? 1 : 0) == ResourceReader.ReadInt32(160); }

    /// <summary>
    /// The native path returns as soon as ValidateAssembly finishes. In every other case, including
    /// the version test failing, the same token string goes to c1a46e7a47eb9bb70e9cc9f42c16427ce
    /// instead.
    /// </summary>
    internal static void VerifyStrongName() { string publicKeyToken = "XHwLluKum4k="; if(Environment.Version.Major >= ResourceReader.ReadInt32(164)) { if(!IsMono()) { NativeStrongName.ValidateAssembly(publicKeyToken); return; } } c1a46e7a47eb9bb70e9cc9f42c16427ce(publicKeyToken); }
    class NativeStrongName {
      /// <summary>
      /// Identifiers passed by ref to the hosting calls. The static constructor fills them, so they
      /// are set before any method of this class reads them.
      /// </summary>
      static Guid strongNameClsid;
      static Guid strongNameIid;
      static Guid metaHostClsid;
      static Guid metaHostIid;
      static Guid runtimeInfoIid;

      [DllImport("mscoree.dll", EntryPoint = "CLRCreateInstance")]
      static extern int CreateClrInstance(ref Guid classId, ref Guid interfaceId, ref IntPtr instance);

      /// <summary>
      /// Each Guid is built from eleven consecutive table values, read four offsets apart: one
      /// uint, two ushorts and eight bytes. This is the Guid constructor's field order.
      /// </summary>
      static NativeStrongName() {
        strongNameClsid = new Guid((uint)ResourceReader.ReadInt32(280), (ushort)ResourceReader.ReadInt32(284), (ushort)ResourceReader.ReadInt32(288), (byte)ResourceReader.ReadInt32(292), (byte)ResourceReader.ReadInt32(296), (byte)ResourceReader.ReadInt32(300), (byte)ResourceReader.ReadInt32(304), (byte)ResourceReader.ReadInt32(308), (byte)ResourceReader.ReadInt32(312), (byte)ResourceReader.ReadInt32(316), (byte)ResourceReader.ReadInt32(320));
        strongNameIid = new Guid((uint)ResourceReader.ReadInt32(324), (ushort)ResourceReader.ReadInt32(328), (ushort)ResourceReader.ReadInt32(332), (byte)ResourceReader.ReadInt32(336), (byte)ResourceReader.ReadInt32(340), (byte)ResourceReader.ReadInt32(344), (byte)ResourceReader.ReadInt32(348), (byte)ResourceReader.ReadInt32(352), (byte)ResourceReader.ReadInt32(356), (byte)ResourceReader.ReadInt32(360), (byte)ResourceReader.ReadInt32(364));
        metaHostClsid = new Guid((uint)ResourceReader.ReadInt32(368), (ushort)ResourceReader.ReadInt32(372), (ushort)ResourceReader.ReadInt32(376), (byte)ResourceReader.ReadInt32(380), (byte)ResourceReader.ReadInt32(384), (byte)ResourceReader.ReadInt32(388), (byte)ResourceReader.ReadInt32(392), (byte)ResourceReader.ReadInt32(396), (byte)ResourceReader.ReadInt32(400), (byte)ResourceReader.ReadInt32(404), (byte)ResourceReader.ReadInt32(408));
        metaHostIid = new Guid((uint)ResourceReader.ReadInt32(412), (ushort)ResourceReader.ReadInt32(416), (ushort)ResourceReader.ReadInt32(420), (byte)ResourceReader.ReadInt32(424), (byte)ResourceReader.ReadInt32(428), (byte)ResourceReader.ReadInt32(432), (byte)ResourceReader.ReadInt32(436), (byte)ResourceReader.ReadInt32(440), (byte)ResourceReader.ReadInt32(444), (byte)ResourceReader.ReadInt32(448), (byte)ResourceReader.ReadInt32(452));
        runtimeInfoIid = new Guid((uint)ResourceReader.ReadInt32(456), (ushort)ResourceReader.ReadInt32(460), (ushort)ResourceReader.ReadInt32(464), (byte)ResourceReader.ReadInt32(468), (byte)ResourceReader.ReadInt32(472), (byte)ResourceReader.ReadInt32(476), (byte)ResourceReader.ReadInt32(480), (byte)ResourceReader.ReadInt32(484), (byte)ResourceReader.ReadInt32(488), (byte)ResourceReader.ReadInt32(492), (byte)ResourceReader.ReadInt32(496));
      }

      /// <summary>
      /// The outcome rests only on verified, whose starting value comes from ResourceReader. A
      /// caught exception contributes its message to the thrown text, and it changes the result
      /// only where it stops verified from being reassigned.
      /// </summary>
      internal static void ValidateAssembly(string expectedKey) {
        bool verified = (byte)ResourceReader.ReadInt32(228) != 0;
        Exception error = null;
        try {
          // The token check is skipped when the key is null or no longer than a stored length.
          if(expectedKey != null && expectedKey.Length > ResourceReader.ReadInt32(232)) {
            var expectedBytes = Convert.FromBase64String(expectedKey);
            if(expectedBytes != null) {
              var actualBytes = Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
              // Compares only the positions reached from the stored start index by the stored
              // step, up to the length of the expected bytes. If the actual token is shorter than
              // the expected one, indexing throws, and that exception is caught like a mismatch.
              for(int index = ResourceReader.ReadInt32(236); index < expectedBytes.Length; index = index + ResourceReader.ReadInt32(240)) {
                if(expectedBytes[index] != actualBytes[index])
                  throw new Exception("Public Key mistmatch");
              }
            }
          }
          var assemblyPath = Assembly.GetExecutingAssembly().Location;
          // Location is empty for assemblies loaded from memory. In that case there is no file to
          // verify, and a stored value decides the result.
          if(assemblyPath == null || assemblyPath.Length == 0) {
            verified = (byte)ResourceReader.ReadInt32(244) != 0;
          }
          else {
            // A false result is turned into an exception so the catch block records a reason for
            // the final message.
            verified = IsSignatureValid(assemblyPath);
            if(!verified)
              throw new Exception("Verification via API failed.");
          }
        }
        catch(Exception ex) { error = ex; }
        if(!verified) {
          // Built only after the try/catch. Exceptions from the checks are therefore reported
          // once, wrapped inside this single message.
          var message = "Strong name validation for the assembly '" + Assembly.GetExecutingAssembly().GetName().Name + "'  failed. Assembly not strong-named or is tampered. ";
          if(error != null) {
            message += error.Message;
          }
          throw new Exception(message);
        }
      }

      /// <summary>
      /// Walks the hosting chain: CLRCreateInstance gives a meta host, GetRuntime gives runtime
      /// info, and GetInterface gives the strong-name interface, whose VerifySignature checks the
      /// file. A failed HRESULT or a null pointer at any step skips the remaining steps and falls
      /// through to the final return.
      /// </summary>
      static bool IsSignatureValid(string assemblyPath) {
        IClrMetaHost metaHost = null; 
        IClrRuntimeInfo runtimeInfo = null;
        IClrStrongName strongName = null;

        try {
          IntPtr pointer = IntPtr.Zero;
          int result = CreateClrInstance(ref metaHostClsid, ref metaHostIid, ref pointer);
          if(result == 0 && pointer != IntPtr.Zero) {
            // GetObjectForIUnknown takes its own reference for the runtime callable wrapper.
            // Releasing the raw pointer right away balances the reference handed out by the
            // creating call; the same pattern repeats at each later step.
            metaHost = Marshal.GetObjectForIUnknown(pointer) as IClrMetaHost;
            Marshal.Release(pointer);
            string runtimeVersion = Environment.Version.ToString();
            // Prefixes "v" to part of the Environment.Version text, cut at the last occurrence of
            // a character taken from the table. The result is the version name GetRuntime looks
            // up.
            runtimeVersion = "v" + runtimeVersion.Substring(ResourceReader.ReadInt32(248), runtimeVersion.LastIndexOf((char)ResourceReader.ReadInt32(252)));
            pointer = IntPtr.Zero;
            result = metaHost.GetRuntime(runtimeVersion, ref runtimeInfoIid, out pointer);
            if(result == 0) {
              if(pointer != IntPtr.Zero) {
                runtimeInfo = Marshal.GetObjectForIUnknown(pointer) as IClrRuntimeInfo;
                Marshal.Release(pointer);
                pointer = IntPtr.Zero;
                result = runtimeInfo.GetInterface(ref strongNameClsid, ref strongNameIid, ref pointer);
                if(result == 0) {
                  if(pointer != IntPtr.Zero) {
                    strongName = Marshal.GetObjectForIUnknown(pointer) as IClrStrongName;
                    Marshal.Release(pointer);
                    byte wasVerified = (byte)ResourceReader.ReadInt32(256);
                    result = strongName.VerifySignature(assemblyPath, (byte)ResourceReader.ReadInt32(260), ref wasVerified);
                    // A failed HRESULT maps to one stored value, and success maps to 1 or 0
                    // depending on wasVerified. That number is then compared with a third stored
                    // value.
                    return (result != 0 ? ResourceReader.ReadInt32(272) : (wasVerified == ResourceReader.ReadInt32(264) ? 1 : 0)) == ResourceReader.ReadInt32(268);
                  }
                }
              }
            }
          }
        }
        finally {
          // Runs whether the chain succeeds or stops early. The wrappers are released in reverse
          // order of creation.
          if(strongName != null) {
            Marshal.ReleaseComObject(strongName);
            strongName = null;
          }
          if(runtimeInfo != null) {
            Marshal.ReleaseComObject(runtimeInfo);
            runtimeInfo = null;
          }
          if(metaHost != null) {
            Marshal.ReleaseComObject(metaHost);
            metaHost = null;
          }
        }

        // Reached only when some step of the chain did not succeed.
        return ResourceReader.ReadInt32(276) != 0;
      }

      /// <summary>
      /// The calls go by vtable position, so the placeholder slots keep VerifySignature at its
      /// native position. Removing or reordering any member would call a different native method.
      /// </summary>
      [ComImport]
      [Guid("9FD93CCF-3280-4391-B3A9-96E1CDE77C8D")]
      [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
      interface IClrStrongName {
        [PreserveSig]
        int StrongNameSlot01();
        [PreserveSig]
        int StrongNameSlot02();
        [PreserveSig]
        int StrongNameSlot03();
        [PreserveSig]
        int StrongNameSlot04();
        [PreserveSig]
        int StrongNameSlot05();
        [PreserveSig]
        int StrongNameSlot06();
        [PreserveSig]
        int StrongNameSlot07();
        [PreserveSig]
        int StrongNameSlot08();
        [PreserveSig]
        int StrongNameSlot09();
        [PreserveSig]
        int StrongNameSlot10();
        [PreserveSig]
        int StrongNameSlot11();
        [PreserveSig]
        int StrongNameSlot12();
        [PreserveSig]
        int StrongNameSlot13();
        [PreserveSig]
        int StrongNameSlot14();
        [PreserveSig]
        int StrongNameSlot15();
        [PreserveSig]
        int StrongNameSlot16();
        [PreserveSig]
        int StrongNameSlot17();
        [PreserveSig]
        int StrongNameSlot18();
        [PreserveSig]
        int StrongNameSlot19();
        [PreserveSig]
        int StrongNameSlot20();
        [PreserveSig]
        int VerifySignature(string filePath, byte forceVerification, ref byte wasVerified);
        [PreserveSig]
        int StrongNameSlot21();
        [PreserveSig]
        int StrongNameSlot22();
        [PreserveSig]
        int StrongNameSlot23();
        [PreserveSig]
        int StrongNameSlot24();
      }

      /// <summary>
      /// Only GetRuntime is called here. The members after it keep the declared order aligned with
      /// the native interface.
      /// </summary>
      [ComImport]
      [Guid("D332DB9E-B9B3-4125-8207-A14884F53216")]
      [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
      interface IClrMetaHost {
        [PreserveSig]
        int GetRuntime(string version, ref Guid interfaceId, out IntPtr runtime);
        [PreserveSig]
        int GetVersionString(string filePath, StringBuilder buffer, ref uint bufferLength);
        [PreserveSig]
        int MetaHostSlot01();
        [PreserveSig]
        int MetaHostSlot02();
        [PreserveSig]
        int MetaHostSlot03();
        [PreserveSig]
        int MetaHostSlot04();
        [PreserveSig]
        int MetaHostSlot05();
      }

      /// <summary>
      /// The six placeholder slots place GetInterface at its native vtable position.
      /// </summary>
      [ComImport]
      [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
      [Guid("BD39D1D2-BA2F-486a-89B0-B4B0CB466891")]
      interface IClrRuntimeInfo {
        [PreserveSig]
        int RuntimeInfoSlot01();
        [PreserveSig]
        int RuntimeInfoSlot02();
        [PreserveSig]
        int RuntimeInfoSlot03();
        [PreserveSig]
        int RuntimeInfoSlot04();
        [PreserveSig]
        int RuntimeInfoSlot05();
        [PreserveSig]
        int RuntimeInfoSlot06();
        [PreserveSig]
        int GetInterface(ref Guid classId, ref Guid interfaceId, ref IntPtr instance);
        [PreserveSig]
        int RuntimeInfoSlot07();
        [PreserveSig]
        int RuntimeInfoSlot08();
        [PreserveSig]
        int RuntimeInfoSlot09();
        [PreserveSig]
        int RuntimeInfoSlot10();
        [PreserveSig]
        int RuntimeInfoSlot11();
      }
    }
  }
}
