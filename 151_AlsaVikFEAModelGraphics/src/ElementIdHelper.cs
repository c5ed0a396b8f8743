namespace AlsaVik.FEAModelGraphics
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;

    /// <summary>
    /// Maps element ids to Ixrivex element indices, with one dictionary per element block. Part id
    /// n uses the dictionary at position n - 1.
    /// </summary>
    public class ElementIdHelper
    {
        private List<int> elementBlockIds = new List<int>();
        private List<Dictionary<int, uint>> partElementIds = new List<Dictionary<int, uint>>();

        /// <summary>
        /// Each new part is given different ID, as required by IXRIVEX
        /// </summary>
        public int FlatShellPartId => 1;
        /// <summary>
        /// Fixed part ids line up with the order of the dictionaries only when blocks are added in
        /// the matching order.
        /// </summary>
        public int BeamPartId => 2;

        public int TrussPartId => 3;

        public void AddElementBlock(int elementBlockId)
        {
            // Duplicate block ids are ignored, so each block gets exactly one dictionary.
            if (elementBlockIds.Contains(elementBlockId))
            {
                return;
            }

            elementBlockIds.Add(elementBlockId);
            partElementIds.Add(new Dictionary<int, uint>());
        }

        /// <summary>
        /// Adds element id and corresponding IXRIVEX's index.
        /// </summary>
        public void Add(int id, int partId, uint index)
        {
            int id2index = partId - 1;
            // Adding an id already present in the part throws, and a part id below 1 or above the
            // block count is out of range.
            partElementIds[id2index].Add(id, index);
        }

        public uint GetIndex(int id, int partId)
        {
            int id2index = partId - 1;
            // Throws if the id was never added to this part.
            return partElementIds[id2index][id];
        }

        /// <summary>
        /// Returns the element id stored for the given IXRIVEX element index in the given part, or -1 if none.
        /// </summary>
        public int GetElementId(uint elementIndex, int partId)
        {
            int id2index = partId - 1;

            // Part ids out of range return -1 here instead of throwing.
            if (id2index < 0 || id2index >= partElementIds.Count)
            {
                return (int)-1;
            }
             
            // Linear search over the part's entries, because the dictionary is keyed by element id
            // and not by index.
            foreach(var e in partElementIds[id2index])
            {
                if (e.Value == elementIndex)
                {
                    return e.Key;
                }
            }                   

            return -1;
        }

        /// <summary>
        /// List of Element Block Ids. For plate shell elements this is reserved for different element material types.
        /// </summary>
        public List<int> ElementBlockIds => elementBlockIds;

        /// <summary>
        /// Part ids are the same list as block ids, so the displacement loop runs once per added
        /// block.
        /// </summary>
        public List<int> PartIds => elementBlockIds; // must be the same as part id

        public int GetPartId(int id)
        {
            int partId = FlatShellPartId;

            foreach (var dict in partElementIds)
            {
                if (dict.ContainsKey(id))
                {
                    return partId;
                }

                // The first part whose dictionary holds the id is returned, counting up from 1.
                partId++;
            }

            return -1;
        }
    }
}
