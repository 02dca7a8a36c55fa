/*
 * Central contract a DTM offers its frame: identity and trace settings, facet interfaces for data,
 * functions, networking, I/O, process image, reporting and messaging, a lifecycle of
 * initialization, data loading, configuration, running, communication and release, and events for
 * type, online state, device type check and communication activity.
 */
using Cynorix.Communication;
using Cynorix.Dtm.AccessControl;
using Cynorix.Dtm.Channels;
using Cynorix.Dtm.DataAccess;
using Cynorix.Dtm.Functions;
using Cynorix.Dtm.IO;
using Cynorix.Dtm.Network;
using Cynorix.Dtm.ProcessImage;
using Cynorix.Frame;
using Cynorix.Frame.Storage;
using System;

namespace Cynorix.Dtm
{
    public interface IDtm3
    {
        #region Properties
        /// <summary>
        /// Lets the frame compare the standard version the driver was built for against its own
        /// CynorixVersion.
        /// </summary>
        Version CynorixVersion { get; }

        /// <summary>
        /// Identifies this instance in the change events raised by the facets, whose handlers take
        /// it as their first parameter.
        /// </summary>
        Guid DtmSystemTag { get; }

        string DtmSystemGuiLabel { get; set; }

        TypeInfo ActiveType { get; }

        TraceEventType TraceLevel { get; set; }

        IDtmInformation DtmInformation { get; }

        IHardwareInformation HardwareInformation { get; }

        IDtmUiMessaging DtmUiMessaging { get; }

        IOnlineOperation OnlineOperations { get; }

        IChannels Channels { get; }

        DataAccess.IDeviceData DeviceData { get; }

        DataAccess.IInstanceData InstanceData { get; }

        Functions.IFunction Functions { get; }

        Functions.ICommandFunction CommandFunction { get; }

        Network.INetworkData NetworkData { get; }

        IO.IProcessData ProcessData { get; }

        ProcessImage.IProcessImage ProcessImage { get; }
        IChildDtmEvents ChildDtmEvents { get; }

        IComparison Comparison { get; }

        IReporting Reporting { get; }

        INetworkInfoValidation NetworkInfoValidation { get; }

        Network.IPorts Ports { get; }

        IDtmMessaging DtmMessaging { get; }

        IInstanceCustomConfiguration InstanceCustomConfiguration { get; }
        IDeviceCustomConfiguration DeviceCustomConfiguration { get; }
        IDtmUiManagement DtmUiManagement { get; }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Receives the system tag and the frame, through which the DTM reaches tracing, topology,
        /// audit trail, UI and validation services.
        /// </summary>
        void Init(String dtmRootPath, String dtmInitData,
            Guid dtmSystemTag, UserInfo userInfo, IFrame frame);
        void InitData(Guid typeId, IDataset dataset);
        /// <summary>
        /// Two overloads: this one loads a dataset with a clone flag and the changed child topology
        /// nodes, the other loads it under a new type id.
        /// </summary>
        void LoadData(IDataset dataset, Boolean isCloned, CynorixList<ChangedTopologyNodes> newChildTopology);
        void LoadData(Guid newTypeId, IDataset dataset);
        IAsyncResult BeginConfiguration(ProgressCallback progress, AsyncCallback callback, object asyncState);
        void EndConfiguration(IAsyncResult asyncResult);
        void Run();
        /// <summary>
        /// Takes the parent channel proxy, which exposes communication, subscription, scanning and
        /// supported protocols, together with the connect mode and the device type check mode.
        /// </summary>
        void EnableCommunication2(ICommunicationChannelProxy parentCommunicationChannel, ConnectMode onlineConnectMode, DeviceTypeCheckMode deviceTypeCheckMode);
        void DisableCommunication();
        IAsyncResult BeginStopCommunication(ProgressCallback progress,
            AsyncCallback callback, object asyncState);
        void EndStopCommunication(IAsyncResult asyncResult);
        /// <summary>
        /// Release takes a flag on whether the instance is deleted, plus progress reporting.
        /// </summary>
        IAsyncResult BeginRelease(Boolean deleteInstance, ProgressCallback progress,
            AsyncCallback callback, object asyncState);
        void EndRelease(IAsyncResult asyncResult);
        /// <summary>
        /// Returns role-scoped access to a subset of the facets; the result is IDisposable.
        /// </summary>
        IDtmRoleAccess GetDtmRoleAccess(Guid roleId);
        #endregion Methods

        #region Events
        event ActiveTypeChangedEventHandler ActiveTypeChanged;

        event OnlineStateChangedEventHandler OnlineStateChanged;

        event DeviceTypeCheckFinishedEventHandler DeviceTypeCheckFinished;

        event CommunicationInProgressChangedEventHandler CommunicationInProgressChanged;
        #endregion Events
    }
}
