/*
 * An exception type that carries only a message for shear-flow errors.
 */
using System;

namespace SYDEVO.Base.Rules.ShearFlow;

public class ShearFlowException : Exception
{
    public ShearFlowException(string message) : base(message)
    {
    }
}
