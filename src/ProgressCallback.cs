/*
 * Progress signatures, untyped and typed, each receiving the caller's asyncState.
 */
namespace Cynorix
{
	public delegate void ProgressCallback(ProgressInfo progressInfo, object asyncState);

	public delegate void ProgressCallback<T>(ProgressInfo<T> progressInfo, object asyncState);
}
