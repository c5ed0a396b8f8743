/*
 * A plain tree node holding a value, its children, a keyword flag and a matched Behavior.
 */
using System.Collections.Generic;
using GALDALOR.Belvara.Manager.ScriptConverter.Core;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Utility {
    public class TreeNode {
        /// <summary>
        /// Not initialized here, so it is null until set.
        /// </summary>
        public IList<TreeNode> NextLevel { get; set; }
        public object Value { get; set; }
        public bool IsKeyword { get; set; }
        public Behavior MatchedBehavior { get; set; }
    }
}
