/*
 * Exposes one lazily created shared AllRuleBases and a settable runtime-services reference stored
 * in rts.
 */
namespace Scripting
{
	public partial class AllRuleBases
	{
		public AllRuleBases()
		{
		}

		public static AllRuleBases Instance
		{
			get
			{
				// First access creates the instance; later calls reuse it.
				if (_instance == null)
				{
					_instance = new AllRuleBases();
				}
				return _instance;
			}
		}

		public GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices RuntimeServices
		{
			get { return this.rts; }
			set { this.rts = value; }
		}
	}
}
