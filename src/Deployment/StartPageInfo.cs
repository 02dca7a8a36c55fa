/*
 * Gives one start page of a web UI function for a given language; both members are required.
 */
using System.Runtime.Serialization;

namespace Cynorix.Deployment
{
    [DataContract]
    public sealed class StartPageInfo : CynorixDatatype<StartPageInfo>
    {
        [DataMember(IsRequired = true, Order = 1)]
        public string Language { get; set; }

        /// <summary>
        /// Held as a string rather than a Uri, unlike the Path members of the file info classes.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public string Path { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public StartPageInfo() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public StartPageInfo(string language, string path )
        {
            Language = language;
            Path = path;
        }
    }
}
