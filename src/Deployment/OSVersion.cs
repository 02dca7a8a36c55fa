/*
 * Records an operating system version number together with a service pack string; both are
 * required when deserializing.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Deployment
{
    [DataContract]
    [KnownType(typeof(Version))]
    [KnownType(typeof(PlatformID))]
    public sealed class OSVersion : CynorixDatatype<OSVersion>
    {
        [DataMember(IsRequired = true)]
        public Version OSVersionNumber { get; set; }

        /// <summary>
        /// Plain text, so any string is accepted; an empty string still satisfies IsRequired.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ServicePack { get; set; }

        public OSVersion(Version osVersionNumber, string servicePack)
        {
            OSVersionNumber = osVersionNumber;
            ServicePack = servicePack;
        }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public OSVersion() { }
    }
}
