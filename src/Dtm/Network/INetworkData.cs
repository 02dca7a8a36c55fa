/*
 * Reads and writes per-protocol device addresses and network data, and holds the settable list of
 * active protocols.
 */
using System;

namespace Cynorix.Dtm.Network
{
    /// <summary>
    /// Both change events carry the system tag, the protocol id and references to the changed
    /// items.
    /// </summary>
    public delegate void AddressInfoChangedEventHandler(Guid dtmSystemTag, Guid protocolId,
        CynorixList<IdReference> changedDeviceAddresses);

    public delegate void NetworkDataInfoChangedEventHandler(Guid dtmSystemTag, Guid protocolId,
        CynorixList<IdReference> changedNetworkDataItems);

    public interface INetworkData
    {
        CynorixList<BusCategory> ActiveProtocols { get; set; }

        AddressInfo GetAddressInfo(System.Guid protocolId);

        void SetAddressInfo(AddressInfo deviceAddresses);

        NetworkDataInfo GetNetworkDataInfo(System.Guid protocolId);

        void SetNetworkData(NetworkData networkData);

        event AddressInfoChangedEventHandler AddressInfoChanged;
     
        event NetworkDataInfoChangedEventHandler NetworkDataInfoChanged;
    }
}
