using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
	/// <summary>
	///     Error Information
	/// </summary>
	[DataContract]
	public sealed class DataAccessErrorInfo : CynorixDatatype<DataAccessErrorInfo>
	{
		[DataMember(IsRequired = true)]
		public DataAccessError ErrorType { get; set; }

		[DataMember(IsRequired = false)]
		public string Descriptor { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="DataAccessErrorInfo" /> class.
		/// </summary>
		public DataAccessErrorInfo()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="DataAccessErrorInfo" /> class.
		/// </summary>
		/// <param name = "errorType">Type of the error.</param>
		public DataAccessErrorInfo(DataAccessError errorType)
		{
			ErrorType = errorType;
		}

		/// <summary>
		///     Verifies this instance and throws an VerifyException if data is not valid
		/// </summary>
		public override void Verify()
		{
			base.Verify();

			// Descriptor may be empty for a DTM specific error; only null is rejected, and for
			// other error types it may stay null.
			if (ErrorType == DataAccessError.DtmSpecific && Descriptor == null)
				throw new VerifyException("Property Descriptor shall not be null in case of a DTM specific error.");
		}
	}
}
