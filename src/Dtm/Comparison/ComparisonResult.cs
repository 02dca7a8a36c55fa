using System.Runtime.Serialization;

namespace Cynorix.Dtm.Comparison
{
    /// <summary>
    /// Answer to a DeviceDataSet comparison. The ComparisonResult encapsulates the full comparison
    /// result according to Clause 4.4.
    /// </summary>
    [DataContract]
    public sealed class ComparisonResult : CynorixDatatype<ComparisonResult>
    {
        /// <summary>
        /// Verify ties this flag to Details: true needs at least one entry, false allows none.
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool IsDifferent { get; set; }

        [DataMember(IsRequired = false)]
        public CynorixList<ComparisonDetails> Details { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public ComparisonResult() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public ComparisonResult(bool dataIsDifferent)
        {
            IsDifferent = dataIsDifferent;
        }

        public override void Verify()
        {
            base.Verify();

            if(IsDifferent)
            {
                // A null list and an empty list are treated the same: both fail when IsDifferent
                // is true.
                if (Details == null || Details.Count < 1)
                {
                    throw new VerifyException("If data is different then details need to be specified!");
                }
            }
            else
            {
                // A null or empty Details list passes when IsDifferent is false.
                if (Details != null && Details.Count != 0)
                {
                    throw new VerifyException("If data is not different then details shall not be specified!");
                }
            }
        }
    }
}
