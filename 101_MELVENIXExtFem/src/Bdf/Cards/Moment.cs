/*
 * Binds the shared moment/force layout to CardType.MOMENT, so MomForceBase reads and writes this
 * card under the keyword MOMENT.
 */
using MELVENIX.ExtFem.Bdf.Cards;

namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>MOMENT — nodal bending moment.</summary>
public sealed class Moment : MomForceBase
{
   public override CardType CardType => CardType.MOMENT;

   public Moment() { }

   public Moment(int sid, int g, double f, double n1,
                 double n2 = 0.0, double n3 = 0.0, int cid = 0)
       : base(sid, g, f, n1, n2, n3, cid)
   {
   }
}
