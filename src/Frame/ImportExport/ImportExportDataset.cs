/*
 * A dataset for import and export, identified by a required format Guid. It holds optional lists
 * of instance data and bulk data subsets.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Frame.ImportExport
{
	[DataContract]
	public sealed class ImportExportDataset : CynorixDatatype<ImportExportDataset>
	{
		[DataMember(IsRequired = true, Order = 1)]
		public Guid FormatId { get; set; }

		[DataMember(IsRequired = false, Order = 2)]
		public CynorixList<ImportExportDataSubset>? InstanceData { get; set; }

		[DataMember(IsRequired = false, Order = 3)]
		public CynorixList<ImportExportDataSubset>? BulkData { get; set; }

		public ImportExportDataset()
		{
		}

		/// <summary>
		/// Only the format and instance data are set here. BulkData stays null, and instanceData
		/// itself may be null.
		/// </summary>
		public ImportExportDataset(Guid formatId, CynorixList<ImportExportDataSubset>? instanceData)
		{
			FormatId = formatId;
			InstanceData = instanceData;
		}
	}
}
