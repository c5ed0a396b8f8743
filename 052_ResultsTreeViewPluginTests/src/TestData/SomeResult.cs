/*
 * Plain result record whose string ids let ConceptProvider find a concept and whose properties
 * feed the color-code tests.
 */
namespace ResultsTreeViewPlugin.Tests.TestData
{
    public class SomeResult
    {
        public string Name { get; set; }
        public string PanelScriptId { get; set; }
        public string ScriptId { get; set; }
        public string IsOK { get; set; }
        public double t_c { get; set; }
        public double targetFor_t_c { get; set; }
    }
}
