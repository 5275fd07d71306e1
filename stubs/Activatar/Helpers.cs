// Stand-in for Activatar, the licensing library that Helpers belongs to, which no registry serves:
// only the member this library calls, reading a manifest resource of the calling assembly.
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Activatar {
    class Helpers
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetResourceString(string resourceName)
        {
            using (StreamReader reader = new StreamReader(Assembly.GetCallingAssembly().GetManifestResourceStream(resourceName)))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
