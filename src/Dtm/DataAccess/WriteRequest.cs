/*
 * Asks to write one value to the data item with the given id; both id and value are required.
 */
using Cynorix.Datatypes;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    [DataContract]
    public sealed class WriteRequest : CynorixDatatype<WriteRequest>
    {
        [DataMember(IsRequired = true)]
        public string DataId { get; set; }

        /// <summary>
        /// Typed as the abstract DataValue, so any known scalar or array subclass can be sent.
        /// </summary>
        [DataMember(IsRequired = true)]
        public DataValue DataValue { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public WriteRequest() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public WriteRequest(string dataId, DataValue dataValue)
        {
            DataId = dataId;
            DataValue = dataValue;
        }
    }
}
