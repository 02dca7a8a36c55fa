/*
 * Serializable DTM data states: default, modified in the DTM, or loaded.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    [DataContract]
    public enum ModificationInDtm
    {
        [EnumMember]
        Default,

        [EnumMember]
        ModifiedInDtm,

        [EnumMember]
        DataLoaded
    }
}
