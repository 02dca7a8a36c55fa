using System.Runtime.Serialization;


namespace Cynorix.Dtm.Functions
{
	/// <summary>
	///     Static Function Information
	/// </summary>
	[KnownType(typeof(StaticFunctionDescription))]
	[DataContract]
	public sealed class StaticFunctionInfo : CynorixDatatype<StaticFunctionInfo>
	{
		/// <summary>
		/// Required reference to the class that provides the static functions listed below.
		/// </summary>
		[DataMember(IsRequired = true)]
		public DynamicClassReference StaticFunctionProviderRef { get; set; }

		/// <summary>
		/// Required; may be empty, but each entry describes one static function.
		/// </summary>
		[DataMember(IsRequired = true)]
		public CynorixList<StaticFunctionDescription> StaticFunctionItems { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="StaticFunctionInfo" /> class.
		/// </summary>
		public StaticFunctionInfo()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="StaticFunctionInfo" /> class.
		/// </summary>
		/// <param name = "staticFunctionItems">StaticFunctionItems <see cref="StaticFunctionDescription" /></param>
		/// <param name = "staticFunctionProviderRef">StaticFunctionProviderRef</param>
		public StaticFunctionInfo(CynorixList<StaticFunctionDescription> staticFunctionItems,
			DynamicClassReference staticFunctionProviderRef)
		{
			StaticFunctionItems = staticFunctionItems;
			StaticFunctionProviderRef = staticFunctionProviderRef;
		}
	}
}
