using System;
using System.Runtime.Serialization;

namespace Cynorix
{
    /// <summary>
    /// The method Cancel() of an executable infrastructure service has failed.
    /// </summary>
    [Serializable()]
    public sealed class CynorixCancelFailedException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixCancelFailedException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixCancelFailedException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixCancelFailedException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Used when the exception is deserialized. The other exceptions in this file follow the
        /// same pattern.
        /// </summary>
        public CynorixCancelFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// This exception is thrown if the UI of the DTM cannot be closed.
    /// </summary>
    [Serializable()]
    public sealed class CynorixCannotCloseUiException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixCannotCloseUiException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixCannotCloseUiException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixCannotCloseUiException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixCannotCloseUiException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// The method CommitTransaction() of an executable infrastructure service has failed.
    /// </summary>
    [Serializable()]
    public sealed class CynorixCommitTransactionFailedException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixCommitTransactionFailedException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixCommitTransactionFailedException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixCommitTransactionFailedException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixCommitTransactionFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// A communication error has occurred at lower communication level.
    /// </summary>
    [Serializable()]
    [KnownType(typeof(Communication.CommunicationError))]
    public sealed class CynorixCommunicationErrorException : CynorixException
    {
        /// <summary>
        /// Type of the communication error has occured.
        /// </summary>
        public Communication.CommunicationError OccuredError { get; set; }
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixCommunicationErrorException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixCommunicationErrorException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixCommunicationErrorException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Reads the OccuredError entry written by GetObjectData. Both methods must use the same
        /// key name, or deserialization throws.
        /// </summary>
        public CynorixCommunicationErrorException(SerializationInfo info, StreamingContext context) : base(info, context) { OccuredError = (Communication.CommunicationError)info.GetValue("OccuredError", typeof(Communication.CommunicationError)); }
        /// <summary>
        /// This override is the only one in the file that writes extra state, because this is the
        /// only exception here with an additional property.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data must be written first so that message and inner exception survive the
            // round trip.
            base.GetObjectData(info, context);
            // The key must match the one read in the serialization constructor above.
            info.AddValue("OccuredError", OccuredError);
        }
    }
    /// <summary>
    /// This exception is raised by the InvokeCall of ICommunicationControlPort or ICommunicationTransportLayerHost
    /// if the configuration data of the sending DTM violates structural dependencies with respect to the receiving DTM.
    /// </summary>
    [Serializable()]
    public sealed class CynorixConfigurationErrorException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixConfigurationErrorException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixConfigurationErrorException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixConfigurationErrorException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixConfigurationErrorException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// The communication connection was aborted by the remote DTM.
    /// </summary>
    [Serializable()]
    public sealed class CynorixConnectionAbortedException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixConnectionAbortedException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixConnectionAbortedException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixConnectionAbortedException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixConnectionAbortedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// The connection was not established.
    /// </summary>
    [Serializable()]
    public sealed class CynorixConnectRefusedException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixConnectRefusedException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixConnectRefusedException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixConnectRefusedException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixConnectRefusedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// Communication channel can only establish connections to DTMs of specific device type.
    /// </summary>
    [Serializable()]
    public sealed class CynorixDeviceTypeNotSupportedException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixDeviceTypeNotSupportedException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixDeviceTypeNotSupportedException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixDeviceTypeNotSupportedException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixDeviceTypeNotSupportedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// Base class of all the Execption types defined in the Infrastructure.
    /// </summary>
    [Serializable()]
    public class CynorixException : System.Exception
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Protected access is not used, so derived types and deserialization can both call this
        /// constructor.
        /// </summary>
        public CynorixException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// A DCC has requested to connect to a ICommunicationControlPort, meanwhile a ICommunicationTransportLayerHost has already connected.
    /// </summary>
    [Serializable()]
    public sealed class CynorixInvalidCommunicationChannelException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixInvalidCommunicationChannelException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixInvalidCommunicationChannelException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixInvalidCommunicationChannelException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixInvalidCommunicationChannelException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// A driver data object was used in a context to which it does not belong. E.g. the GenericInfo of an IDevice interface was used on an IModule interface.
    /// </summary>
    [Serializable()]
    public sealed class CynorixInvalidDataObjectException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixInvalidDataObjectException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixInvalidDataObjectException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixInvalidDataObjectException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixInvalidDataObjectException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// The operation failed because a dataset did not belong to the instance on which the method was invoked.
    /// </summary>
    [Serializable()]
    public sealed class CynorixInvalidDatasetException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixInvalidDatasetException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixInvalidDatasetException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixInvalidDatasetException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixInvalidDatasetException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// The operation failed because a driver object was referencing from inactive workspace.
    /// </summary>
    [Serializable()]
    public sealed class CynorixInvalidReferenceException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixInvalidReferenceException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixInvalidReferenceException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixInvalidReferenceException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixInvalidReferenceException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// The operation has failed because the object was in an incompatible state.
    /// </summary>
    [Serializable()]
    public sealed class CynorixInvalidStateException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixInvalidStateException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixInvalidStateException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixInvalidStateException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixInvalidStateException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// The operation has failed because a provided driver guid or driver name (DriverIdentification) was not found.
    /// </summary>
    [Serializable()]
    public sealed class CynorixInvalidTypeIdException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixInvalidTypeIdException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixInvalidTypeIdException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixInvalidTypeIdException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixInvalidTypeIdException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// User does not have sufficient permissions to perform an operation.
    /// </summary>
    [Serializable()]
    public sealed class CynorixInvalidUserPermissionsException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixInvalidUserPermissionsException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixInvalidUserPermissionsException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixInvalidUserPermissionsException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixInvalidUserPermissionsException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// The operation has failed because a paramater was invalid.
    /// </summary>
    [Serializable()]
    public sealed class CynorixInvalidValueException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixInvalidValueException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixInvalidValueException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixInvalidValueException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixInvalidValueException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// The operation has failed because a provided dataset can not be (exclusively) locked itself.
    /// </summary>
    [Serializable()]
    public sealed class CynorixLockDatasetException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixLockDatasetException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixLockDatasetException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixLockDatasetException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixLockDatasetException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// The operation has failed because a paramater could not be read.
    /// </summary>
    [Serializable()]
    public sealed class CynorixNoReadAccessException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixNoReadAccessException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixNoReadAccessException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixNoReadAccessException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixNoReadAccessException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// The operation has failed because a parameter could not be written.
    /// </summary>
    [Serializable()]
    public sealed class CynorixNoWriteAccessException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixNoWriteAccessException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixNoWriteAccessException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixNoWriteAccessException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixNoWriteAccessException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// The operation has failed because it was canceled.
    /// </summary>
    [Serializable()]
    public sealed class CynorixOperationCancelledException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixOperationCancelledException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixOperationCancelledException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixOperationCancelledException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixOperationCancelledException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// The operation has failed for unspecified reasons.
    /// </summary>
    [Serializable()]
    public sealed class CynorixOperationFailedException : CynorixException
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixOperationFailedException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CynorixOperationFailedException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CynorixOperationFailedException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Restores the exception when it is deserialized; it adds no state beyond the base
        /// exception.
        /// </summary>
        public CynorixOperationFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
