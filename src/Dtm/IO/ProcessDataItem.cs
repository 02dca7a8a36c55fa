using System.Runtime.Serialization;

namespace Cynorix.Dtm.IO
{
	/// <summary>
	///     Process Data Item
	/// </summary>
	[KnownType(typeof(IOSignalInfo))]
	[KnownType(typeof(ProcessDataGroup))]
	[DataContract]
	public abstract class ProcessDataItem : CynorixDatatype<ProcessDataItem>
	{
		/// <summary>
		/// Required on the wire, though the parameterless constructor leaves it null until set.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string Label { get; set; }

		[DataMember(IsRequired = false)]
		public string Descriptor { get; set; }


		/// <summary>
		///     Initializes a new instance of the <see cref="ProcessDataItem" /> class.
		/// </summary>
		public ProcessDataItem()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="ProcessDataItem" /> class.
		/// </summary>
		/// <param name = "label">The label of this instance</param>
		public ProcessDataItem(string label)
		{
			// Only the label is set here; Descriptor stays null.
			Label = label;
		}
	}
}
