/*
 * Names a class inside an assembly by pairing the assembly's description with the class name. Both
 * members are required, and both are set by the constructor.
 */
using System.Runtime.Serialization;

namespace Cynorix.Frame.ImportExport.Cynorix2
{
	[DataContract]
	public sealed class Cynorix2DynamicClassReference : CynorixDatatype<Cynorix2DynamicClassReference>
	{
		/// <summary>
		/// Carries the assembly name, version, public key token and platform support used to locate
		/// ClassName.
		/// </summary>
		[DataMember(IsRequired = true, Order = 1)]
		public Cynorix2AssemblyInfo AssemblyInfo { get; set; }

		[DataMember(IsRequired = true, Order = 2)]
		public string ClassName { get; set; }

		public Cynorix2DynamicClassReference()
		{
		}

		public Cynorix2DynamicClassReference(Cynorix2AssemblyInfo assemblyInfo, string className)
		{
			AssemblyInfo = assemblyInfo;
			ClassName = className;
		}
	}
}
