/*
 * Notifications that a child DTM's data changed, keyed by the child's system tag. The address,
 * network and process data calls also pass a protocol id. All except the address call and
 * GeneralChildDataChanged list the changed items as IdReferences.
 */
using System;

namespace Cynorix.Dtm
{
	public interface IChildDtmEvents
	{
		void AddressInfoChanged(Guid childDtmSystemTag, Guid protocolId);
		void NetworkDataInfoChanged(Guid childDtmSystemTag, Guid protocolId, CynorixList<IdReference> changedNetworkDataItems);
		void ProcessDataInfoChanged(Guid childDtmSystemTag, Guid protocolId, CynorixList<IdReference> changedIOSignalInfos);
		void InstanceDataInfoChanged(Guid childDtmSystemTag, CynorixList<IdReference> changedAccessbileData);
		void InstanceDataValueChanged(Guid childDtmSystemTag, CynorixList<IdReference> changedAccessbileData);
		void DeviceDataInfoChanged(Guid childDtmSystemTag, CynorixList<IdReference> changedAccessbileData);
		void GeneralChildDataChanged(Guid childDtmSystemTag);
	}
}
