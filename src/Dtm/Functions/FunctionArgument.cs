using System.Runtime.Serialization;

namespace Cynorix.Dtm.Functions
{
	/// <summary>
	///     Argument Object
	/// </summary>
	[DataContract]
	public sealed class FunctionArgument : CynorixDatatype<FunctionArgument>
	{
		/// <summary>
		/// Matches the Id of a FunctionArgumentDescription to say which argument this value belongs
		/// to.
		/// </summary>
		[DataMember(IsRequired = true)]
		public int Id { get; set; }

		/// <summary>
		/// Carried as text whatever the described DataType; conversion is up to the receiver.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string Value { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="FunctionArgument" /> class.
		/// </summary>
		public FunctionArgument()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="FunctionArgument" /> class.
		/// </summary>
		/// <param name = "id"><see cref="FunctionArgument.Id" /></param>
		/// <param name = "value"><see cref="FunctionArgument.Value" /></param>
		public FunctionArgument(int id, string value)
		{
			Id = id;
			Value = value;
		}
	}
}
