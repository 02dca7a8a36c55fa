/*
 * Accessible data that describes a substitution: it adds the substitution type and an optional
 * unit reference. It has no Verify override, so only the inherited checks apply.
 */
using Cynorix.Datatypes;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    [DataContract]
    public sealed class SubstituteData : AccessibleData
    {
        [DataMember(IsRequired = true)]
        public SubstitutionType SubstitutionType { get; set; }

        /// <summary>
        /// Optional; when set, it points by id to the data item that holds the unit.
        /// </summary>
        [DataMember(IsRequired = false)]
        public DataRef UnitDataRef { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public SubstituteData() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public SubstituteData(string id, string name, string label, bool isReadable, bool isWritable, DatatypeInfo datatypeInfo, SubstitutionType substitutionType)
            :base(id, name, label, isReadable, isWritable, datatypeInfo)
        {
            SubstitutionType = substitutionType;
        }
    }
}
