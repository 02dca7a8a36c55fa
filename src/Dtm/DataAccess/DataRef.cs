using Cynorix.Datatypes;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    /// <summary>
    /// Semantic information for datatypes in the context of DTM datatypes
    /// </summary>
    [DataContract]
    public sealed class DataRef : CynorixDatatype<DataRef>
    {
        /// <summary>
        /// The id of the date which references data of device
        /// </summary>
        [DataMember(IsRequired = true)]
        public string DataId { get; set; }

        /// <summary>
        /// Optional semantic details for the referenced device data; may be left null, since only
        /// DataId is required in the serialized form.
        /// </summary>
        [DataMember(IsRequired = false)]
        public SemanticInfo SemanticInfo { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public DataRef() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        /// <param name="deviceDataId">The device data id</param>
        public DataRef(string deviceDataId)
        {
            // No check is made here; a null or empty id is only caught if the serializer enforces
            // IsRequired on DataId.
            DataId = deviceDataId;
        }
    }
}
