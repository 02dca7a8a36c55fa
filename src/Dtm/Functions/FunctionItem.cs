using System.Runtime.Serialization;

namespace Cynorix.Dtm.Functions
{
	/// <summary>
	///     Base Class for function items
	/// </summary>
	[KnownType(typeof(FunctionGroup))]
	[KnownType(typeof(ExecutableFunction))]
	[KnownType(typeof(DocumentFunction))]
	[DataContract]
	public abstract class FunctionItem : CynorixDatatype<FunctionItem>
	{
		/// <summary>
		/// Also used in Verify error messages to name the offending item.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string Label { get; set; }

		[DataMember(IsRequired = true)]
		public bool Enabled { get; set; }

		/// <summary>
		/// Hidden and Enabled are independent flags; no rule ties them together.
		/// </summary>
		[DataMember(IsRequired = true)]
		public bool Hidden { get; set; }

		[DataMember(IsRequired = false)]
		public string Descriptor { get; set; }


		/// <summary>
		///     Initializes a new instance of the <see cref="FunctionItem" /> class.
		/// </summary>
		protected FunctionItem()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="FunctionItem" /> class.
		/// </summary>
		/// <param name = "label">Label</param>
		/// <param name = "enabled">Enabled</param>
		/// <param name = "hidden">Is hidden</param>
		protected FunctionItem(string label, bool enabled, bool hidden)
		{
			Label = label;
			Enabled = enabled;
			Hidden = hidden;
		}
	}
}
