/*
 * Callback given to BeginConnect; it receives the AbortMessage of an aborted session.
 */
namespace Cynorix.Communication
{
	public delegate void AbortCallback(AbortMessage abortMessage);
}
