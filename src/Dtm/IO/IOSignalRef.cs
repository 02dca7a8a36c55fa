using System.Runtime.Serialization;

namespace Cynorix.Dtm.IO
{
	/// <summary>
	///     Reference to an IOSignalInfo instance
	/// </summary>
	[DataContract]
	public sealed class IOSignalRef : CynorixDatatype<IOSignalRef>
	{
		/// <summary>
		/// Holds the Id of an IOSignalInfo; nothing here checks that such a signal exists.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string IOSignalId { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="IOSignalRef" /> class.
		/// </summary>
		public IOSignalRef()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="IOSignalRef" /> class.
		/// </summary>
		/// <param name = "ioSignalId">IO Signal ID</param>
		public IOSignalRef(string ioSignalId)
		{
			IOSignalId = ioSignalId;
		}
	}
}
