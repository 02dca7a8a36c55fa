using System.Runtime.Serialization;

namespace Cynorix.Dtm.Network
{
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
