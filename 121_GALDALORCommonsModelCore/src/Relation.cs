/*
 * Links to a target through a WeakReference, so a relation does not keep its target alive, and
 * Target becomes null once the target is collected. Relations are equal when they share the same
 * target instance.
 */
using System;

namespace GALDALOR.Commons.ModelCore
{
    public class Relation : IEquatable<Relation>
    {
        private readonly WeakReference reference;

        public Relation(IRelationalObject target)
        {
            reference = new WeakReference(target);
        }

        public IRelationalObject Target => reference?.Target as IRelationalObject;

        public override bool Equals(object obj)
        {
            // Only objects of exact type Relation match here, so a derived relation is never equal
            // through this overload.
            if (obj == null || obj.GetType() != typeof(Relation))
            {
                return false;
            }

            return Equals((Relation)obj);
        }

        public bool Equals(Relation other)
        {
            if (other == null || other.Target != Target)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            if (Target == null)
            {
                return 0;
            }

            return Target.GetHashCode();
        }
    }
}
