using System;



namespace GALDALOR.Belvara.Manager.Common
{
    /// <summary>
    /// The bits combine: AffectsRender | AffectsResults is 0x3. New members need fresh powers of
    /// two.
    /// </summary>
    [Flags]
    public enum PropertyChangedFlags
    {
        None = 0,
        AffectsRender = 0x1,
        AffectsResults = 0x2,
        // As the Manager's views name them: Default sets no flag; NotifyOnly marks a change raised only to notify.
        Default = None,
        NotifyOnly = 0x4,
    }
}
