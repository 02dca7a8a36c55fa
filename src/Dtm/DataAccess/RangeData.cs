/*
 * Accessible data that describes a range: it adds a range type and an optional reference to the
 * unit data.
 */
using Cynorix.Datatypes;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    [DataContract]
    public sealed class RangeData : AccessibleData
    {
        [DataMember(IsRequired = true)]
        public RangeType RangeType { get; set; }

        [DataMember(IsRequired = false)]
        public DataRef UnitDataRef { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public RangeData() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public RangeData(string id, string name, string label, bool isReadable, bool isWritable, DatatypeInfo datatypeInfo, RangeType rangeType)
            :base(id, name, label, isReadable, isWritable, datatypeInfo)
        {
            RangeType = rangeType;
        }

        /// <summary>
        /// Chechks whether a data object is in a valid state.
        /// </summary>
        public override void Verify()
        {
            base.Verify();

            // Only these seven datatypes pass; for example Byte, SignedByte or String throw, since
            // only Float, Double, Int, UInt, Long, ULong and DateTime are listed.
            switch (DatatypeInfo.Datatype)
            {
                case Datatype.Float:
                case Datatype.Double:
                case Datatype.Int:
                case Datatype.UInt:
                case Datatype.Long:
                case Datatype.ULong:
                case Datatype.DateTime:
                    break;
                default:
                    throw new VerifyException("DatatypeInfo property shall be set to a numeric type or DateTime.");
            }
        }
    }
}
