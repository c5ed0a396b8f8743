/*
 * Represents a finite-element node whose card data is read on demand from a read stream using the
 * node's Id. The coordinate and Gnode cards are read once and cached. The boundary cards are read
 * again on every access.
 */
using System;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using SYDEVO.Base;

using SYDEVO.Base.Geometry;
using SYDEVO.FE.ObjectModel.Loads;

namespace SYDEVO.FE.ObjectModel.Geometry
{
	public class Node : Base
	{
		private readonly IReadStream reader;
		private Gcoord gcoord;
		private Gnode gnode;

		public Node(IReadStream reader, int id)
			: base(id)
		{
			this.reader = reader;
		}

		public Bnbcd Bnbcd
		{
			get
			{
				// Returns null when the stream has no matching card, otherwise the first card
				// found.
				var bnbcds = reader.ReadSelected<Bnbcd>(new[] {Id}, null);
				return bnbcds == null || bnbcds.Length == 0 ? null : bnbcds[0];
			}
		}

		public Bndof Bndof
		{
			get
			{
				var bndofs = reader.ReadSelected<Bndof>(new[] { Id }, null);
				return bndofs == null || bndofs.Length == 0 ? null : bndofs[0];
			}
		}

		/// <summary>
		/// Only the raw card is cached. Each get builds a new vector with every coordinate
		/// multiplied by UnitConverter.OutToInLengthConv.
		/// </summary>
		public Vector3d Gcoord
		{
			get
			{
				if (gcoord == null)
				{
					var gcoords = reader.ReadSelected<Gcoord>(new[] {Id}, null);
					gcoord = gcoords[0];
				}
				return GetInMeters();
			}
		}

		private Vector3d GetInMeters()
		{
			return new Vector3d(gcoord.Xcoord*UnitConverter.OutToInLengthConv,
								gcoord.Ycoord*UnitConverter.OutToInLengthConv,
								gcoord.Zcoord*UnitConverter.OutToInLengthConv);
		}

		public Gnode Gnode
		{
			get
			{
				if (gnode == null)
				{
					var gnodes = reader.ReadSelected<Gnode>(new[] { Id }, null);
					gnode = gnodes[0];
				}
				return gnode;
			}
		}
		

		public int Id
		{
			get { return Ident; }
		}

		/// <summary>
		/// Two nodes are equal when their Ids match, and GetHashCode returns Id to stay consistent
		/// with that, which lets Node serve as a dictionary key.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is Node)
				return Equals(obj as Node);

			return base.Equals(obj);
		}

		public bool Equals(Node other)
		{
			return Id == other.Id;
		}

		public override int GetHashCode()
		{
			return Id;
		}
	}
}
