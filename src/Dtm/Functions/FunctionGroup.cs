using System.Runtime.Serialization;

namespace Cynorix.Dtm.Functions
{
	/// <summary>
	///     Function Group Object
	/// </summary>
	[KnownType(typeof(FunctionGroup))]
	[KnownType(typeof(UiFunction))]
	[KnownType(typeof(CommandFunction))]
	[KnownType(typeof(DocumentFunction))]
	[KnownType(typeof(ModuleFunctionGroup))]
	[DataContract]
	public class FunctionGroup : FunctionItem
	{
		/// <summary>
		/// Required, but FunctionInfo.Verify walks into this list without a null check, so a null
		/// list fails there.
		/// </summary>
		[DataMember(IsRequired = true)]
		public CynorixList<FunctionItem> FunctionItems { get; set; }

		/// <summary>
		/// This ApplicationId is not included in the duplicate checks made by FunctionInfo.Verify.
		/// </summary>
		[DataMember(IsRequired = false)]
		public ApplicationId? ApplicationId { get; set; }


		/// <summary>
		///     Initializes a new instance of the <see cref="FunctionGroup" /> class.
		/// </summary>
		public FunctionGroup()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="FunctionGroup" /> class.
		/// </summary>
		/// <param name = "label"><see cref="FunctionItem.Label" /></param>
		/// <param name = "enabled"><see cref="FunctionItem.Enabled" /></param>
		/// <param name = "functions">Collection of functions</param>
		/// <param name = "hidden"><see cref="FunctionItem.Hidden" /></param>
		public FunctionGroup(string label, bool enabled, CynorixList<FunctionItem> functions, bool hidden)
			: base(label, enabled, hidden)
		{
			// The list is stored as given, not copied.
			FunctionItems = functions;
		}
	}
}
