/*
 * Abstract base for one entry of a BeginCommunicationRequest list; Id is optional.
 */
using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	[DataContract]
	public abstract class TransactionRequest : CynorixDatatype<TransactionRequest>
	{
		[DataMember(IsRequired = false)]
		public string Id { get; set; }
	}
}
