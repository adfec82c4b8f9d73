/*
 * Loads an assembly kept as a manifest resource of the executing assembly by hooking the app
 * domain's resolve events. The static constructor subscribes both handlers and then
 * reflection-only loads the name built by GetResourceName. Calling the empty Initialize forces
 * that constructor to run. OnAssemblyResolve answers a normal load request for that exact name
 * with the resource's bytes, and OnReflectionOnlyAssemblyResolve answers with the stored
 * reflection-only assembly when one of its resource names matches the request.
 */
using System;
using System.Reflection;

namespace ReportOutput
{
    internal class AssemblyResolver
    {
        /// <summary>
        /// Set once by the static constructor; while it is null the reflection-only handler returns
        /// null.
        /// </summary>
        private static readonly Assembly reflectionOnlyAssembly;

        static AssemblyResolver()
        {
            AppDomain.CurrentDomain.ReflectionOnlyAssemblyResolve += new ResolveEventHandler(OnReflectionOnlyAssemblyResolve);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);

            Assembly asm = Assembly.GetExecutingAssembly();
            string str = GetResourceName(asm);

            reflectionOnlyAssembly = Assembly.ReflectionOnlyLoad(str);
        }

        internal static void Initialize()
        {
        }

        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            string str = GetResourceName(asm);

            if (args.Name == str)
            {
                System.IO.Stream ss = asm.GetManifestResourceStream(str);

                // The buffer is sized to the whole stream so the resource is handed to
                // Assembly.Load as a single array.
                Byte[] block = new Byte[ss.Length];

                ss.Read(block, 0, block.Length);

                return System.Reflection.Assembly.Load(block);
            }

            return null;
        }

        /// <summary>
        /// Keeps the simple name before the first comma and swaps dots for underscores, so "A.B,
        /// Culture=neutral" becomes "A_B". The result serves both as the resource name and as the
        /// requested name it is compared with.
        /// </summary>
        private static string GetResourceName(Assembly assemblyToName)
        {
            string assembly = assemblyToName.FullName;

            int nPos = assembly.IndexOf(',');

            if (nPos >= 0)
            {
                assembly = assembly.Substring(0, nPos);
            }

            return assembly.Replace('.', '_');
        }

        private static System.Reflection.Assembly OnReflectionOnlyAssemblyResolve(object sender, System.ResolveEventArgs args)
        {
            if (reflectionOnlyAssembly != null)
            {
                foreach (string resourceName in reflectionOnlyAssembly.GetManifestResourceNames())
                {
                    if (resourceName == args.Name)
                    {
                        return reflectionOnlyAssembly;
                    }
                }

                return null;
            }
            else
            {
                return reflectionOnlyAssembly;
            }
        }
    }
}
