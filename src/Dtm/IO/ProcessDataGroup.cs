using System.Runtime.Serialization;

namespace Cynorix.Dtm.IO
{
	/// <summary>
	///     Process Data Group
	/// </summary>
	[KnownType(typeof(IOSignalInfo))]
	[KnownType(typeof(ProcessDataGroup))]
	[KnownType(typeof(ModuleProcessDataGroup))]
	[KnownType(typeof(RoutedProcessDataGroup))]
	[DataContract]
	public class ProcessDataGroup : ProcessDataItem
	{
		/// <summary>
		/// Optional, so null and an empty list are both valid; items may be signals or nested
		/// groups of any of the known group types.
		/// </summary>
		[DataMember(IsRequired = false)]
		public CynorixList<ProcessDataItem> ProcessDataItems { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="ProcessDataGroup" /> class.
		/// </summary>
		public ProcessDataGroup()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="ProcessDataGroup" /> class.
		/// </summary>
		/// <param name = "label">The label of this instance</param>
		public ProcessDataGroup(string label) : base(label)
		{
		}
	}
}
