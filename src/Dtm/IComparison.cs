using System;
using Cynorix.Dtm.Comparison;
using Cynorix.Frame.Storage;

namespace Cynorix.Dtm
{
	/// <summary>
	/// Instance compare takes a dataset argument, while device compare takes none and compares
	/// against the device itself.
	/// </summary>
	public interface IComparison
	{
		/// <summary>
		/// Start a instance data comparison.
		/// </summary>
		/// <seealso cref="Cynorix.Frame.Storage.IDataset"/>
		/// <param name="datasetToCompare">The <see cref="IDataset"/>that should get compared</param>
		/// <param name="progress">Forwards the <see cref="ProgressInfo"/> values of the running process.</param>
		/// <param name="callback">Called when service completes.</param>
		/// <param name="asyncState">User-provided object that distinguishes this particular asynchronous request from other requests.</param>
		IAsyncResult BeginInstanceDataCompare(IDataset datasetToCompare, ProgressCallback progress,
			AsyncCallback callback, object asyncState);

		/// <summary>
		/// Cancels the current compare operation.
		/// </summary>
		/// <param name="asyncResult"></param>
		void CancelInstanceDataCompare(IAsyncResult asyncResult);

		/// <summary>
		/// Ends the current compare operation.
		/// </summary>
		/// <param name="asyncResult">An<see cref= "System.IAsyncResult"/> that references the asynchronous compare.</param>
		/// <see cref="Cynorix.Dtm.Comparison.ComparisonResult"/>
		/// <returns>A <see cref="ComparisonResult"/> that represents the comparison results</returns>
		ComparisonResult EndInstanceDataCompare(IAsyncResult asyncResult);

		/// <summary>
		/// Start a device data comparison.
		/// </summary>
		/// <seealso cref="Cynorix.Dtm.Comparison.ComparisonResult"/>
		/// <param name="progress">Forwards the <see cref="ProgressInfo"/> values of the running process.</param>
		/// <param name="callback">Called when service completes.</param>
		/// <param name="asyncState">User-provided object that distinguishes this particular asynchronous request from other requests.</param>
		IAsyncResult BeginDeviceDataCompare(ProgressCallback progress, AsyncCallback callback, object asyncState);

		/// <summary>
		/// Cancels the current compare operation.
		/// </summary>
		/// <param name="asyncResult"></param>
		void CancelDeviceDataCompare(IAsyncResult asyncResult);

		/// <summary>
		/// Ends the current compare operation.
		/// </summary>
		/// <param name="asyncResult">An<see cref= "System.IAsyncResult"/> that references the asynchronous compare.</param>
		/// <see cref="Cynorix.Dtm.Comparison.ComparisonResult"/>
		/// <returns>A <see cref="ComparisonResult"/> that represents the result of the compare.</returns>
		ComparisonResult EndDeviceDataCompare(IAsyncResult asyncResult);
	}
}
