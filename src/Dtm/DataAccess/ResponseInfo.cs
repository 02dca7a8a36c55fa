/*
 * Answers a data access for one data id with a timestamp, a quality and either a value or an
 * error. Verify runs the base checks and then demands at least one of the two.
 */
using Cynorix.Datatypes;
using System;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    [DataContract]
    public sealed class ResponseInfo : CynorixDatatype<ResponseInfo>
    {
        [DataMember(IsRequired = true)]
        public string DataId { get; set; }

        [DataMember(IsRequired = true)]
        public DateTime TimeStamp { get; set; }

        [DataMember(IsRequired = true)]
        public QualityInfo Quality { get; set; }

        [DataMember(IsRequired = false)]
        public DataValue DataValue { get; set; }

        [DataMember(IsRequired = false)]
        public DataAccessErrorInfo ErrorInfo { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public ResponseInfo() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public ResponseInfo(string dataId, DateTime timeStamp, QualityInfo quality)
        {
            DataId = dataId;
            TimeStamp = timeStamp;
            Quality = quality;
        }

        public override void Verify()
        {
            base.Verify();

            // Only the case where both are null fails; a response with both a value and an error
            // still passes.
            if (DataValue == null && ErrorInfo == null)
            {
                throw new VerifyException("Either property DataValue or ErrorInfo shall return a value.");
            }
        }
    }
}
