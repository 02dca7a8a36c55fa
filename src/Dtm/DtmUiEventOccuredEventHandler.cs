/*
 * Event signature that delivers a batch of DTM user interface event messages.
 */
namespace Cynorix.Dtm
{
	public delegate void DtmUiEventOccuredEventHandler(CynorixList<DtmEventMessage> eventMessages);
}
