using System;
using System.Runtime.Serialization;
using Cynorix.Dtm.Network;

namespace Cynorix.Dtm
{
    /// <summary>
    /// This abstract class provides auto discovered values of a device. The properties and methods allow the transformation
    /// of protocol specific values, e.g. a byte array, into RegularExpression values that are used in the DTM comparison of
    /// the auto discovered device with a Type DTM.
    /// </summary>
    /// <remarks>
    /// It's important to note that DeviceScanInfo and it's properties serve as static descriptions of data that has been collected earlier
    /// </remarks>
    [DataContract]
    public abstract class ProtocolDeviceScanInfo : CynorixDatatype<ProtocolDeviceScanInfo>
    {
        /// <summary>
        /// This function provides the carrier ProtocolId of the auto discovered device.
        /// </summary>
        protected internal abstract Guid GetProtocolId();

        /// <summary>
        /// This function provides the carrier address of the auto discovered device.
        /// </summary>
        protected internal abstract DeviceAddress GetAddress();

        /// <summary>
        /// This function provides the carrier PhysicalLayer of the auto discovered device.
        /// </summary>
        protected internal abstract PhysicalLayer GetPhysicalLayer();


        /// <summary>
        /// This function is used to transform a protocol specific value into a value that can be
        /// compared to a RegularExpression in the DeviceType DTM
        /// </summary>
        protected internal abstract DeviceScanValue TransformManufacturerId();

        /// <summary>
        /// This function is used to transform a protocol specific value into a value that can be
        /// compared to a RegularExpression in the DeviceType DTM
        /// </summary>
        protected internal abstract DeviceScanValue TransformDeviceTypeId();

        /// <summary>
        /// This function is used to transform a protocol specific value into a value that can be
        /// compared to a RegularExpression in the DeviceType DTM
        /// </summary>
        protected internal abstract DeviceScanValue TransformSoftwareRevision();

        /// <summary>
        /// This function is used to transform a protocol specific value into a value that can be
        /// compared to a RegularExpression in the DeviceType DTM
        /// </summary>
        protected internal abstract DeviceScanValue TransformHardwareRevision();

        /// <summary>
        /// This function is used to transform a protocol specific value into a value that can be
        /// compared to a RegularExpression in the DeviceType DTM
        /// </summary>
        protected internal abstract DeviceScanValue TransformSerialNumber();

        /// <summary>
        /// This function is used to transform a protocol specific value into a value that can be
        /// compared to a RegularExpression in the DeviceType DTM
        /// </summary>
        protected internal abstract DeviceScanValue TransformTag();

        /// <summary>
        /// This function is used to provide additional hard- and software identification data
        /// from the device to the Host application. The Host application can compare this list
        /// to DeviceTypes to identify autodiscovered devices.
        /// </summary>
        protected internal abstract CynorixList<DeviceScanValue> TransformProtocolSpecificProperties();

        /// <summary>
        /// This function is used to transform a protocol specific value into a value that can be
        /// compared to a RegularExpression in the DeviceType DTM
        /// </summary>
        protected internal abstract DeviceScanValue TransformProtocolIdentificationProfile();
    }
}
