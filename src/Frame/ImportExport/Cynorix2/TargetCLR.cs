using System;
using System.Runtime.Serialization;

namespace Cynorix.Frame.ImportExport.Cynorix2
{
	/// <summary>
	/// A single runtime version supported by an CYNORIX2 assembly.
	/// </summary>
	[DataContract]
	public sealed class TargetCLR : CynorixDatatype<TargetCLR>
	{
		/// <summary>
		/// No Order is set, so member order falls back to the serializer default.
		/// </summary>
		[DataMember(IsRequired = true)]
		public Version CLRVersionNumber { get; set; }

		/// <summary>
		/// Sets the required version.
		/// </summary>
		public TargetCLR(Version clrVersionNumber)
		{
			CLRVersionNumber = clrVersionNumber;
		}

		public TargetCLR()
		{
		}
	}
}
