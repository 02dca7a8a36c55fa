using System;
using System.Runtime.Serialization;
using Cynorix;

namespace Cynorix.Communication
{
	/// <summary>
	/// When ScanMode is RangeOfAddresses, Ranges must be non-null, else Verify rejects the request.
	/// </summary>
	[DataContract]
	public sealed class ScanRequest : CynorixDatatype<ScanRequest>
	{
		/// <summary>ID of the protocol used to communicate with the network</summary>
		[DataMember(IsRequired = true)]
		public Guid ProtocolId { get; set; }
		/// <summary>the way to execute the scan process</summary>
		[DataMember(IsRequired = true)]
		public ScanMode ScanMode { get; set; }
		/// <summary>A list of bus scan address range information objects,
		/// which must be processed during the scan, if ScanMode is set to RangeOfAddresses.</summary>
		[DataMember(IsRequired = false)]
		public CynorixList<BusScanAddressRange> Ranges { get; set; }
		
		/// <summary>
		/// Needed by the serializer; ScanMode defaults to AllAddresses.
		/// </summary>
		public ScanRequest() {}

		/// <param name="scanMode">the way to execute the scan process</param>
		/// <param name="protocolId">ID of the protocol used to communicate with the network</param>
		public ScanRequest(Guid protocolId, ScanMode scanMode)
		{
			// Ranges is left null, which Verify accepts unless the mode is RangeOfAddresses.
			ProtocolId = protocolId;
			ScanMode = scanMode;
		}

		/// <summary>
		/// Ranges is checked only in range mode; in any other mode it is ignored even when it is
		/// present.
		/// </summary>
		public override void Verify()
		{
			// The base checks run first, so their failures are reported before the range checks.
			base.Verify();
			if (ScanMode == ScanMode.RangeOfAddresses)
			{
				if (Ranges == null)
					throw new VerifyException("Ranges shall be specified if ScanMode is RangeOfAddresses!");
				Ranges.Verify();
			}
		}
	}
}
