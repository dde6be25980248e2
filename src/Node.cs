using System.Collections.Generic;

namespace DataAnonymization
{
    /// <summary>
    /// A node of the generalization lattice: the generalization level of each QI together with the precision and
    /// the anonymity level (k) that the data reaches when it is generalized with these levels.
    /// </summary>
    public class Node
    {
        /// <summary>
        /// generalization level per QI, e.g. (1,0,2)
        /// </summary>
        public List<int> NodeIds;

        /// <summary>
        /// average ratio of applied to maximum generalization level (data loss)
        /// </summary>
        public double precision;

        /// <summary>
        /// k of the data generalized with this node
        /// </summary>
        public int AnonymityLevel;
    }
}
