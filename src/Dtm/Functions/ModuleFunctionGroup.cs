using System.Runtime.Serialization;

namespace Cynorix.Dtm.Functions
{
	/// <summary>
	///     Functions of a Module Type
	/// </summary>
	[KnownType(typeof(FunctionGroup))]
	[KnownType(typeof(UiFunction))]
	[KnownType(typeof(CommandFunction))]
	[KnownType(typeof(DocumentFunction))]
	[KnownType(typeof(ModuleFunctionGroup))]
	[DataContract]
	public sealed class ModuleFunctionGroup : FunctionGroup
	{
		/// <summary>
		/// Required identifier of the module whose functions this group holds.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string ModuleId { get; set; }

		/// <summary>
		/// Unlike FunctionInfo.DefaultFunctionId, this value is not checked by FunctionInfo.Verify.
		/// </summary>
		[DataMember(IsRequired = false)]
		public int? DefaultFunctionId { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="ModuleFunctionGroup" /> class.
		/// </summary>
		public ModuleFunctionGroup()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="ModuleFunctionGroup" /> class.
		/// </summary>
		/// <param name = "moduleId">The module ID</param>
		/// <param name = "label"><see cref="FunctionItem.Label" /></param>
		/// <param name = "enabled"><see cref="FunctionItem.Enabled" /></param>
		/// <param name = "functions">Collection of functions</param>
		/// <param name = "hidden"><see cref="FunctionItem.Hidden" /></param>
		public ModuleFunctionGroup(string moduleId, string label, bool enabled, CynorixList<FunctionItem> functions,
			bool hidden) : base(label, enabled, functions, hidden)
		{
			ModuleId = moduleId;
		}
	}
}
