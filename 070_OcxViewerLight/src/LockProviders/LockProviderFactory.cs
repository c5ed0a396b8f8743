/*
 * Picks a lock provider by exact type argument. Panel and Bracket get their own providers, and
 * every other entity type, subclasses included, gets NullLockProvider.
 */
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxViewerLight.Interfaces;

namespace OcxViewerLight.LockProviders
{
    public class LockProviderFactory
    {
        public ILockProvider<T> Create<T>() where T : EntityBase
        {
            var type = typeof(T);

            if (type == typeof(Panel))
            {
                return (ILockProvider<T>)new PanelLockProvider();
            }
            
            if (type == typeof(Bracket))
            {
                return (ILockProvider<T>)new BracketLockProvider();
            }

            return new NullLockProvider<T>();
        }
    }
}
