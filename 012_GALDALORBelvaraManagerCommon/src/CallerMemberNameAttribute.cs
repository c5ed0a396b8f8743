namespace GALDALOR.Belvara.Manager.Common
{
    using System;

    /// <summary>
    /// Represent a Method Caller Name
    /// </summary>
    public class CallerMemberNameAttribute : Attribute
    {
    }
}
