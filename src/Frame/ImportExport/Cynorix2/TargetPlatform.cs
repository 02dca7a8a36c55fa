/*
 * Serializable target bitness: 32-bit only, any, or 64-bit only.
 */
using System.Runtime.Serialization;

namespace Cynorix.Frame.ImportExport.Cynorix2
{
    [DataContract]
    public enum TargetPlatform
    {
        [EnumMember]
        Only32bit,

        [EnumMember]
        Any,

        [EnumMember]
        Only64bit
    }
}
