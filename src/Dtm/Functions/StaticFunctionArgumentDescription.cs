using System.Runtime.Serialization;

namespace Cynorix.Dtm.Functions
{
	/// <summary>
	///     Argument Description of a StaticFunction
	/// </summary>
	[DataContract]
	public sealed class StaticFunctionArgumentDescription : FunctionArgumentDescription
	{
		/// <summary>
		///     Initializes a new instance of the <see cref="StaticFunctionArgumentDescription" /> class.
		/// </summary>
		public StaticFunctionArgumentDescription()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="StaticFunctionArgumentDescription" /> class.
		/// </summary>
		/// <param name = "id"><see cref="FunctionArgumentDescription.Id" /></param>
		/// <param name = "label"><see cref="FunctionArgumentDescription.Label" /></param>
		/// <param name = "isOptional"><see cref="FunctionArgumentDescription.IsOptional" /></param>
		/// <param name = "dataType"><see cref="FunctionArgumentDescription.DataType" /></param>
		public StaticFunctionArgumentDescription(int id, string label, bool isOptional, string dataType)
			: base(id, label, isOptional, dataType)
		{
		}
	}
}
