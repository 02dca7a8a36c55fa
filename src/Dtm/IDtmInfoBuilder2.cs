using Cynorix.Dtm.Functions;
using Cynorix.Frame;
using System;

namespace Cynorix.Dtm
{
    /// <summary>
    /// Lets the frame read driver information before any instance exists, and must be disposed
    /// after use.
    /// </summary>
    public interface IDtmInfoBuilder2 : IDtmInformation, IDisposable
    {
        /// <summary>
        /// Initializes the runtime.
        /// </summary>
        /// <param name="dtmRootPath">The root path of the DTM.</param>
        /// <param name="dtmInitData">Some initialization data.</param>
        /// <param name="trace">The CYNORIX trace.</param>
        void Init(String dtmRootPath, String dtmInitData, ITrace trace);

        /// <summary>
        /// Lists the core and static function assemblies the frame has to deploy.
        /// </summary>
        IDtmAssemblyInfo DtmAssemblyInfo { get; }

        IStaticFunctionInformation StaticFunctions { get; }
    }
}
