/*
 * Services a frame gives a DTM: UI, logical and physical topology, tracing, audit trail, process
 * image validation and its version.
 */
using Cynorix.Frame.Ui;
using System;

namespace Cynorix.Frame
{
    public interface IFrame
    {
        Ui.IFrameUi FrameUi { get; }

        ITopology Topology { get; }

        ITrace Trace { get; }

        IAuditTrail AuditTrail { get; }

        IProcessImageValidation ProcessImageValidation { get; }

        IPhysicalTopology PhysicalTopology { get; }

        Version CynorixVersion { get; }
    }
}
