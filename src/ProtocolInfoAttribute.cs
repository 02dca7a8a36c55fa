using System;

namespace Cynorix
{
    /// <summary>
    /// Attribute for automatic discovery of plugins which provide a driver which is called DTM (Device Type Manager).
    /// 
    /// <para/>Attribute in assembly which is the result of the build procedure of a DTM.
    /// The *.dll or *.fdtdtm file which represents the DTM shall have this attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, Inherited = false)]
    public sealed class ProtocolInfoAttribute : Attribute
    {
        /// <summary>
        /// Provides the possibility to set a protocol id to an CYNORIX object.
        /// </summary>
        public string ProtocolId { get; set; }
        /// <summary>
        /// Provides the possibility to set a protocol name to an CYNORIX object.
        /// </summary>
        public string ProtocolName { get; set; }
        /// <summary>
        /// Defalult constructor.
        /// </summary>
        public ProtocolInfoAttribute() { }
    }
}
