/*
 * Bundles the four card containers for one load case and exposes one TryGetValue overload per card
 * type.
 */
using System.Collections.Generic;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads;

namespace SYDEVO.FE.ObjectModel.Loads
{
	public class LoadContainer
	{
		/// <summary>
		/// key: PressureId
		/// </summary>
		private readonly CardContainer<Beuslo> pressureContainer;
		private readonly CardContainer<Bnload> nodalForceContainer;
		private readonly CardContainer<Beload1> beamLineLoadContainer;
		private readonly CardContainer<Bello2> lineLoadContainer;

		public LoadContainer(CardContainer<Beuslo> beuslos, CardContainer<Bnload> bnloads, CardContainer<Beload1> beload1s, CardContainer<Bello2> bello2s)
		{
			pressureContainer = beuslos;
			nodalForceContainer = bnloads;
			beamLineLoadContainer = beload1s;
			lineLoadContainer = bello2s;
		}

		/// <summary>
		/// The overload is chosen by the type of the out list, so TryGetValue(id, out
		/// List&lt;Bnload&gt; list) reads the nodal force container. Each overload forwards to its
		/// own container's TryGetValue.
		/// </summary>
		public bool TryGetValue(int id, out List<Beuslo> beuslos)
		{
			return pressureContainer.TryGetValue(id, out beuslos);
		}
		public bool TryGetValue(int id, out List<Bnload> bnloads)
		{
			return nodalForceContainer.TryGetValue(id, out bnloads);
		}
		public bool TryGetValue(int id, out List<Beload1> beload1s)
		{
			return beamLineLoadContainer.TryGetValue(id, out beload1s);
		}

		public bool TryGetValue(int id, out List<Bello2> beloads2)
		{
			return lineLoadContainer.TryGetValue(id, out beloads2);
		}
	}
}
