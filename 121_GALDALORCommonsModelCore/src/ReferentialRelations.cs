/*
 * A lazily allocated set of Relation links. Adding a relation equal to one already held, meaning
 * one with the same target, has no effect.
 */
using System.Collections;
using System.Collections.Generic;

namespace GALDALOR.Commons.ModelCore
{
	public sealed class ReferentialRelations : IEnumerable<Relation>
	{
		public static readonly ReferentialRelations Empty = new ReferentialRelations();

		private HashSet<Relation> relations;

		internal ReferentialRelations()
		{
		}

		private HashSet<Relation> Relations => relations ?? (relations = new HashSet<Relation>());

		public void AddRelation(Relation relation)
		{
			Relations.Add(relation);
		}

		public IEnumerator<Relation> GetEnumerator()
		{
			return Relations.GetEnumerator();
		}

		public void RemoveRelation(Relation relation)
		{
			Relations.Remove(relation);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return Relations.GetEnumerator();
		}
	}
}
