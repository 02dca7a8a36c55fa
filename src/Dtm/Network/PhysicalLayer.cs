using System;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.Network
{
    /// <summary>
    /// This class identifies the protocol physical layer signal encoding used to deliver device data.
    /// Physical layer specific behavior is defined in IEC 61158 Type 3, Type 10, and Type 11.
    /// </summary>
    [DataContract]
    public sealed class PhysicalLayer : CynorixDatatype<PhysicalLayer>
    {
        /// <summary>
        /// Unique identifier of the PhysicalLayer.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid Id { set; get; }

        /// <summary>
        /// User cognizable name for the PhysicalLayer.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Name { set; get; }

        /// <summary>
        /// Create enum equivalent PhysicalLayer with Id 000 (unknown)
        /// </summary>
        public static PhysicalLayer CreateUnknownPhysicalLayer()
        {
            // Guid.Empty is the id for the unknown layer, so any layer whose Id is Guid.Empty is
            // treated the same as unknown.
            return new PhysicalLayer(Guid.Empty, "Unknown");
        }

        /// <summary>
        /// Ctor is required for de-/serialization
        /// </summary>
        public PhysicalLayer()
        {
            
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public PhysicalLayer(Guid id, string name)
        {
            // Id is what identifies the layer; Name is only a display label.
            Id = id;
            Name = name;
        }
    }
}
