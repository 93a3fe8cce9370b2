namespace OOJNIAddIn
{
    using System.Reflection;

    /// <summary>
    /// Looks assemblies up in the global assembly cache.
    /// </summary>
    public static class AssemblyCache
    {
        /// <summary>
        /// The file path of the named assembly in the global assembly cache, or "" when it is not
        /// there (an assembly of that name found elsewhere does not count).
        /// </summary>
        public static string QueryAssemblyInfo(string assemblyName)
        {
#pragma warning disable 618
            Assembly assembly = Assembly.LoadWithPartialName(assemblyName);
#pragma warning restore 618
            if (assembly == null || !assembly.GlobalAssemblyCache)
                return "";
            return assembly.Location;
        }
    }
}
