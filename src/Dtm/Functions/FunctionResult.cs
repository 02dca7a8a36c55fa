using System.Runtime.Serialization;

namespace Cynorix.Dtm.Functions
{
	/// <summary>
	///     Function Result which can include output result arguments if applicable
	/// </summary>
	[DataContract]
	public sealed class FunctionResult : CynorixDatatype<FunctionResult>
	{
		/// <summary>
		/// Null means the function returns no result values.
		/// </summary>
		[DataMember(IsRequired = false)]
		public CynorixList<FunctionArgument> ResultParameters { get; set; }
	}
}
