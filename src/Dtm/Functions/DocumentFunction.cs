using System.Runtime.Serialization;

namespace Cynorix.Dtm.Functions
{
	/// <summary>
	///     Document Function
	/// </summary>
	[DataContract]
	public sealed class DocumentFunction : FunctionItem
	{
		/// <summary>
		/// Required member, but the constructor accepts null and no check here rejects it.
		/// </summary>
		[DataMember(IsRequired = true)]
		public Document Document { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="DocumentFunction" /> class.
		/// </summary>
		public DocumentFunction()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="DocumentFunction" /> class.
		/// </summary>
		/// <param name = "document">Document</param>
		/// <param name = "label"><see cref="FunctionItem.Label" /></param>
		/// <param name = "enabled"><see cref="FunctionItem.Enabled" /></param>
		/// <param name = "hidden"><see cref="FunctionItem.Hidden" /></param>
		public DocumentFunction(Document document, string label, bool enabled, bool hidden)
			: base(label, enabled, hidden)
		{
			Document = document;
		}
	}
}
