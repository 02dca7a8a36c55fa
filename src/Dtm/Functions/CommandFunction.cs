using System.Runtime.Serialization;

namespace Cynorix.Dtm.Functions
{
	/// <summary>
	///     Command Function
	/// </summary>
	[KnownType(typeof(StaticFunctionArgumentDescription))]
	[KnownType(typeof(ExecutableFunctionArgumentDescription))]
	[DataContract]
	public sealed class CommandFunction : ExecutableFunction
	{
		/// <summary>
		/// Null means the command takes no input arguments; elements may be static or executable
		/// argument descriptions.
		/// </summary>
		[DataMember(IsRequired = false)]
		public CynorixList<FunctionArgumentDescription> InputArguments { get; set; }

		/// <summary>
		/// Output descriptions; null is allowed and means no outputs are declared.
		/// </summary>
		[DataMember(IsRequired = false)]
		public CynorixList<FunctionArgumentDescription> OutputArguments { get; set; }


		/// <summary>
		///     Initializes a new instance of the <see cref="CommandFunction" /> class.
		/// </summary>
		public CommandFunction()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="CommandFunction" /> class.
		/// </summary>
		/// <param name = "functionId">Function Id</param>
		/// <param name = "label"><see cref="FunctionItem.Label" /></param>
		/// <param name = "enabled"><see cref="FunctionItem.Enabled" /></param>
		/// <param name = "hidden"><see cref="FunctionItem.Hidden" /></param>
		public CommandFunction(int functionId, string label, bool enabled, bool hidden)
			: base(functionId, label, enabled, hidden)
		{
		}
	}
}
