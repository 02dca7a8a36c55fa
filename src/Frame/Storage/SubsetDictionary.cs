/*
 * Names the two subset dictionaries a dataset exposes, with data contract serialization.
 */
using System.Runtime.Serialization;

namespace Cynorix.Frame.Storage {

	[DataContract]
	public enum SubsetDictionary {

		[EnumMember]
		InstanceData	= 0x01,

		[EnumMember]
		BulkData		= 0x02,
	}
}
