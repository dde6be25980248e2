using System.Collections.Generic;
using System.Linq;

namespace DataAnonymization
{
    /// <summary>
    /// Grouping key built from the QI values of one record. Two keys are equal when all their values are equal in
    /// the same order, so records with equal QI values fall into one equivalence class.
    /// </summary>
    /// <typeparam name="T">type of the values</typeparam>
    public class NTuple<T>
    {
        /// <summary>
        /// values of the key in the order of the grouping clause
        /// </summary>
        public T[] Values { get; private set; }

        /// <summary>
        /// Creates a key from the given values.
        /// </summary>
        /// <param name="values">values of the key</param>
        public NTuple(IEnumerable<T> values)
        {
            Values = values.ToArray();
        }

        public override bool Equals(object obj)
        {
            NTuple<T> other = obj as NTuple<T>;
            return other != null && Values.SequenceEqual(other.Values);
        }

        public override int GetHashCode()
        {
            int hash = 17;
            foreach (T value in Values)
                hash = hash * 31 + (value == null ? 0 : value.GetHashCode());

            return hash;
        }
    }
}
