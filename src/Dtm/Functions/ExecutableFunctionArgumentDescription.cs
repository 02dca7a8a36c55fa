using System.Runtime.Serialization;

namespace Cynorix.Dtm.Functions
{
	/// <summary>
	///     Argument Description of an ExecutableFunction
	/// </summary>
	[DataContract]
	public sealed class ExecutableFunctionArgumentDescription : FunctionArgumentDescription
	{
		/// <summary>
		///     Initializes a new instance of the <see cref="ExecutableFunctionArgumentDescription" /> class.
		/// </summary>
		public ExecutableFunctionArgumentDescription()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="ExecutableFunctionArgumentDescription" /> class.
		/// </summary>
		/// <param name = "id"><see cref="FunctionArgumentDescription.Id" /></param>
		/// <param name = "label"><see cref="FunctionArgumentDescription.Label" /></param>
		/// <param name = "isOptional"><see cref="FunctionArgumentDescription.IsOptional" /></param>
		/// <param name = "dataType"><see cref="FunctionArgumentDescription.DataType" /></param>
		public ExecutableFunctionArgumentDescription(int id, string label, bool isOptional, string dataType)
			: base(id, label, isOptional, dataType)
		{
		}
	}
}
