/*
 * Manages process images per bus master id: a settable bus master list, cancellable asynchronous
 * retrieval of image descriptions, asynchronous writing of a description, tagging and locking
 * signals by id, and a change event.
 */
using System;

namespace Cynorix.Dtm.ProcessImage
{
    public delegate void ProcessImageChangedEventHandler(Guid dtmSystemTag, 
        String masterId, CynorixList<IdReference> changedProcessImageItems);

    public interface IProcessImage
    {
        CynorixList<BusMasterInfo> BusMasterInfo
        {
            get;
            set;
        }

        IAsyncResult BeginGetProcessImageInfo(String masterId,
         ProgressCallback progress,
         AsyncCallback callback, Object asyncState);

        void CancelGetProcessImageInfo(IAsyncResult asyncResult);

        ProcessImageInfo EndGetProcessImageInfo(IAsyncResult asyncResult);

        event ProcessImageChangedEventHandler ProcessImageChanged;

        void SetIOSignalInfo(String id, 
            String frameApplicationTag, Boolean isLocked);

        /// <summary>
        /// Unlike retrieval, setting a description has no Cancel method.
        /// </summary>
        IAsyncResult BeginSetProcessImageInfo(String masterId, 
            Dtm.ProcessImage.ProcessImageInfo processImageDescription, 
            ProgressCallback progress, AsyncCallback callback,
            Object asyncState);

        void EndSetProcessImageInfo(IAsyncResult asyncResult);

    }
}
