/*
 * Declares a string-keyed collection of data subsets, each built from a byte array and an optional
 * descriptor; enumerating it yields key and subset pairs.
 */
using System;
using System.Collections.Generic;

namespace Cynorix.Frame.Storage {

	public interface IDataSubsetDictionary : IEnumerable<KeyValuePair<String,IDataSubset>> {

		IDataSubset Add( String key, Byte[] data );
		IDataSubset Add( String key, Byte[] data, String descriptor );
		Boolean Remove( String key );
		void Clear();

		Boolean ContainsKey( String key );
		Boolean TryGetValue( String key, out IDataSubset dataSubset );

		IDataSubset this[ String key ] { get; }
	}
}
