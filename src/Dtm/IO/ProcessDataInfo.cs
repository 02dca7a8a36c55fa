using System.Runtime.Serialization;

namespace Cynorix.Dtm.IO
{
	/// <summary>
	///     Process Data Information
	/// </summary>
	[KnownType(typeof(IOSignalInfo))]
	[KnownType(typeof(ProcessDataGroup))]
	[KnownType(typeof(ModuleProcessDataGroup))]
	[KnownType(typeof(RoutedProcessDataGroup))]
	[DataContract]
	public sealed class ProcessDataInfo : CynorixDatatype<ProcessDataInfo>
	{
		/// <summary>
		/// Top level list of signals and groups; null is allowed and means no process data is
		/// described.
		/// </summary>
		[DataMember(IsRequired = false)]
		public CynorixList<ProcessDataItem> ProcessDataItems { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="ProcessDataInfo" /> class.
		/// </summary>
		public ProcessDataInfo()
		{
		}
	}
}
