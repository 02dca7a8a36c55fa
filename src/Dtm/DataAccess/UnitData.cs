/*
 * Accessible data that holds a unit; Verify runs the inherited checks first and then requires an
 * Enumerator datatype.
 */
using Cynorix.Datatypes;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    [DataContract]
    public sealed class UnitData : AccessibleData
    {
        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public UnitData() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public UnitData(string id, string name, string label, bool isReadable, bool isWritable, DatatypeInfo datatypeInfo)
            :base(id, name, label, isReadable, isWritable, datatypeInfo)
        {
        }

        public override void Verify()
        {
            base.Verify();

            // For example, a UnitData declared with Datatype.String fails verification.
            if (DatatypeInfo.Datatype != Datatype.Enumerator)
            {
                throw new VerifyException("DatatypeInfo property shall be set to Enumerator for UnitData.");
            }
        }
    }
}
