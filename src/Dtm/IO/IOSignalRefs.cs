using System.Runtime.Serialization;

using Cynorix.Dtm.DataAccess;

namespace Cynorix.Dtm.IO
{
	/// <summary>
	///     Reference/references to signal information or data information
	/// </summary>
	[DataContract]
	public sealed class IOSignalRefs : CynorixDatatype<IOSignalRefs>
	{
		/// <summary>
		///     Reference to an IOSignalInfo instance
		/// </summary>
		[DataMember(IsRequired = false)]
		public IOSignalRef IOSignalRef { get; set; }

		/// <summary>
		///     Reference to data when device is online
		/// </summary>
		[DataMember(IsRequired = false)]
		public DataRef OnlineDataRef { get; set; }

		/// <summary>
		///     Reference to data when device is offline
		/// </summary>
		[DataMember(IsRequired = false)]
		public DataRef OfflineDataRef { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="IOSignalRefs" /> class.
		/// </summary>
		public IOSignalRefs()
		{
		}

		/// <summary>
		/// An instance with no reference at all is rejected; any one of the three being set is
		/// enough, and all three may be set together.
		/// </summary>
		public override void Verify()
		{
			// Base checks run first so their failures are reported before this rule.
			base.Verify();

			if (IOSignalRef == null && OnlineDataRef == null && OfflineDataRef == null)
				throw new VerifyException("At least one property of this instance shall return a value");
		}
	}
}
