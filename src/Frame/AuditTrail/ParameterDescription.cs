/*
 * A snapshot of one parameter: required Name and Value, and optional Descriptor and Unit, all as
 * strings. It changes how Value is verified compared with the base type.
 */
using System.Reflection;
using System.Runtime.Serialization;

namespace Cynorix.Frame.AuditTrail
{
	/// <summary>
	/// Description of a currently existing parameter
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Ausstehend>")]
	[DataContract]
	public sealed class ParameterDescription : CynorixDatatype<ParameterDescription>
	{
		[DataMember(IsRequired = true)]
		public string Name { get; set; }

		[DataMember(IsRequired = true)]
		public string Value { get; set; }

		[DataMember(IsRequired = false)]
		public string? Descriptor { get; set; }

		[DataMember(IsRequired = false)]
		public string? Unit { get; set; }

		public ParameterDescription()
		{
		}

		/// <summary>
		/// Descriptor is left null, and unit may be null because its member is optional.
		/// </summary>
		public ParameterDescription(string name, string value, string? unit)
		{
			Name = name;
			Value = value;
			Unit = unit;
		}

		/// <summary>
		/// Intercepts the base per-property check for Value only. Every other property, and a null
		/// Value, still goes to the base check.
		/// </summary>
		protected override void VerifyPropertyValue(PropertyInfo propertyInfo, object? propertyValue, DataMemberAttribute dataMemberAttribute)
		{
			// A non-null Value returns early, so an empty string is accepted without any rule the
			// base applies to required members.
			if (dataMemberAttribute.IsRequired && propertyInfo.Name == "Value" && propertyValue != null)
			{
				return;
			}

			base.VerifyPropertyValue(propertyInfo, propertyValue, dataMemberAttribute);
		}
	}
}
