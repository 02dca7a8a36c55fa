/*
 * Serializable hardware platform kind: PC or any other.
 */
using System.Runtime.Serialization;

namespace Cynorix.Frame.ImportExport.Cynorix2
{
    [DataContract]
    public enum HardwarePlatform
    {
        [EnumMember]
        PC,

        [EnumMember]
        Other
    }
}
