using System;
using System.Runtime.Serialization;

namespace Cynorix.Frame.ImportExport.Cynorix2
{
	/// <summary>
	/// Identity and location of a DTM, as stored in a Cynorix2DtmNode.
	/// </summary>
	[DataContract]
	public sealed class Cynorix2DtmInfo : CynorixDatatype<Cynorix2DtmInfo>
	{
		/// <summary>
		/// Assembly and class from which the DTM is loaded.
		/// </summary>
		[DataMember(IsRequired = true, Order = 1)]
		public Cynorix2DynamicClassReference DtmRef { get; set; }

		[DataMember(IsRequired = true, Order = 2)]
		public string Name { get; set; }

		[DataMember(IsRequired = true, Order = 3)]
		public string Vendor { get; set; }

		/// <summary>
		/// Unique identifier of the DTM.
		/// </summary>
		[DataMember(IsRequired = true, Order = 4)]
		public Guid Id { get; set; }

		/// <summary>
		/// The DTM's own version, kept separate from CynorixVersion.
		/// </summary>
		[DataMember(IsRequired = true, Order = 5)]
		public Version Version { get; set; }

		/// <summary>
		/// Version of CYNORIX that the DTM implements.
		/// </summary>
		[DataMember(IsRequired = true, Order = 6)]
		public Version CynorixVersion { get; set; }

		/// <summary>
		/// Optional list of CYNORIX1 DTM ProgIds that this DTM supports.
		/// </summary>
		[DataMember(IsRequired = false, Order = 7)]
		public CynorixList<ProgId>? ProgIdsOfSupportedCynorix1Dtms { get; set; }

		/// <summary>
		/// Used by the serializer.
		/// </summary>
		public Cynorix2DtmInfo()
		{
		}

		/// <summary>
		/// Sets every required member; ProgIdsOfSupportedCynorix1Dtms stays null.
		/// </summary>
		public Cynorix2DtmInfo(Cynorix2DynamicClassReference dtmRef, string name, string vendor, Guid id, Version version, Version cynorixVersion)
		{
			DtmRef = dtmRef;
			Name = name;
			Vendor = vendor;
			Id = id;
			Version = version;
			CynorixVersion = cynorixVersion;
		}
	}
}
