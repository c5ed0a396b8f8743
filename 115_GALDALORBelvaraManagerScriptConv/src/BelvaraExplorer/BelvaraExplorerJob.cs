/*
 * Holds one imported job: its header metadata, a flat activity map keyed by string, and
 * RootActivity as the top of the child tree that the writer walks.
 */
using System;
using System.Collections.Generic;

namespace GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer
{
    public class BelvaraExplorerJob
    {
        public BelvaraExplorerJob()
        {
            ActivityList = new Dictionary<string, BelvaraExplorerActivity>();
        }

        public Dictionary<string, BelvaraExplorerActivity> ActivityList { get; set; }
        public string Author { get; set; }
        public string Description { get; set; }
        public DateTime ExportDate { get; set; }
        public string InputDirectory { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The writer compares activities to this node by reference and prints its properties on
        /// "this" instead of on a variable name.
        /// </summary>
        public BelvaraExplorerActivity RootActivity { get; set; }
        public int SuperElementNumber { get; set; }
        public string OriginalName { get; set; }
    }
}
