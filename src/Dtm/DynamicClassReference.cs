/*
 * Names a class by its assembly info and class name, serialized with AssemblyInfo first and
 * ClassName second; nothing here loads or resolves it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Cynorix.Deployment;

namespace Cynorix.Dtm
{
    [DataContract]
    public sealed class DynamicClassReference : CynorixDatatype<DynamicClassReference>
    {
        [DataMember(IsRequired = true,Order = 1)]
        public AssemblyInfo AssemblyInfo { get; set; }
        [DataMember(IsRequired = true,Order = 2)]
        public string ClassName { get; set; }
        public DynamicClassReference() { }

        public DynamicClassReference(AssemblyInfo assemblyInfo, string className)
        {
            AssemblyInfo = assemblyInfo;
            ClassName = className;
        }

    }
}
