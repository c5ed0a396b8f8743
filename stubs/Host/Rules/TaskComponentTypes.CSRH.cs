// Stand-in for the hull application's task-diagram component types (GALDALOR.ShipRules.Common.CSharpComponentFunctions,
// Input, DataContainer, RuleValues, Command; Allegro.TaskExecution.Method, CNX.ControlFlowStatus; absent host) that the
// CSR-H 025 stiffener calculations task diagram names only in its using aliases (no member of them is called): the
// types, empty.
namespace GALDALOR.ShipRules.Common
{
    public class CSharpComponentFunctions { }
    public static class Input { }
    public class DataContainer { }
    public class RuleValues { }
    public class Command { }
}

namespace Allegro.TaskExecution
{
    public class Method { }
}

namespace Allegro.TaskExecution.CNX
{
    public enum ControlFlowStatus { }
}
