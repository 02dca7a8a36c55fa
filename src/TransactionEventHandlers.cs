/*
 * Event signatures for a storage transaction starting, committing its changed subsets, and
 * closing.
 */
using Cynorix.Frame.Storage;

namespace Cynorix
{
	public delegate void TransactionClosedEventHandler();

	public delegate void TransactionCommittedEventHandler(CynorixList<DataSubsetInfo> subsetsChanged);

	public delegate void TransactionStartedEventHandler();
}
