using GALDALOR.ShipRules.Common;


namespace Scripting
{
        public partial class CRUNAVPrescriptive_DesignLoadSetsPlatesAndStiffeners : TaskDiagramBase
        {
            /// <summary>
            /// Gets the rule base and common libraries collection.
            /// </summary>
            public static AllRuleBases Rules
            {
                // Every partial method of this class reaches the rule formulas through this shared
                // instance, so all of them see the same rule base.
                get { return AllRuleBases.Instance; }
            }

};

}
