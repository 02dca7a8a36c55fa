/*
 * Describes the datatype of a value and, for enumerator types, the enum definition it needs;
 * Verify enforces that pairing after the base checks. ArrayDatatypeInfo is registered as a known
 * subtype.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
    [DataContract]
    [KnownType(typeof(ArrayDatatypeInfo))]
    public class DatatypeInfo : CynorixDatatype<DatatypeInfo>
    {
        [DataMember(IsRequired = true)]
        public Datatype Datatype { get; set; }

        [DataMember(IsRequired = false)]
        public EnumInfo Enumerator { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public DatatypeInfo() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public DatatypeInfo(Datatype datatype)
        {
            Datatype = datatype;
        }

        public override void Verify()
        {
            base.Verify();

            // Only the Enumerator case is checked; for example Datatype.Int with Enumerator set
            // still passes.
            if (Datatype == Datatype.Enumerator && Enumerator == null)
            {
                throw new VerifyException("Property Enumerator shall not be null, if Enum datatype is used");
            }
        }
    }
}
