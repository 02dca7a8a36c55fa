/*
 * Event signature that reports whether the DTM with this tag is communicating.
 */
using System;

namespace Cynorix.Dtm
{
	public delegate void CommunicationInProgressChangedEventHandler(Guid dtmSystemTag, bool isCommunicating);
}
