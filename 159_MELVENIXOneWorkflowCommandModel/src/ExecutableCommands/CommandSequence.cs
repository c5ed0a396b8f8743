/*
 * A composite command whose constructors both set sequential running. It also carries a parameter
 * context, which CompositeExecutableCommand reads through IParameterizable when it builds child
 * tasks and inputs.
 */
using MELVENIX.One.Workflow.CommandModel.ParameterModel;
using System.Runtime.Serialization;

namespace MELVENIX.One.Workflow.CommandModel.ExecutableCommands
{
    [DataContract]
    public class CommandSequence : CompositeExecutableCommand, IParameterizable
    {
        public CommandSequence() : base()
        {
            base.RunSequentially = true;
        }
        public CommandSequence(params IExecutableCommand[] commands) : base(commands)
        {
            base.RunSequentially = true;
        }

        [DataMember]
        public IParameterContext? ParameterContext 
        { 
            get; set; 
        }
    }

}
