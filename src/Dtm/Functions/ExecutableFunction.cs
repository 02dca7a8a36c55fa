using System.Runtime.Serialization;

namespace Cynorix.Dtm.Functions
{
	/// <summary>
	///     Base class for all executable functions
	/// </summary>
	[KnownType(typeof(UiFunction))]
	[KnownType(typeof(CommandFunction))]
	[KnownType(typeof(ExecutableFunctionArgumentDescription))]
	[DataContract]
	public abstract class ExecutableFunction : FunctionItem
	{
		/// <summary>
		/// Must be unique across the whole FunctionInfo tree, including nested groups;
		/// FunctionInfo.Verify rejects duplicates.
		/// </summary>
		[DataMember(IsRequired = true)]
		public int FunctionId { get; set; }

		/// <summary>
		/// When set, FunctionInfo.Verify allows this function only at the root or directly in a
		/// ModuleFunctionGroup, and only once per list.
		/// </summary>
		[DataMember(IsRequired = false)]
		public ApplicationId? ApplicationId { get; set; }


		/// <summary>
		///     Initializes a new instance of the <see cref="ExecutableFunction" /> class.
		/// </summary>
		protected ExecutableFunction()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="ExecutableFunction" /> class.
		/// </summary>
		/// <param name = "functionId">Function Id</param>
		/// <param name = "label"><see cref="FunctionItem.Label" /></param>
		/// <param name = "enabled"><see cref="FunctionItem.Enabled" /></param>
		/// <param name = "hidden"><see cref="FunctionItem.Hidden" /></param>
		protected ExecutableFunction(int functionId, string label, bool enabled, bool hidden)
			: base(label, enabled, hidden)
		{
			// Validation of FunctionId is left to FunctionInfo.Verify, not done here.
			FunctionId = functionId;
		}
	}
}
