/*
 * Lets a DTM navigate and change the logical topology: synchronous lookup of parents, children per
 * channel and filtered siblings, DTM and device identity listings, and Begin/End pairs for
 * supported types, adding, repositioning, removing and moving children, and resolving a DTM proxy.
 */
using Cynorix.Communication;
using Cynorix.Dtm;
using System;

namespace Cynorix.Frame
{
    public interface ITopology
    {
        ParentTopologyNodes GetParentNodes();

        ChildTopologyNodes GetChildNodes(ChannelReference channelReference);

        /// <summary>
        /// The filter selects all siblings, predecessors only or successors only.
        /// </summary>
        SiblingTopologyNodes GetSiblingNodes(SiblingFilter filter);

        CynorixList<DtmInfo> GetDtmInfoList();

        IAsyncResult BeginGetSupportedTypes(DtmInfo dtmInfo,
            ProgressCallback progress, AsyncCallback callback, Object asyncState);

        CynorixList<Dtm.TypeInfo> EndGetSupportedTypes(IAsyncResult asyncResult);

        CynorixList<DeviceIdentInfo> GetDeviceIdentInfo(Guid typeId, BusCategory busCategory);

        /// <summary>
        /// Places the child in the destination channel relative to the given predecessor tag;
        /// EndAddChild returns a Guid.
        /// </summary>
        IAsyncResult BeginAddChild(Dtm.TypeInfo dtmTypeInfo,
            ChannelReference destinationChannel, Guid dtmSystemTagOfNewPredecessor,
            AsyncCallback callback, Object asyncState);

        Guid EndAddChild(IAsyncResult asyncResult);

        IAsyncResult BeginRepositionChild(Guid dtmSystemTagOfChildtoReposition,
            Guid dtmSystemTagOfNewPredecessor, AsyncCallback callback, Object asyncState);

        void EndRepositionChild(IAsyncResult asyncResult);

        IAsyncResult BeginRemoveChild(Guid dtmSystemTag, ChannelReference sourceChannel,
            AsyncCallback callback, Object asyncState);

        void EndRemoveChild(IAsyncResult asyncResult);

        IAsyncResult BeginMoveChild(Guid dtmSystemTag, ChannelReference sourceChannel, 
            ChannelReference destinationChannel, Guid dtmSystemTagOfNewPredecessor,
            AsyncCallback callback, Object asyncState);

        void EndMoveChild(IAsyncResult asyncResult);

        /// <summary>
        /// EndGetDtm returns an IDtmProxy, which is IDisposable.
        /// </summary>
        IAsyncResult BeginGetDtm(Guid dtmSystemTag,
            AsyncCallback callback, Object asyncState);

        IDtmProxy EndGetDtm(IAsyncResult asyncResult);
    }
}
