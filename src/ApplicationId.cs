using System;
using System.Runtime.Serialization;

namespace Cynorix
{
	/// <summary>
	/// Application ids define the main aspects and goals within CYNORIX. 
	/// Each Application Id is assigned to exactly one IDtmApplication instance.
	/// </summary>
	[DataContract]
	public enum ApplicationId
	{
		/// <summary>
		/// The values are implicitly numbered 0 upward, so inserting or reordering members shifts
		/// the numeric values of later ones.
		/// </summary>
		[EnumMember]
		AdjustSetValue,
		[EnumMember]
		AssetManagement,
		[EnumMember]
		AuditTrail,
		[EnumMember]
		Configuration,
		[EnumMember]
		Diagnosis,
		[EnumMember]
		Force,
		[EnumMember]
		Observe,
		/// <summary>
		/// OfflineCompare and OnlineCompare are separate ids from the parameterize ids, so each has
		/// its own application.
		/// </summary>
		[EnumMember]
		OfflineCompare,
		[EnumMember]
		OfflineParameterize,
		[EnumMember]
		OnlineCompare,
		[EnumMember]
		OnlineParameterize,
		[EnumMember]
		Identify,
		[EnumMember]
		Calibration,
		[EnumMember]
		MainOperation,
		[EnumMember]
		NetworkManagement
	}
}
