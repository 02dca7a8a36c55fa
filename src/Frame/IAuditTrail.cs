using Cynorix.Frame.AuditTrail;
using System;

namespace Cynorix.Frame
{
    /// <summary>
    /// Records changes for an audit log.
    /// </summary>
    public interface IAuditTrail
    {
        /// <summary>
        /// Report all notifications at once. A notification is defined by an enum type,
        /// which describes the type of change. To identify the type of change
        /// CYNORIX recommends to use the globel unique identifier (GUID) of the type.
        /// All changed informations are appended to the list of "changes".
        /// </summary>
        void Notify(
            CynorixList<AuditTrailNotification> auditTrailNotifications,
            String description,
            Boolean isOnlineNotification);
    }
}
