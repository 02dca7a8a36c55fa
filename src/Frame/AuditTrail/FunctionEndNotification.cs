using System.Runtime.Serialization;

namespace Cynorix.Frame.AuditTrail
{
	/// <inheritdoc />
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Ausstehend>")]
	[DataContract]
	public sealed class FunctionEndNotification : FunctionNotification
	{
		/// <summary>
		/// Gets or sets a value that indicates whether the function succeeded or not
		/// </summary>
		[DataMember(IsRequired = true)]
		public FunctionExecutionResultState ExecutionResult { get; set; }

		/// <summary>
		/// Gets or sets the reason for the failure and if exectuionResult contains a failure
		/// </summary>
		[DataMember(IsRequired = false)]
		public string? FailureInfo { get; set; }

		/// <summary>
		/// Used by the serializer; ExecutionResult keeps its default value.
		/// </summary>
		public FunctionEndNotification()
		{
		}

		/// <summary>
		/// FailureInfo stays null, so a failed result must have FailureInfo set before Verify is
		/// called.
		/// </summary>
		public FunctionEndNotification(string name, FunctionExecutionResultState resultState)
			: base(name)
		{
			ExecutionResult = resultState;
		}

		/// <summary>
		/// Runs the base checks first, then requires a reason whenever the function failed.
		/// </summary>
		public override void Verify()
		{
			base.Verify();
			// Both null and empty FailureInfo count as missing; for other result states
			// FailureInfo is not checked.
			if (ExecutionResult == FunctionExecutionResultState.Fail && string.IsNullOrEmpty(FailureInfo))
			{
				// Raised for a failed function that has no failure information.
				throw new VerifyException("if the function failed then a reason needs to be provided");
			}
		}
	}
}
