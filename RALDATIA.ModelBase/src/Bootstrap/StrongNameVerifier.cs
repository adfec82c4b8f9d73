/*
 * Checks that the running assembly carries a valid strong-name signature and throws when it does
 * not. ValidateStrongName picks a path: when a runtime-derived value reaches a stored threshold
 * and the Mono check reports false, ClrVerifier is used; otherwise the legacy routine runs.
 * ClrVerifier first compares the expected key bytes with the assembly's own key bytes. It then
 * asks the CLR hosting interfaces to verify the file's signature. Its static constructor builds
 * the COM class and interface GUIDs from stored integers before any call, and the nested
 * interfaces describe the native vtables those calls dispatch through.
 */
using System;
using System.Text;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Bootstrap
{
	internal partial class StrongNameVerifier
	{
		/// <summary>
		/// Both bool parameters are marshalled as U1, one byte each, rather than the default
		/// four-byte Win32 BOOL, so the native side reads and writes a single byte.
		/// </summary>
		[DllImport("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet = CharSet.Unicode)]
		internal static extern bool StrongNameSignatureVerificationEx(string filePath, [MarshalAs(UnmanagedType.U1)] bool forceVerification, [MarshalAs(UnmanagedType.U1)] ref bool wasVerified);

		public StrongNameVerifier()
		{
		}

		/// <summary>
		/// The lookup result is compared with TypeHolder.cachedType and turned into 1 or 0. That is
		/// then compared with a stored integer, so which outcome counts as "on Mono" depends on
		/// that stored value.
		/// </summary>
		private static bool IsRunningOnMono()
		{
			return (GridHolder.Invoke("Mono.Runtime") == TypeHolder.cachedType ? 1 : 0) == ResourceReader.ReadInt32(280);
		}

		internal static void ValidateStrongName()
		{
			string expectedKey = "XHwLluKum4k=";
			// Both conditions must hold for the hosting-API path; failing either one, for example
			// when the Mono check returns true, sends the same expected key to the legacy routine
			// instead.
			if (ChartHolder.Call(UploaderHolder.Invoke()) >= ResourceReader.ReadInt32(284) && !IsRunningOnMono())
			{
				ClrVerifier.ValidateAssemblyStrongName(expectedKey);
				return;
			}
			ValidateStrongNameLegacy(expectedKey);
		}

		private class ClrVerifier
		{
			private static Guid strongNameClsid;

			private static Guid strongNameIid;

			private static Guid metaHostClsid;

			private static Guid metaHostIid;

			private static Guid runtimeInfoIid;

			[DllImport("mscoree.dll", EntryPoint = "CLRCreateInstance")]
			private static extern int CLRCreateInstance(ref Guid clsid, ref Guid riid, ref IntPtr ppInterface);

			public ClrVerifier()
			{
			}

			/// <summary>
			/// Each GUID is built from eleven consecutive stored integers, four bytes apart, cast
			/// to the uint, ushort, ushort and eight byte fields of the Guid constructor. The five
			/// GUIDs cover offsets 400 through 616, 44 bytes each.
			/// </summary>
			static ClrVerifier()
			{
				ClrVerifier.strongNameClsid = new Guid((uint)ResourceReader.ReadInt32(400), (ushort)ResourceReader.ReadInt32(404), (ushort)ResourceReader.ReadInt32(408), (byte)ResourceReader.ReadInt32(412), (byte)ResourceReader.ReadInt32(416), (byte)ResourceReader.ReadInt32(420), (byte)ResourceReader.ReadInt32(424), (byte)ResourceReader.ReadInt32(428), (byte)ResourceReader.ReadInt32(432), (byte)ResourceReader.ReadInt32(436), (byte)ResourceReader.ReadInt32(440));
				ClrVerifier.strongNameIid = new Guid((uint)ResourceReader.ReadInt32(444), (ushort)ResourceReader.ReadInt32(448), (ushort)ResourceReader.ReadInt32(452), (byte)ResourceReader.ReadInt32(456), (byte)ResourceReader.ReadInt32(460), (byte)ResourceReader.ReadInt32(464), (byte)ResourceReader.ReadInt32(468), (byte)ResourceReader.ReadInt32(472), (byte)ResourceReader.ReadInt32(476), (byte)ResourceReader.ReadInt32(480), (byte)ResourceReader.ReadInt32(484));
				ClrVerifier.metaHostClsid = new Guid((uint)ResourceReader.ReadInt32(488), (ushort)ResourceReader.ReadInt32(492), (ushort)ResourceReader.ReadInt32(496), (byte)ResourceReader.ReadInt32(500), (byte)ResourceReader.ReadInt32(504), (byte)ResourceReader.ReadInt32(508), (byte)ResourceReader.ReadInt32(512), (byte)ResourceReader.ReadInt32(516), (byte)ResourceReader.ReadInt32(520), (byte)ResourceReader.ReadInt32(524), (byte)ResourceReader.ReadInt32(528));
				ClrVerifier.metaHostIid = new Guid((uint)ResourceReader.ReadInt32(532), (ushort)ResourceReader.ReadInt32(536), (ushort)ResourceReader.ReadInt32(540), (byte)ResourceReader.ReadInt32(544), (byte)ResourceReader.ReadInt32(548), (byte)ResourceReader.ReadInt32(552), (byte)ResourceReader.ReadInt32(556), (byte)ResourceReader.ReadInt32(560), (byte)ResourceReader.ReadInt32(564), (byte)ResourceReader.ReadInt32(568), (byte)ResourceReader.ReadInt32(572));
				ClrVerifier.runtimeInfoIid = new Guid((uint)ResourceReader.ReadInt32(576), (ushort)ResourceReader.ReadInt32(580), (ushort)ResourceReader.ReadInt32(584), (byte)ResourceReader.ReadInt32(588), (byte)ResourceReader.ReadInt32(592), (byte)ResourceReader.ReadInt32(596), (byte)ResourceReader.ReadInt32(600), (byte)ResourceReader.ReadInt32(604), (byte)ResourceReader.ReadInt32(608), (byte)ResourceReader.ReadInt32(612), (byte)ResourceReader.ReadInt32(616));
			}

			/// <summary>
			/// The result is not returned. On failure it throws with a message naming the assembly,
			/// and it returns normally only when isValid ends up true.
			/// </summary>
			internal static void ValidateAssemblyStrongName(string expectedKey)
			{
				// isValid starts from a stored value and keeps it if an exception is thrown before
				// a later assignment, so a thrown key mismatch leaves the outcome to this initial
				// value.
				bool isValid = ResourceReader.ReadInt32(348) != 0;
				Exception failure = ExceptionHolder.lastException;
				try
				{
					// The key comparison runs only for a non-null key whose measured value exceeds
					// the stored threshold; otherwise it goes straight to the location check.
					if (expectedKey != null && DownloaderHolder.Call(expectedKey) > ResourceReader.ReadInt32(352))
					{
						byte[] expectedBytes = PricingHolder.Invoke(expectedKey);
						if (expectedBytes != null)
						{
							byte[] actualBytes = DirtyFlagSetter.Call(HeapHolder.Call(AccountHolder.Invoke()));
							// The loop's start, step and bound come from stored integers and the
							// expected array's count. Any byte that differs throws, and the catch
							// below records it.
							for (int i = ResourceReader.ReadInt32(356); i < ByteArrayCounter.CountBytes(expectedBytes); i += ResourceReader.ReadInt32(360))
							{
								if (expectedBytes[i] != actualBytes[i])
								{
									throw ImageHolder.Invoke("Public Key mistmatch");
								}
							}
						}
					}
					string assemblyLocation = CellHolder.Call(AccountHolder.Invoke());
					// A null or empty location skips the hosting-API check and takes isValid from
					// another stored value.
					if (assemblyLocation == null || DownloaderHolder.Call(assemblyLocation) <= 0)
					{
						isValid = ResourceReader.ReadInt32(364) != 0;
					}
					else
					{
						isValid = ClrVerifier.VerifyWithClrHost(assemblyLocation);
						if (!isValid)
						{
							throw ImageHolder.Invoke("Verification via API failed.");
						}
					}
				}
				catch (Exception caught)
				{
					failure = caught;
				}
				if (!isValid)
				{
					string message = BuilderHolder.Invoke("Strong name validation for the assembly '", RingHolder.Call(HeapHolder.Call(AccountHolder.Invoke())), "'  failed. Assembly not strong-named or is tampered. ");
					if (failure != null)
					{
						// The caught exception's text is appended to the message, so the final
						// exception carries the underlying reason.
						message = CompilerHolder.Invoke(message, ScannerHolder.Call(failure));
					}
					throw ImageHolder.Invoke(message);
				}
			}

			/// <summary>
			/// Each native step is taken only when the previous HRESULT is 0 and the returned
			/// pointer passes the check against IntPtr.Zero. The chain goes from runtime locator to
			/// runtime info to strong-name service, and a failure at any step falls through to the
			/// stored default at the end.
			/// </summary>
			private static bool VerifyWithClrHost(string assemblyPath)
			{
				ClrVerifier.IRuntimeLocator runtimeLocator = null;
				ClrVerifier.IRuntimeInfo runtimeInfo = null;
				ClrVerifier.IStrongNameService strongNameService = null;
				try
				{
					IntPtr pointer = IntPtr.Zero;
					if (ClrVerifier.CLRCreateInstance(ref ClrVerifier.metaHostClsid, ref ClrVerifier.metaHostIid, ref pointer) == 0 && QueueHolder.Invoke(pointer, IntPtr.Zero))
					{
						runtimeLocator = TrackerHolder.Invoke(pointer) as ClrVerifier.IRuntimeLocator;
						int locatorRefs = LoggerHolder.Invoke(pointer);
						string version = ActionRunner.Call(UploaderHolder.Invoke());
						// The version string from the runtime is reshaped and prefixed with "v"
						// before it is passed to GetRuntime as the version to look up.
						version = CompilerHolder.Invoke("v", ListInserter.Call(version, ResourceReader.ReadInt32(368), ItemRemover.Call(version, (char)ResourceReader.ReadInt32(372))));
						pointer = IntPtr.Zero;
						if (runtimeLocator.GetRuntime(version, ref ClrVerifier.runtimeInfoIid, out pointer) == 0 && QueueHolder.Invoke(pointer, IntPtr.Zero))
						{
							runtimeInfo = TrackerHolder.Invoke(pointer) as ClrVerifier.IRuntimeInfo;
							int infoRefs = LoggerHolder.Invoke(pointer);
							pointer = IntPtr.Zero;
							if (runtimeInfo.GetRuntimeInterface(ref ClrVerifier.strongNameClsid, ref ClrVerifier.strongNameIid, ref pointer) == 0 && QueueHolder.Invoke(pointer, IntPtr.Zero))
							{
								strongNameService = TrackerHolder.Invoke(pointer) as ClrVerifier.IStrongNameService;
								int serviceRefs = LoggerHolder.Invoke(pointer);
								byte verified = (byte)ResourceReader.ReadInt32(376);
								int status = strongNameService.VerifySignature(assemblyPath, (byte)ResourceReader.ReadInt32(380), ref verified);
								// A nonzero status selects one stored value. Otherwise the
								// verified byte is compared with another stored value, giving 1 or
								// 0, and the result is true only when the chosen value equals a
								// third stored value.
								return (status != 0 ? ResourceReader.ReadInt32(392) : (verified == ResourceReader.ReadInt32(384) ? 1 : 0)) == ResourceReader.ReadInt32(388);
							}
						}
					}
				}
				finally
				{
					if (strongNameService != null)
					{
						int serviceRemaining = IndexerHolder.Invoke(strongNameService);
						strongNameService = null;
					}
					if (runtimeInfo != null)
					{
						int infoRemaining = IndexerHolder.Invoke(runtimeInfo);
						runtimeInfo = null;
					}
					if (runtimeLocator != null)
					{
						IndexerHolder.Invoke(runtimeLocator);
						runtimeLocator = null;
					}
				}
				return ResourceReader.ReadInt32(396) != 0;
			}

			/// <summary>
			/// With InterfaceIsIUnknown, methods dispatch by vtable slot, so the placeholder
			/// members keep VerifySignature in the 21st slot; removing or reordering any of them
			/// would call a different native method.
			/// </summary>
			[ComImport]
			[Guid("9FD93CCF-3280-4391-B3A9-96E1CDE77C8D")]
			[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
			private interface IStrongNameService
			{
				/// <summary>
				/// PreserveSig makes each method return the native HRESULT as an int instead of
				/// throwing, which is why the callers test for 0.
				/// </summary>
				[PreserveSig]
				int StrongNameReserved01();

				[PreserveSig]
				int StrongNameReserved02();

				[PreserveSig]
				int StrongNameReserved03();

				[PreserveSig]
				int StrongNameReserved04();

				[PreserveSig]
				int StrongNameReserved05();

				[PreserveSig]
				int StrongNameReserved06();

				[PreserveSig]
				int StrongNameReserved07();

				[PreserveSig]
				int StrongNameReserved08();

				[PreserveSig]
				int StrongNameReserved09();

				[PreserveSig]
				int StrongNameReserved10();

				[PreserveSig]
				int StrongNameReserved11();

				[PreserveSig]
				int StrongNameReserved12();

				[PreserveSig]
				int StrongNameReserved13();

				[PreserveSig]
				int StrongNameReserved14();

				[PreserveSig]
				int StrongNameReserved15();

				[PreserveSig]
				int StrongNameReserved16();

				[PreserveSig]
				int StrongNameReserved17();

				[PreserveSig]
				int StrongNameReserved18();

				[PreserveSig]
				int StrongNameReserved19();

				[PreserveSig]
				int StrongNameReserved20();

				[PreserveSig]
				int VerifySignature(string filePath, byte forceVerification, ref byte wasVerified);

				[PreserveSig]
				int StrongNameReserved22();

				[PreserveSig]
				int StrongNameReserved23();

				[PreserveSig]
				int StrongNameReserved24();

				[PreserveSig]
				int StrongNameReserved25();
			}

			/// <summary>
			/// Only GetRuntime is called, but the following members keep the slot count of the
			/// native interface whose IID is given in the Guid attribute.
			/// </summary>
			[ComImport]
			[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
			[Guid("D332DB9E-B9B3-4125-8207-A14884F53216")]
			private interface IRuntimeLocator
			{
				[PreserveSig]
				int GetRuntime(string version, ref Guid riid, out IntPtr runtime);

				[PreserveSig]
				int GetRuntimeVersion(string filePath, StringBuilder versionBuffer, ref uint bufferLength);

				[PreserveSig]
				int RuntimeLocatorReserved03();

				[PreserveSig]
				int RuntimeLocatorReserved04();

				[PreserveSig]
				int RuntimeLocatorReserved05();

				[PreserveSig]
				int RuntimeLocatorReserved06();

				[PreserveSig]
				int RuntimeLocatorReserved07();
			}

			/// <summary>
			/// GetRuntimeInterface must stay the seventh slot, after the six placeholders, for the
			/// call in VerifyWithClrHost to reach the right native method.
			/// </summary>
			[ComImport]
			[Guid("BD39D1D2-BA2F-486a-89B0-B4B0CB466891")]
			[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
			private interface IRuntimeInfo
			{
				[PreserveSig]
				int RuntimeInfoReserved01();

				[PreserveSig]
				int RuntimeInfoReserved02();

				[PreserveSig]
				int RuntimeInfoReserved03();

				[PreserveSig]
				int RuntimeInfoReserved04();

				[PreserveSig]
				int RuntimeInfoReserved05();

				[PreserveSig]
				int RuntimeInfoReserved06();

				[PreserveSig]
				int GetRuntimeInterface(ref Guid clsid, ref Guid riid, ref IntPtr ppv);

				[PreserveSig]
				int RuntimeInfoReserved08();

				[PreserveSig]
				int RuntimeInfoReserved09();

				[PreserveSig]
				int RuntimeInfoReserved10();

				[PreserveSig]
				int RuntimeInfoReserved11();

				[PreserveSig]
				int RuntimeInfoReserved12();
			}
		}
	}
}
