using System;
using Cynorix.Frame.Storage;

namespace Cynorix.Frame.Storage {

    /// <summary>
    /// Holds two keyed subsets, instance data and bulk data, each mapping a string key to a byte
    /// payload.
    /// </summary>
    public interface IDataset {

        /// <summary>
        /// Identifies the format of the stored data, so readers can tell how to interpret the
        /// payloads.
        /// </summary>
        Guid FormatId { get; set; }

        /// <summary>
        /// Only non-volatile data in this subset is protected by a transaction.
        /// </summary>
        IDataSubsetDictionary InstanceData { get; }
        /// <summary>
        /// Bulk data is not named among the data a transaction protects.
        /// </summary>
        IDataSubsetDictionary BulkData { get; }

        /// <summary>This is to start a transaction. The current thread becomes the owner of the transaction.<br/>
        /// Data other than volatile data in the InstanceData subset is protected against any activity by other threads 
        /// until CommitTransaction or CloseTransaction is invoked by the owner thread.<br/>
        /// During a transaction, the protected data can only be changed by the transaction owner.<br/>
        /// For the owner of the transaction, protected data becomes visible immediately.<br/>
        /// For threads which are not the transaction owner, any change applied within a transaction becomes visible 
        /// only when a transaction is committed or closed.</summary>
        LockResult StartTransaction();

        /// <summary>This is to commit all changes applied inside a transaction
        /// by the owner thread. This enables the changes to become available for other threads.<br/>
        /// This can only be invoked by the transaction owner.</summary> 
        void CommitTransaction();

        /// <summary>This is to close a transaction. 
        /// <param name="commitData">This identifies whether the changes applied inside a transaction should be committed (if True) or discarded (if False)</param></summary> 
        void CloseTransaction ( Boolean commitData );

        /// <summary>
        /// Subscribers are notified as a transaction starts, commits or closes, so other threads
        /// can react when changes become visible to them.
        /// </summary>
        event TransactionStartedEventHandler TransactionStarted;
        event TransactionCommittedEventHandler TransactionCommitted;
        event TransactionClosedEventHandler TransactionClosed;
    }
}
