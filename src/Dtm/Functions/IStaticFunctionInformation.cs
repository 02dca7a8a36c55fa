namespace Cynorix.Dtm.Functions
{
    /// <summary>
    /// Lookup of the static functions a type supports.
    /// </summary>
    public interface IStaticFunctionInformation
    {
        /// <summary>
        /// Returns the static functions information that the specified
        /// type supports.
        /// </summary>
        /// <param name="type">The type by which the static functions
        /// shall be identified.</param>
        /// <returns>Informations about the supported static functions.</returns>
        StaticFunctionInfo GetStaticFunctions(TypeInfo type);
    }
}
