using System.Runtime.Serialization;

namespace Cynorix.Dtm.IO
{
	/// <summary>
	///     Process Data Group of a Module Type
	/// </summary>
	[KnownType(typeof(IOSignalInfo))]
	[KnownType(typeof(ProcessDataGroup))]
	[KnownType(typeof(ModuleProcessDataGroup))]
	[KnownType(typeof(RoutedProcessDataGroup))]
	[DataContract]
	public sealed class ModuleProcessDataGroup : ProcessDataGroup
	{
		/// <summary>
		/// Required on the wire; the module this group belongs to is identified only by this
		/// string.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string ModuleId { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="ModuleProcessDataGroup" /> class.
		/// </summary>
		public ModuleProcessDataGroup()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="ModuleProcessDataGroup" /> class.
		/// </summary>
		/// <param name = "moduleId">The module ID.</param>
		/// <param name = "label">The label of this instance.</param>
		public ModuleProcessDataGroup(string moduleId, string label) : base(label)
		{
			ModuleId = moduleId;
		}
	}
}
