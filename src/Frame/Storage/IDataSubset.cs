using System;

namespace Cynorix.Frame.Storage
{
    /// <summary>
    /// Named byte block within a stored data set.
    /// </summary>
    public interface IDataSubset
    {
        /// <summary>
        /// Returns the unique key of the sub dataset.
        /// A reserved key cannot be used by other sub datasets.
        /// E.g. for unique binary files the cynorix identifier is reserved
        /// by CYNORIX.
        /// </summary>
        string Key { get; }

        /// <summary>
        /// Gets or sets a human readable description of the sub dataset.
        /// It can be used to present the sub dataset in a User Interface.
        /// </summary>
        string Descriptor { get; set; }

        /// <summary>
        /// Returns the data of the sub dataset.
        /// </summary>
        Byte[] ReadData();

        /// <summary>
        /// Write the data to the storage. All data of the sub dataset
        /// might be overridden.
        /// </summary>
        void WriteData(Byte[] data);
    }
}
