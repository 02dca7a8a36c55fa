using System;

namespace Cynorix.Dtm
{
    /// <summary>
    /// Role-restricted subset of IDtm3; disposing it ends access granted for that role.
    /// </summary>
    public interface IDtmRoleAccess : IDisposable
    {
        /// <summary>
        /// Returns an instance of the type <see cref="DataAccess.IDeviceData"/>.
        /// With this object one can access the physical data from a device,
        /// this has following implications:
        /// - accessing data at this object may cause a communication
        /// - accessing data is only allowed if the DTM is in online mode
        /// </summary>
        Cynorix.Dtm.DataAccess.IDeviceData DeviceData { get; }

        /// <summary>
        /// Returns an instance of the type <see cref="DataAccess.IInstanceData"/>.
        /// With this object one can access the DTM specific data,
        /// this has following implications:
        /// - accessing data at this object may not cause a communication
        /// It has no matter if the DTM is in online or offline mode.
        /// </summary>
        Cynorix.Dtm.DataAccess.IInstanceData InstanceData { get; }

        /// <summary>
        /// Returns an instance of the type <see cref="Functions.IFunction"/>.
        /// With this object one can access the static and dynamic functions.
        /// This object is the "administration" interface for the function.
        /// For executing the function one need the object tyoe <see cref="Functions.ICommandFunction"/>.
        /// </summary>
        Functions.IFunction Functions { get; }

        /// <summary>
        /// Returns an instance of the type <see cref="Functions.ICommandFunction"/>.
        /// With this object one can execture all type of functions.
        /// This object is the "execture" interface for the function.
        /// For "administration" of the function one need the object tyoe <see cref="Functions.IFunction"/>.
        /// </summary>
        Functions.ICommandFunction CommandFunction { get; }

        /// <summary>
        /// Returns an instance of the type <see cref="Network.INetworkData"/>.
        /// With this object one can access and change
        /// detailed protocol data.
        /// </summary>
        Cynorix.Dtm.Network.INetworkData NetworkData { get; }

        /// <summary>
        /// Returns an instance of the type <see cref="IO.IProcessData"/>.
        /// For accessing/changing IO information.
        /// </summary>
        Cynorix.Dtm.IO.IProcessData ProcessData { get; }

        /// <summary>
        /// Returns an instance of the type <see cref="IComparison"/>.
        /// It provides methods and events to distinguish redundant devices.
        /// </summary>
        IComparison Comparison { get; }

        /// <summary>
        /// Returns an instance of the type <see cref="IReporting"/>
        /// It provides methods and properties for reporting.
        /// </summary>
        IReporting Reporting { get; }
    }
}
