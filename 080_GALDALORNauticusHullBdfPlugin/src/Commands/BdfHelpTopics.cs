namespace GALDALOR.Nauticus.Hull.BdfPlugin.Commands
{
    /// <summary>
    /// Help contexts of the plug-in's browser nodes, which the commands test to find the node they
    /// act on: "7_4" is the BDF analyses node, "7_4_1" an analysis under it.
    /// </summary>
    public static class BdfHelpTopics
    {
        public const string BdfParent = "7_4";
        public const string CalculationParameters = "7_4";
        public const string LoadingConditions = "7_4_1";
    }
}
