using Cynorix.Deployment;

namespace Cynorix.Dtm
{
    public interface IDtmAssemblyInfo
    {
        /// <summary>
        /// Returns the information about the core assemblies.
        /// </summary>
        /// <returns>Information about the core assemblies.</returns>
        CynorixList<AssemblyInfo> GetCoreAssemblies();

        /// <summary>
        /// Returns the information about the assemblies of the static functions.
        /// </summary>
        /// <returns>Information about the assemblies of the static functions.</returns>
        CynorixList<AssemblyInfo> GetStaticFunctionAssemblies();
    }
}
