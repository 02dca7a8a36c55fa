/*
 * Asynchronous bus scan: progress reports partial device lists, EndScanRequest returns the
 * resulting list, and CancelScanRequest stops it.
 */
using System;
using Cynorix.Dtm;

namespace Cynorix.Communication
{
	public interface IScanning
	{
		IAsyncResult BeginScanRequest(ScanRequest request, ProgressCallback<CynorixList<DeviceScanInfo>> progress, 
			AsyncCallback callback, object asyncState);
		void CancelScanRequest(IAsyncResult asyncResult);
		CynorixList<DeviceScanInfo> EndScanRequest(IAsyncResult asyncResult);
	}
}
