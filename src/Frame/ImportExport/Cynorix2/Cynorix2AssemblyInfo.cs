using System;
using System.Runtime.Serialization;

namespace Cynorix.Frame.ImportExport.Cynorix2
{
	[DataContract]
	public sealed class Cynorix2AssemblyInfo : CynorixDatatype<Cynorix2AssemblyInfo>
	{
		[DataMember(IsRequired = true, Order = 1)]
		public string Name { get; set; }

		[DataMember(IsRequired = true, Order = 2)]
		public System.Version Version { get; set; }

		[DataMember(IsRequired = true, Order = 3)]
		public string PublicKeyToken { get; set; }

		[DataMember(IsRequired = true, Order = 4)]
		public CynorixList<TargetCLR> SupportedCLRVersions { get; set; }

		[DataMember(IsRequired = true, Order = 5)]
		public TargetPlatform SupportedTargetPlatform { get; set; }

		[DataMember(IsRequired = true, Order = 6)]
		public HardwarePlatform SupportedHardwarePlattform { get; set; }

		[DataMember(IsRequired = false, Order = 7)]
		public Uri? Path { get; set; }

		public Cynorix2AssemblyInfo()
		{
		}

		public Cynorix2AssemblyInfo(string name, Version version, string publicKeyToken, CynorixList<TargetCLR> runtimeVersions, TargetPlatform supportedTargetPlatform, HardwarePlatform hardwarePlatform)
		{
			Name = name;
			Version = version;
			PublicKeyToken = publicKeyToken;
			SupportedCLRVersions = runtimeVersions;
			SupportedTargetPlatform = supportedTargetPlatform;
			SupportedHardwarePlattform = hardwarePlatform;
		}
	}
}
