using System.Runtime.Serialization;

namespace Cynorix.Dtm.Comparison
{
    /// <summary>
    ///  The purpose of the ComparisonDetails type is to store the detailed difference information between two
    ///  DeviceDataSets. Differences shall always be stored together with a label indicating the affected
    ///  BlockObject. It is recommended to also provide a descriptor to indicate the exact difference. Typically,
    ///  the descriptor will either be a (local) parameter handle indicating the affected parameter or an integer
    ///  value to indicate an overlap access violation.
    /// </summary>
    [DataContract]
    public sealed class ComparisonDetails : CynorixDatatype<ComparisonDetails>
    {
        /// <summary>
        /// label of the source of difference
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Label { get; set; }

        /// <summary>
        /// Value found in the instance data set; the constructor parameter for it is named
        /// valueInCurrentDataSet.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ValueInInstanceDataSet { get; set; }

        /// <summary>
        /// Value of the same item in the reference data set that is being compared against.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ValueInReference { get; set; }

        /// <summary>
        /// Optional exact location of the difference, such as a parameter handle or an overlap
        /// access violation value.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Descriptor { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public ComparisonDetails() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public ComparisonDetails(string label, string valueInCurrentDataSet, string valueInReference)
        {
            Label = label;
            ValueInInstanceDataSet = valueInCurrentDataSet;
            ValueInReference = valueInReference;
        }
    }
}
