using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    /// <summary>
    /// Request to read one device data item, identified by its id.
    /// </summary>
    [DataContract]
    public sealed class ReadRequest : CynorixDatatype<ReadRequest>
    {
        [DataMember(IsRequired = true)]
        public string DataId { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public ReadRequest() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public ReadRequest(string dataId)
        {
            DataId = dataId;
        }
    }
}
