/*
 * Holds a bulkhead's name and longitudinal position, both set only by the constructor;
 * CargoHoldDefinition creates these to bound its cargo holds.
 */
using GALDALOR.Belvara.Commons.IO.SifLib;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;

namespace SYDEVO.FE.ObjectModel.Vessel
{
    public class BulkHead
    {                        
        public BulkHead(double position, string name)
        {
            Position = position;
            Name = name;
        }

        public string Name { get; private set; }
        public double Position { get; private set; }
    }
}
