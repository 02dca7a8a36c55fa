/*
 * Frame-side view of a DTM: identity, label and type, a subset of its facets, and a factory
 * returning a disposable view narrowed to a role.
 */
using Cynorix.Dtm;
using System;

namespace Cynorix.Frame
{
    public interface IDtmProxy : IDisposable
    {
        Guid DtmSystemTag { get; }

        String DtmSystemGuiLabel { get; }

        Dtm.TypeInfo DtmType { get; }

        Dtm.DataAccess.IInstanceData InstanceData { get; }

        Dtm.DataAccess.IDeviceData DeviceData { get; }

        Dtm.Network.INetworkData NetworkData { get; }

        Dtm.IO.IProcessData ProcessData { get; }

        IHardwareInformation HardwareInformation { get; }

        IComparison Comparison { get; }

        IReporting Reporting { get; }

        Dtm.Network.IPorts Ports { get; }

        IDtmMessaging DtmMessaging { get; }

        IDtmProxyRoleAccess GetDtmProxyRoleAccess(Guid roleId);
    }

    /// <summary>
    /// The role view drops hardware information, ports and messaging compared with the full proxy,
    /// and being IDisposable it should be disposed once no longer needed.
    /// </summary>
    public interface IDtmProxyRoleAccess : IDisposable
    {
        Dtm.DataAccess.IDeviceData DeviceData { get; }

        Dtm.DataAccess.IInstanceData InstanceData { get; }

        Dtm.Network.INetworkData NetworkData { get; }

        Dtm.IO.IProcessData ProcessData { get; }

        IComparison Comparison { get; }

        IReporting Reporting { get; }
    }
}
