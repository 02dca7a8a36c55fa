/*
 * Serializable dataset change kinds with explicit values 1 to 3, leaving zero unnamed.
 */
using System.Runtime.Serialization;

namespace Cynorix.Frame.Storage
{
    [DataContract]
    public enum DataSubsetModificationAction
    {
        [EnumMember]
        Changed = 1,

        [EnumMember]
        Added = 2,

        [EnumMember]
        Deleted = 3
    }
}
