using System;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.Network
{
    /// <summary>
    /// This class identifies the protocol data link layer signal encoding used to deliver device data.
    /// Data link layer specific behavior is defined in IEC 61158 Type 3, Type 10, and Type 11.
    /// </summary>
    [DataContract]
    public sealed class DataLinkLayer : CynorixDatatype<DataLinkLayer>
    {
        /// <summary>
        /// Unique identification of the DataLinkLayer.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid Id { set; get; }

        /// <summary>
        /// User cognizable name for the DataLinkLayer.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Name { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization
        /// </summary>
        public DataLinkLayer()
        {
        }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="id">Unique identification of the DataLinkLayer</param>
        /// <param name="name">User cognizable name for the DataLinkLayer.</param>
        public DataLinkLayer(Guid id, string name)
        {
            // Two layers are kept apart by Id; Name is for display only.
            Id = id;
            Name = name;
        }
    }
}
