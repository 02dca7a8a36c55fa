using System;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.IO
{
	/// <summary>
	///     Routed Process Data Group
	/// </summary>
	[KnownType(typeof(IOSignalInfo))]
	[KnownType(typeof(ProcessDataGroup))]
	[KnownType(typeof(ModuleProcessDataGroup))]
	[KnownType(typeof(RoutedProcessDataGroup))]
	[DataContract]
	public sealed class RoutedProcessDataGroup : ProcessDataGroup
	{
		/// <summary>
		/// Required; a default Guid is still serialized and is not rejected by this type.
		/// </summary>
		[DataMember(IsRequired = true)]
		public Guid DtmSystemTag { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="RoutedProcessDataGroup" /> class.
		/// </summary>
		public RoutedProcessDataGroup()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="RoutedProcessDataGroup" /> class.
		/// </summary>
		/// <param name = "dtmSystemTag">The DTM system tag.</param>
		/// <param name = "label">The label of this instance</param>
		public RoutedProcessDataGroup(Guid dtmSystemTag, string label) : base(label)
		{
			DtmSystemTag = dtmSystemTag;
		}
	}
}
