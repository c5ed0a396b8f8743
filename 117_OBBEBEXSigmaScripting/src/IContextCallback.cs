/*
 * Holds the hooks a context can fire around script side effects: instance creation, array element
 * writes, variable assignment, instance and static property changes, instance and static method
 * calls, and statement execution. Every kind except instance creation has both a Before delegate,
 * declared in Delegates, and an On or after delegate. CallbacksActivated is a read-write flag kept
 * alongside them.
 */
namespace OBBEBEX.Sigma.Scripting
{
    public interface IContextCallback
    {
        bool CallbacksActivated { get; set; }

        NewInstanceCreated OnNewInstanceCreated { get; set; }

        BeforeArrayElementAssigned BeforeArrayElementAssigned { get; set; }

        OnArrayElementAssigned OnArrayElementAssigned { get; set; }

        BeforeVariableAssigned BeforeVariableAssign { get; set; }

        VariableAssigned OnVariableAssigned { get; set; }

        BeforeInstancePropertyChanged BeforeInstancePropertyChanged { get; set; }

        InstancePropertyChanged OnInstancePropertyChanged { get; set; }

        BeforeStaticPropertyChanged BeforeStaticPropertyChanged { get; set; }

        StaticPropertyChanged OnStaticPropertyChanged { get; set; }

        BeforeInstanceMethodExecute BeforeInstanceMethodInvoke { get; set; }

        InstanceMethodExecuted OnInstanceMethodExecuted { get; set; }

        BeforeStaticMethodExecute BeforeStaticMethodInvoke { get; set; }

        StaticMethodExecuted OnStaticMethodExecuted { get; set; }

        BeforeStatementExecute BeforeStatementExecute { get; set; }

        OnStatementExecuted OnStatementExecuted { get; set; }
    }
}
