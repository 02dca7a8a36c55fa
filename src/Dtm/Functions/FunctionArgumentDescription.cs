using System.Runtime.Serialization;

namespace Cynorix.Dtm.Functions
{
	/// <summary>
	///     Base class for argument description object
	/// </summary>
	[KnownType(typeof(StaticFunctionArgumentDescription))]
	[KnownType(typeof(ExecutableFunctionArgumentDescription))]
	[DataContract]
	public abstract class FunctionArgumentDescription : CynorixDatatype<FunctionArgumentDescription>
	{
		/// <summary>
		/// Identifier that a FunctionArgument refers to through its own Id.
		/// </summary>
		[DataMember(IsRequired = true)]
		public int Id { get; set; }

		[DataMember(IsRequired = true)]
		public string Label { get; set; }

		[DataMember(IsRequired = true)]
		public bool IsOptional { get; set; }

		/// <summary>
		/// Required type name as a plain string; no check is made against known types.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string DataType { get; set; }

		/// <summary>
		/// Optional text form of the value to use when the argument is omitted; not checked against
		/// IsOptional.
		/// </summary>
		[DataMember(IsRequired = false)]
		public string DefaultValue { get; set; }

		[DataMember(IsRequired = false)]
		public string Descriptor { get; set; }


		/// <summary>
		///     Initializes a new instance of the <see cref="FunctionArgumentDescription" /> class.
		/// </summary>
		public FunctionArgumentDescription()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="FunctionArgumentDescription" /> class.
		/// </summary>
		/// <param name = "id"><see cref="Id" /></param>
		/// <param name = "label"><see cref="Label" /></param>
		/// <param name = "isOptional"><see cref="IsOptional" /></param>
		/// <param name = "dataType"><see cref="DataType" /></param>
		public FunctionArgumentDescription(int id, string label, bool isOptional, string dataType)
		{
			// Sets only the required members; DefaultValue and Descriptor stay null.
			Id = id;
			Label = label;
			IsOptional = isOptional;
			DataType = dataType;
		}
	}
}
