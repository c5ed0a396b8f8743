/*
 * Lets a caller subscribe to script side effects by passing a delegate to one Notify method per
 * hook. Its fifteen methods take the same fifteen delegate types that IContextCallback exposes as
 * properties. The names NotifyBeforePropertyChanged, NotifyOnPropertyChanged,
 * NotifyBeforeMethodExecuted and NotifyOnMethodExecuted lack the word Instance, yet they take the
 * instance-level delegates.
 */
namespace OBBEBEX.Sigma.Scripting
{
    public interface IExpressionEvents
    {
        void NotifyOnNewInstanceOfType(NewInstanceCreated callback);

        void NotifyBeforeArrayElementAssigned(BeforeArrayElementAssigned callback);

        void NotifyOnArrayElementAssigned(OnArrayElementAssigned callback);

        void NotifyBeforeVariableAssigned(BeforeVariableAssigned callback);

        void NotifyOnVariableAssigned(VariableAssigned callback);

        void NotifyBeforePropertyChanged(BeforeInstancePropertyChanged callback);

        void NotifyOnPropertyChanged(InstancePropertyChanged callback);

        void NotifyBeforeStaticPropertyChanged(BeforeStaticPropertyChanged callback);

        void NotifyOnStaticPropertyChanged(StaticPropertyChanged callback);

        void NotifyBeforeMethodExecuted(BeforeInstanceMethodExecute callback);

        void NotifyOnMethodExecuted(InstanceMethodExecuted callback);

        void NotifyBeforeStaticMethodExecuted(BeforeStaticMethodExecute callback);

        void NotifyOnStaticMethodExecuted(StaticMethodExecuted callback);

        void NotifyBeforeStatementExecute(BeforeStatementExecute callback);

        void NotifyOnStatementExecuted(OnStatementExecuted callback);
    }
}
