/*
 * Serializable two-state flag for whether the device has known online modifications.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    [DataContract]
    public enum ModificationInDevice
    {
        [EnumMember]
        NoKnownChanges,

        [EnumMember]
        ModifiedOnline
    }
}
