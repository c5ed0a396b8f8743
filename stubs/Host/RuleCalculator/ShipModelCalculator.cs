// Stand-in for the hull application's ship model and rule commands used by the RulesAPI (GALDALOR.Nauticus.Hull.Model,
// GALDALOR.ShipRules.HSR, GALDALOR.ShipRules.MELVENIX_RV5, absent host): plain data holders and the plain work of
// the commands (standard loading conditions: one normal condition loading every compartment).
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class Ship
    {
        public ShipMaterials Materials { get; } = new ShipMaterials();

        /// <summary>Prepares the model after its CSIS ship is set.</summary>
        public void Init()
        {
            CsisShip ??= new CsisShip();
        }
    }

    public partial class ShipRule
    {
        public int RuleEdition { get; set; }
    }

    public partial class MainDimensions
    {
        public double B { get; set; }
        public double Cb { get; set; }
        public double D { get; set; }
        public double Lbp { get; set; }
        public double Lll { get; set; }
        public double T { get; set; }
    }

    public partial class GeneralShipData
    {
        public double Tnba { get; set; }
        public double Tnbf { get; set; }
        public double Thba { get; set; }
        public double Thbf { get; set; }
    }

    /// <summary>The ship's materials: id and yield stress [N/mm2].</summary>
    public partial class ShipMaterials
    {
        public List<(int Id, double ReH)> Items { get; } = new List<(int, double)>();

        /// <summary>The material with the given yield stress, added when missing; tgr is unused (0).</summary>
        public int GetMaterialIdByReH(double reH, out double tgr)
        {
            tgr = 0;
            var found = Items.FindIndex(m => m.ReH == reH);
            if (found >= 0)
                return Items[found].Id;
            int id = Items.Count + 1;
            Items.Add((id, reH));
            return id;
        }
    }
}

namespace GALDALOR.ShipRules.Common
{
    public abstract class CommonCommand_HullGirderLoads
    {
        /// <summary>Rebuilds the moment and shear-force curves (the rule base's work; nothing here).</summary>
        public virtual void InitializeMomentAndShearForceCurves(bool reset) { }
    }

    public abstract class CommonCommand_PrescriptiveLoads
    {
        private readonly CompAndLoadsDS _dataSet;

        protected CommonCommand_PrescriptiveLoads(CsisShip ship, CompAndLoadsDS dataSet, string name, int option)
        {
            _dataSet = dataSet;
        }

        /// <summary>Adds one loading condition of the given type with a load for each compartment.</summary>
        public void CreateStandardLoadingConditions(ConditionTypeEnum type, List<CCompartment> compartments, List<CLoadCondition> conditions)
        {
            var lc = _dataSet.CLoadConditionTable.NewCLoadCondition();
            lc.C_OID = System.Guid.NewGuid().ToString();
            lc.mName = type.ToString();
            _dataSet.CLoadConditionTable.AddCLoadCondition(lc);
            foreach (var c in compartments)
            {
                var load = _dataSet.CCompLoadTable.NewCCompLoad();
                load.rLoadCondition = lc.C_OID;
                load.rCompartment = c.C_OID;
                load.mDensityStowageRate = 0;
                _dataSet.CCompLoadTable.AddCCompLoad(load);
            }
            conditions.Add(lc);
        }
    }
}

namespace GALDALOR.ShipRules.HSR
{
    public class HSRCommand_PrescriptiveLoads : GALDALOR.ShipRules.Common.CommonCommand_PrescriptiveLoads
    {
        public HSRCommand_PrescriptiveLoads(CsisShip ship, CompAndLoadsDS dataSet, string name, int option) : base(ship, dataSet, name, option) { }
    }

    public class HSRCommands_Ch4_Sc3_HullGirderLoads : GALDALOR.ShipRules.Common.CommonCommand_HullGirderLoads
    {
        public HSRCommands_Ch4_Sc3_HullGirderLoads(CsisShip ship) { }
    }
}

namespace GALDALOR.ShipRules.MELVENIX_RV5
{
    public class MELVENIX_RV5Command_PrescriptiveLoads : GALDALOR.ShipRules.Common.CommonCommand_PrescriptiveLoads
    {
        public MELVENIX_RV5Command_PrescriptiveLoads(CsisShip ship, CompAndLoadsDS dataSet, string name, int option) : base(ship, dataSet, name, option) { }
    }

    public class MELVENIX_RV5Commands_HullGirderLoads : GALDALOR.ShipRules.Common.CommonCommand_HullGirderLoads
    {
        public MELVENIX_RV5Commands_HullGirderLoads(GALDALOR.Nauticus.Hull.Model.Ship ship) { }
    }
}
