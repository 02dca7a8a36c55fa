/*
 * Serializable transfer directions a device supports: none, download only, upload only or both.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
    [DataContract]
    public enum SupportedTransfer
    {
        [EnumMember]
        None,

        [EnumMember]
        OnlyDownload,

        [EnumMember]
        OnlyUpload,

        [EnumMember]
        BothUploadAndDownload
    }
}
