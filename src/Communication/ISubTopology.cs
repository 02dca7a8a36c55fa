/*
 * Asynchronous contract for validating and announcing the adding, repositioning and removal of
 * child DTMs, each identified by its system tag, and for setting children's addresses. A child's
 * position is given by the system tag of its predecessor. The validate calls return a bool from
 * their End method, while the Child… notifications return nothing.
 */
using System;
using Cynorix.Dtm;

namespace Cynorix.Communication
{
	public interface ISubTopology
	{
		IAsyncResult BeginValidateAddChild(TypeInfo typeInfo, Guid dtmSystemTag, Guid dtmSystemTagOfPredecessor, 
			AsyncCallback callback, object asyncState);
		bool EndValidateAddChild(IAsyncResult asyncResult);
		IAsyncResult BeginValidateRepositionChild(Guid dtmSystemTag, Guid dtmSystemTagOfPredecessor, 
			AsyncCallback callback, object asyncState);
		bool EndValidateRepositionChild(IAsyncResult asyncResult);
		IAsyncResult BeginChildAdded(TypeInfo typeInfo, Guid dtmSystemTag, Guid dtmSystemTagOfPredecessor, 
			AsyncCallback callback, object asyncState);
		void EndChildAdded(IAsyncResult asyncResult);
		IAsyncResult BeginChildRepositioned(Guid dtmSystemTag, Guid dtmSystemTagOfPredecessor,
			AsyncCallback callback, object asyncState);
		void EndChildRepositioned(IAsyncResult asyncResult);
		IAsyncResult BeginValidateRemoveChild(Guid dtmSystemTag, AsyncCallback callback, object asyncState);
		bool EndValidateRemoveChild(IAsyncResult asyncResult);
		IAsyncResult BeginChildRemoved(Guid dtmSystemTag, AsyncCallback callback, object asyncState);
		void EndChildRemoved(IAsyncResult asyncResult);
		/// <summary>
		/// Returns a DeviceAddressInfo list whose SettingResultInformation gives each child's
		/// outcome.
		/// </summary>
		IAsyncResult BeginSetChildrenAddresses(CynorixList<DeviceAddressInfo> addressList, 
			SetDeviceAddressMethod setAddressMode, ProgressCallback progress, AsyncCallback callback, object asyncState);
		CynorixList<DeviceAddressInfo> EndSetChildrenAddresses(IAsyncResult asyncResult);
	}
}
