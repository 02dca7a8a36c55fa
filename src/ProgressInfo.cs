using System.Runtime.Serialization;

namespace Cynorix
{
    /// <summary>
    /// This complex data type is obtained from a call to Infrastructure.ProgressChanged(…),
    /// which can be invoked by the Frame at any time after execution of a time consuming operation
    /// in the IInfrastructure.
    /// 
    /// <para/>ProgressInfo object can contain some additional intermediate result, and/or a message to display.
    /// </summary>
    [DataContract]
    public class ProgressInfo : CynorixDatatype<ProgressInfo>
    {
        /// <summary>
        /// The 32-bit integer number indicating progress as percentage of completion.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int PercentComplete { get; set; }
        /// <summary>
        /// A string containing information about the operation in progress
        /// which can be displayed in the UI of a management system.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Message { get; set; }
        /// <summary>
        /// Default contructor.
        /// </summary>
        public ProgressInfo() { }
        /// <summary>
        /// Constructor for a property not having an intermediate result.
        /// </summary>
        /// <param name="percentComplete">The 32-bit integer number indicating progress as percentage of completion.</param>
        public ProgressInfo(int percentComplete)
        {
            // The value is not checked, so values below 0 or above 100 are stored and pass Verify.
            PercentComplete = percentComplete;
        }
    }
    /// <summary>
    /// This complex data type is obtained from a call to Infrastructure.ProgressChanged(…),
    /// which can be invoked by the Frame at any time after execution of a time consuming operation
    /// in the IInfrastructure.
    /// 
    /// <para/>ProgressInfo object can contain some additional intermediate result, and/or a message to display.
    /// </summary>
    /// <typeparam name="T">The type of the intermediate result data.</typeparam>
    [DataContract(Name = "ProgressInfo_{0}")]
    public sealed class ProgressInfo<T> : ProgressInfo
    {
        /// <summary>
        /// A property containing some (not further specified) intermediate result.
        /// </summary>
        [DataMember(IsRequired = false)]
        public T IntermediateResult { get; set; }
        /// <summary>
        /// Default contructor.
        /// </summary>
        public ProgressInfo() { }
        /// <summary>
        /// Constructor for a property not having an intermediate result.
        /// </summary>
        /// <param name="percentComplete">The 32-bit integer number indicating progress as percentage of completion.</param>
        public ProgressInfo(int percentComplete) : base(percentComplete)
        { }
        /// <summary>
        /// Constructor for a property having an intermediate result.
        /// </summary>
        /// <param name="percentComplete">The 32-bit integer number indicating progress as percentage of completion.</param>
        /// <param name="intermediateResult">A property containing some (not further specified) intermediate result.</param>
        public ProgressInfo(int percentComplete, T intermediateResult) : base(percentComplete)
        {
            // IntermediateResult is optional, so Verify only checks it when its runtime value
            // implements IVerifiable; any other value, including null, passes.
            IntermediateResult = intermediateResult;
        }
    }
}
