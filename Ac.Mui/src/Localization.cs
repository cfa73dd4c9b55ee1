using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Ac.Mui
{
    /// <summary>
    /// Localized texts of the calling assembly: each assembly ships its own string resources, so
    /// callers must not be inlined into a method of another assembly.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// The text for <paramref name="mlCode"/> from the calling assembly's resources, or the code
        /// itself when no resource holds it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode)
        {
            Assembly assembly = Assembly.GetCallingAssembly();
            return assembly.GetManifestResourceNames()
                .Where(name => name.EndsWith(".resources"))
                .Select(name => new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly).GetString(mlCode))
                .FirstOrDefault(text => text != null) ?? mlCode;
        }
    }
}
