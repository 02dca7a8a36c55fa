using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
    /// <summary>
    /// Defines datatype for a one- or multidimensional array.
    /// </summary>
    [DataContract]
    public class ArrayDatatypeInfo : DatatypeInfo
    {
        /// <summary>
        /// Standard constructor
        /// </summary>
        public ArrayDatatypeInfo(Datatype skalarDatatype)
            : base(skalarDatatype)
        {
        }

        /// <summary>
        /// One entry per dimension; for example, { 3, 4 } describes a three-by-four array.
        /// </summary>
        [DataMember(IsRequired = true)]
        public uint[] ArrayDimensions { get; set; }
    }
}
