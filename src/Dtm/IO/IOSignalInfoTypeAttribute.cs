using System;

namespace Cynorix.Dtm.IO
{
	/// <summary>
	///     This attribute must be applied at the assembly level (file AssemblyInfo.cs)
	///     of an assembly which is intended to support process data signals of a
	///     specific communication protocol
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, Inherited = false, AllowMultiple = false)]
	public sealed class IOSignalInfoTypeAttribute : Attribute
	{
		/// <summary>
		///     The concrete type of IOSignalInfo&lt;ConcreteProtocolIOSignalInfo&gt; defined in your protocol specific
		///     assembly
		/// </summary>
		public Type IOSignalInfoType { get; set; }

		/// <summary>
		///     The concrete type of ProtocolIOSignalInfo defined in your protocol specific assembly
		/// </summary>
		public Type ProtocolIOSignalInfoType { get; set; }
	}
}
