using System.Runtime.Serialization;

namespace Cynorix.Dtm.Functions
{
	/// <summary>
	///     Object containing a static function description
	/// </summary>
	[KnownType(typeof(StaticFunctionArgumentDescription))]
	[KnownType(typeof(ExecutableFunctionArgumentDescription))]
	[DataContract]
	public sealed class StaticFunctionDescription : CynorixDatatype<StaticFunctionDescription>
	{
		/// <summary>
		/// FunctionId identifies the static function; no uniqueness check is done in this type.
		/// </summary>
		[DataMember(IsRequired = true)]
		public int FunctionId { get; set; }

		[DataMember(IsRequired = true)]
		public string Label { get; set; }

		/// <summary>
		/// Required list of bus categories the function supports; the constructors accept null
		/// without complaint.
		/// </summary>
		[DataMember(IsRequired = true)]
		public CynorixList<BusCategory> ProtocolIds { get; set; }

		/// <summary>
		/// Required even when the function returns nothing; an empty list rather than null matches
		/// that member rule.
		/// </summary>
		[DataMember(IsRequired = true)]
		public CynorixList<FunctionArgumentDescription> ReturnParameters { get; set; }

		/// <summary>
		/// Optional; the shorter constructor leaves it null, meaning no inputs.
		/// </summary>
		[DataMember(IsRequired = false)]
		public CynorixList<FunctionArgumentDescription> InputParameters { get; set; }

		[DataMember(IsRequired = false)]
		public string Descriptor { get; set; }

		/// <summary>
		/// Not checked for duplicates, unlike ApplicationId on executable functions.
		/// </summary>
		[DataMember(IsRequired = false)]
		public ApplicationId? ApplicationId { get; set; }

        /// <summary>
        /// A public field rather than a property; it is still serialized as a data member.
        /// </summary>
        [DataMember(IsRequired = false)]
        public CynorixList<SemanticInfo> SemanticInfos;

        /// <summary>
        ///     Initializes a new instance of the <see cref="StaticFunctionDescription" /> class.
        /// </summary>
        public StaticFunctionDescription()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="StaticFunctionDescription" /> class.
		/// </summary>
		/// <param name = "functionId">The function ID.</param>
		/// <param name = "label">The function label</param>
		/// <param name = "protocolIds">The supported protocols of the function</param>
		/// <param name = "inputParameters">Input arguments</param>
		/// <param name = "returnParameters">Return arguments</param>
		public StaticFunctionDescription(int functionId, string label, CynorixList<BusCategory> protocolIds,
			CynorixList<FunctionArgumentDescription> inputParameters, CynorixList<FunctionArgumentDescription> returnParameters)
		{
			FunctionId = functionId;
			Label = label;
			ProtocolIds = protocolIds;
			InputParameters = inputParameters;
			ReturnParameters = returnParameters;
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="StaticFunctionDescription" /> class.
		/// </summary>
		/// <param name = "functionId">The function ID.</param>
		/// <param name = "label">The function label</param>
		/// <param name = "protocolIds">The supported protocols of the function</param>
		/// <param name = "returnParameters">Return arguments</param>
		public StaticFunctionDescription(int functionId, string label, CynorixList<BusCategory> protocolIds,
			CynorixList<FunctionArgumentDescription> returnParameters)
		{
			// Leaves InputParameters, Descriptor, ApplicationId and SemanticInfos null.
			FunctionId = functionId;
			Label = label;
			ProtocolIds = protocolIds;
			ReturnParameters = returnParameters;
		}
	}
}
