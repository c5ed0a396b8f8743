using System;

namespace GALDALOR.Belvara.Manager.Log
{
    /// <summary>
    /// Attribute to decorate class that should not have any method level logging
    /// </summary>
    public sealed class DoNotLogAttribute : Attribute
    {
    }

}
