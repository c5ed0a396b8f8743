/*
 * Gives per-load-case access to load cards from one read stream. Pressure, beam line and shell
 * line loads are loaded on request, while all Bnload cards are read once at construction and
 * grouped by Llc.
 */
using System.Collections.Generic;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;

namespace SYDEVO.FE.ObjectModel.Loads
{
	public class LoadCardSource
	{
		private readonly LoadCardLoader<Beuslo> beusloLoadCardLoader; // pressures
		private readonly LoadCardLoader<Beload1> beload1LoadCardLoader; // line load beam
		private readonly LoadCardLoader<Bello2> bello2LoadCardLoader; // line load shell
		public readonly Dictionary<int, List<Bnload>> AllBnloads = new Dictionary<int, List<Bnload>>();

		public LoadCardSource(IReadStream reader)
		{
			beusloLoadCardLoader = new LoadCardLoader<Beuslo>(reader);
			beload1LoadCardLoader = new LoadCardLoader<Beload1>(reader);
			bello2LoadCardLoader = new LoadCardLoader<Bello2>(reader);

			// Grouping by Llc up front lets CreateContainerForBnload serve any case without
			// reading the stream again.
			foreach (Bnload bnload in reader.ReadAll<Bnload>())
			{
				if (!AllBnloads.ContainsKey(bnload.Llc))
					AllBnloads[bnload.Llc] = new List<Bnload>();
				AllBnloads[bnload.Llc].Add(bnload);
			}
		}

		public LoadContainer Load(int llc)
		{
			var beuslos = beusloLoadCardLoader.Load(llc);
			var beload1s = beload1LoadCardLoader.Load(llc);
			var bello2s = bello2LoadCardLoader.Load(llc);
			var bnloads = CreateContainerForBnload(llc);
			return new LoadContainer(beuslos, bnloads, beload1s, bello2s);
		}

		/// <summary>
		/// Keys each card by its second identificator. A case with no Bnload cards yields an empty
		/// container.
		/// </summary>
		private CardContainer<Bnload> CreateContainerForBnload(int llc)
		{
			var bnloads = new CardContainer<Bnload>();
			if (AllBnloads.ContainsKey(llc))
			{
				foreach (var bnload in AllBnloads[llc])
				{
					bnloads.AddCard(bnload.Identificators[1], bnload);
				}
			}
			return bnloads;
		}
	}
}
