/*
 * Abstract base each protocol implements to supply its identity fields as
 * DeviceIdentValue<string>, which DeviceIdentInfo<T> calls on every property read.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
    [DataContract]
    public abstract class ProtocolDeviceIdentInfo : CynorixDatatype<ProtocolDeviceIdentInfo>
    {
#pragma warning disable IDE1006
		#region For internal use only!!
		// Don't call these protected internal methods from outside!
		protected internal abstract Guid GetProtocolId();
		protected internal abstract DeviceIdentValue<string> TransformManufacturerId();
		protected internal abstract DeviceIdentValue<string> TransformDeviceTypeId();
		protected internal abstract DeviceIdentValue<string> TransformSoftwareRevision();
		protected internal abstract DeviceIdentValue<string> TransformHardwareRevision();
		protected internal abstract DeviceIdentValue<string> TransformProtocolIdentificationProfile();
		protected internal abstract CynorixList<DeviceIdentValue<string>> TransformProtocolSpecificProperties();

		/// <summary>
		/// Without patterns, Value becomes a string through ToString, so a
		/// DeviceIdentValue&lt;int&gt; holding 17 becomes "17". With patterns, the same list object
		/// is handed on. Either way the name argument replaces the source's ProtocolSpecificName.
		/// </summary>
		protected internal static DeviceIdentValue<string> TransformSingleValue<T>(string name, DeviceIdentValue<T> deviceIdentValue)
		{
			if (deviceIdentValue.RegularExpressions == null)
				return new DeviceIdentValue<string>(name, deviceIdentValue.Value.ToString());
			else
				return new DeviceIdentValue<string>(name, deviceIdentValue.RegularExpressions);
		}
#pragma warning restore IDE1006

		#endregion	// For internal use only!!
    }
}
