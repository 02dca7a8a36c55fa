using Cynorix.Dtm.ProcessImage;
using System;

namespace Cynorix.Frame
{
    /// <summary>
    /// Lets a driver ask the frame to check a process image description.
    /// </summary>
    public interface IProcessImageValidation
    {
        /// <summary>
        /// Starts an asynchronous validation of the process image description.
        /// </summary>
        /// <param name="processImageInfo">The description of the IO signals.</param>
        /// <param name="progress">The callback to provide asynchronous progress information.</param>
        /// <param name="callback">The callback to inform about operation finished.</param>
        /// <param name="asyncState">User defined object to pass to the callbacks.</param>
        /// <returns>The object that represents the asynchronous operation.</returns>
        IAsyncResult BeginValidateProcessImage(ProcessImageInfo processImageInfo,
            ProgressCallback progress, AsyncCallback callback, Object asyncState);

        /// <summary>
        /// Cancels an asynchronous validation of the process image description.
        /// </summary>
        /// <param name="asyncResult">The object returned by the Begin method.</param>
        void CancelValidateProcessImage(IAsyncResult asyncResult);

        /// <summary>
        /// Ends the asynchronous validate process image method call.
        /// </summary>
        /// <param name="asyncResult">The object returned by the Begin method.</param>
        /// <returns>False if any process image description is invalid, otherwise True.</returns>
        bool EndValidateProcessImage(IAsyncResult asyncResult);
    }
}
