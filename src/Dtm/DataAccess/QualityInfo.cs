/*
 * Carries the quality of a data value: a required quality indicator and an optional limit state.
 */
using Cynorix.Datatypes;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    [DataContract]
    public sealed class QualityInfo : CynorixDatatype<QualityInfo>
    {
        [DataMember(IsRequired = true)]
        public QualityIndicator QualityIndicator { get; set; }

        /// <summary>
        /// Optional on the wire; when absent on deserialization it keeps the enum's default value.
        /// </summary>
        [DataMember(IsRequired = false)]
        public LimitState LimitState { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public QualityInfo() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public QualityInfo(QualityIndicator qualityIndicator)
        {
            QualityIndicator = qualityIndicator;
        }
    }
}
