using System.Runtime.Serialization;

namespace Cynorix.Dtm.Network
{
    /// <summary>
    /// The NetworkData class includes data of a hierarchical view element related to a module within a device.
    /// </summary>
    [DataContract]
    [KnownType(typeof(NetworkData<ProtocolNetworkData>))]
    public class NetworkData : NetworkDataItem
    {
        /// <summary>
        /// Identifier unique within the module.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int Id { set; get; }

        /// <summary>
        /// Holds only what was set or deserialized; a derived class may ignore it and compute the
        /// value instead.
        /// </summary>
        private bool _isWritable;

        /// <summary>
        /// This property allows to decide whether to allocate read-only and writable communication objects. 
        /// Turns a background communication object into a foreground object.
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool IsWritable
        {
            // The getter goes through the virtual method, so in NetworkData<T> this value comes
            // from the protocol data and a value that was set is ignored.
            get { return GetIsWritable(); }
            // Serialization writes through the getter, so the written value may differ from the
            // last one assigned.
            set { _isWritable = value; }
        }

        /// <summary>
        /// List of files (documents) that contain information about the Network data. This property may be used to point to documents that CAN be specific to a port or protocol.
        /// </summary>
        /// <remarks>Protocol specific documents are indicated with the Document.ProtocolId.</remarks>
        [DataMember(IsRequired = false)]
        public CynorixList<Document> DeviceInformationDocuments {set; get;}

        /// <summary>
        /// Ctor is required for de-/serialization
        /// </summary>
        public NetworkData()
        {
            
        }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="id">Unique identifier within the device.</param>
        public NetworkData(int id)
        {
            // The ctor doc speaks of uniqueness within the device, the Id member doc of uniqueness
            // within the module; neither is checked.
            Id = id;
        }

        /// <summary>
        /// Provide a dynamic implementation for deriving classes that do not hold the static information.
        /// </summary>
        protected virtual bool GetIsWritable()
        {
            // The default case simply returns the stored field.
            return _isWritable;
        }
    }

    /// <summary>
    /// The NetworkData class includes protocol specific data of a hierarchical view element related to a module within a device.
    /// </summary>
    [DataContract(Name = "NetworkData_{0}")]
    public sealed class NetworkData<T> : NetworkData where T : ProtocolNetworkData
    {
        /// <summary>
        /// This member may be used to provide carrier protocol defined data which the carrier DTM can provide to its attached Device DTM.
        /// </summary>
        [DataMember(IsRequired = true)]
        public T ProtocolSpecificNetworkData { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization
        /// </summary>
        public NetworkData()
        {
            
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public NetworkData(int id, T protocolSpecificNetworkData)
            : base(id)
        {
            // A null value passes here; IsWritable then throws when it is read, which includes the
            // point where the object is serialized.
            ProtocolSpecificNetworkData = protocolSpecificNetworkData;
        }

        protected override bool GetIsWritable()
        {
            // Needed because the deserialization ctor leaves the required member unset.
            if(ProtocolSpecificNetworkData == null)
                throw new VerifyException($"{nameof(ProtocolSpecificNetworkData)} property is marked as required but is null!");

            // The protocol data alone decides writability; the base field is never consulted.
            return ProtocolSpecificNetworkData.GetIsWritable();
        }
    }
}
