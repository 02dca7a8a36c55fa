using System.Runtime.Serialization;
using Cynorix.Dtm.Network;

namespace Cynorix.Communication
{
	/// <summary>
	/// Describes one scan target: a single node when RangeEnd is null, otherwise the span from
	/// begin to end.
	/// </summary>
	[DataContract]
	public sealed class BusScanAddressRange : CynorixDatatype<BusScanAddressRange>
	{
		/// <summary>address to begin the search at</summary>
		[DataMember(IsRequired = true)]
		public DeviceAddress RangeBegin { get; set; }
		/// <summary>if null, scan one node only, otherwise scan the range (works even in case End is less then Start)</summary>
		[DataMember(IsRequired = false)]
		public DeviceAddress RangeEnd { get; set; }
		
		/// <summary>
		/// Needed by the serializer; RangeBegin is required and must be set afterwards.
		/// </summary>
		public BusScanAddressRange() {}

		/// <param name="busAddressBegin">Begin of address range</param>
		public BusScanAddressRange(DeviceAddress busAddressBegin)
		{
			// RangeEnd stays null, so this constructor by default describes a scan of one node.
			RangeBegin = busAddressBegin;
		}
	}
}
