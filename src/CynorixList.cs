using System.Collections.Generic;

namespace Cynorix
{
    /// <summary>
    /// A list, which is derived from the generic list, but with support for cloning and verifying.
    /// </summary>
    /// <typeparam name="T">The list object type.</typeparam>
    public sealed class CynorixList<T> : List<T>, IVerifiable where T : CynorixDatatype<T>
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CynorixList() : base() { }
        /// <summary>
        /// Additional constructor to add one item on initialization.
        /// </summary>
        /// <param name="item">The item which shall be added to the list.</param>
        public CynorixList(T item) : base()
        {
            // A null item is accepted here, but Verify rejects it later.
            this.Add(item);
        }
        /// <summary>
        /// Clones the list instance.
        /// 
        /// <para/>Calls Clone() on all the list items.
        /// </summary>
        /// <returns>The cloned list.</returns>
        public CynorixList<T> Clone()
        {
            CynorixList<T> clone = new CynorixList<T>();
            foreach (T item in this)
            {
                // Each item is cloned with its own Clone; a null item throws
                // NullReferenceException here instead of a VerifyException.
                clone.Add(item.Clone());
            }
            return clone;
        }
        /// <summary>
        /// Verifies the list instance.
        /// 
        /// <para/>Calls Verify() on all the list items.
        /// </summary>
        public void Verify()
        {
            // An empty list always fails verification, so a required list must hold at least one
            // item. An optional list that is set must also hold at least one.
            if (this.Count == 0)
            {
                throw new VerifyException(typeof(T).Name + " list shall not be empty.");
            }
            foreach (T item in this)
            {
                // The list is checked in order, so the first null item stops verification and
                // later items are not checked.
                if (item == null)
                {
                    throw new VerifyException(typeof(T).Name + " list shall not contain elements which are null.");
                }
                item.Verify();
            }
        }
    }
}
