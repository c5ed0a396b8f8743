/*
 * Searches a hull cross-section for grounding damage boxes at one longitudinal position and saves
 * them to HDF5. RunLinkCompiled first finds the section's lowest point and its breadth just above
 * it. It then slides a box of the damage breadth across that breadth in 1000 equal steps, and adds
 * one more box beside each panel that holds a girder segment. Each box is appended to
 * groundingDamageAreaList and passed, with worstDamage, to
 * CCSRH_HGUltimateStrength_CalculateAreaInBox. The helper steps share state only through the ref
 * locals of RunLinkCompiled, so the order in which it calls them matters.
 */
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Ruler;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleInterfaces;
using RuleInterfaces.CSRH;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.Ruler.Editor;
using GALDALOR.Nauticus.Hull.GlobalULSComponent;
using GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model.Core;
using GALDALOR.Nauticus.Hull.Topology;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

namespace Scripting;

public class CCSRH_HGUltimateStrength_Ch5_Sec3_GroundingPosition : TaskDiagramBase
{
	public static AllRuleBases Rules
	{
		get
		{
			return AllRuleBases.Instance;
		}
	}

	/// <summary>
	/// Sets up the sweep with 1000 positions and the counter at 1, so the while loop in
	/// RunLinkCompiled runs exactly 1000 times. worstDamage is replaced by a new DamageArea at
	/// XPositionInmm, and worstDamageAreaList holds that new object for the final HDF5 write.
	/// </summary>
	public static bool Declare_and_initialize(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref IncrementalMethodMainData incrementalMethodMainData, ref double XPositionInmm, ref DamageArea worstDamage, ref double NoPositions, ref double positionCounter, ref double lowestPoint, ref GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax, ref double breadthCrossSection, ref ListDamageArea groundingDamageAreaList, ref ListDamageArea worstDamageAreaList, IRuleService Service = null)
	{
		NoPositions = 1000.0;
		positionCounter = 1.0;
		minMax = new GALDALOR.Nauticus.Hull.CrossSection.MMinMax();
		crossSection.FindMinMax(ref minMax);
		lowestPoint = minMax.minZ;
		// The breadth is taken at lowestPoint plus HeightDamage scaled by 1000, which is the same
		// height as the top (zMax) of every damage box built later.
		breadthCrossSection = crossSection.FindBreadthAtHeight(lowestPoint + (double)incrementalMethodMainData.HeightDamage * 1000.0);
		groundingDamageAreaList = new ListDamageArea();
		worstDamage = new DamageArea();
		worstDamage.XPos = XPositionInmm;
		worstDamageAreaList = new ListDamageArea();
		worstDamageAreaList.Add(worstDamage);
		return true;
	}


	public static bool Set_new_damage(ref IncrementalMethodMainData incrementalMethodMainData, ref double XPositionInmm, ref double NoPositions, ref double positionCounter, ref double yPosDamage, ref double lowestPoint, ref double breadthCrossSection, ref ListDamageArea groundingDamageAreaList, ref DamageArea groundingDamageArea, IRuleService Service = null)
	{
		groundingDamageArea = new DamageArea();
		groundingDamageArea.XPos = XPositionInmm;
		// Moves the box's right edge linearly across the section. At counter 1 yMin lands on
		// -breadth/2, and at counter NoPositions yMax lands on +breadth/2. Example: breadth 20000
		// and BreadthDamage*1000 = 5000. Counter 1 gives yPosDamage -5000 (box -10000..-5000),
		// counter 1000 gives 10000 (box 5000..10000), and each step is 15000/999 ≈ 15.02.
		// NoPositions must not be 1, or the fraction divides by zero.
		yPosDamage = (double)incrementalMethodMainData.BreadthDamage * 1000.0 - breadthCrossSection / 2.0 + (positionCounter - 1.0) / (NoPositions - 1.0) * (breadthCrossSection - (double)incrementalMethodMainData.BreadthDamage * 1000.0);
		groundingDamageArea.yMin = yPosDamage - (double)incrementalMethodMainData.BreadthDamage * 1000.0;
		groundingDamageArea.yMax = yPosDamage;
		// Vertically each box reaches half the damage height below the lowest point and the full
		// damage height above it.
		groundingDamageArea.zMin = lowestPoint - (double)incrementalMethodMainData.HeightDamage * 1000.0 / 2.0;
		groundingDamageArea.zMax = lowestPoint + (double)incrementalMethodMainData.HeightDamage * 1000.0;
		// Every candidate is kept, not only the worst, so the written table holds all sweep boxes
		// plus the girder boxes.
		groundingDamageAreaList.Add(groundingDamageArea);
		return true;
	}

	/// <summary>
	/// Hands the candidate box and the running worstDamage, both by ref, to
	/// CCSRH_HGUltimateStrength_CalculateAreaInBox; this wrapper returns true whatever that call
	/// does.
	/// </summary>
	public static bool Call_CCSRH_HGUltimateStrength_CalculateAreaInBox_190001(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref DamageArea worstDamage, ref double corrosionFraction, ref RuleErrorList ErrorList, ref DamageArea groundingDamageArea, IRuleService Service = null)
	{
		CCSRH_HGUltimateStrength_CalculateAreaInBox.RunLinkCompiled(ref crossSection, ref worstDamage, ref corrosionFraction, ref ErrorList, ref groundingDamageArea, Service);
		return true;
	}

	public static bool Increase_position_counter(ref double positionCounter, IRuleService Service = null)
	{
		positionCounter += 1.0;
		return true;
	}

	/// <summary>
	/// Clears the girder flag at the start of each panel, so a girder found in one panel cannot
	/// trigger a box for the next.
	/// </summary>
	public static bool Reset(ref bool isGirder, IRuleService Service = null)
	{
		isGirder = false;
		return true;
	}

	/// <summary>
	/// Takes the start node Y of a girder segment. When a panel has several girder segments, the
	/// last one visited supplies yGirder.
	/// </summary>
	public static bool Set_yGirder(ref bool isGirder, ref double yGirder, ref GALDALOR.Nauticus.Hull.CrossSection.MSegment theSegment, IRuleService Service = null)
	{
		isGirder = true;
		yGirder = theSegment.StartNode.Y;
		return true;
	}

	/// <summary>
	/// Places one box of the damage breadth so that it just covers the girder. For yGirder &gt;= 0
	/// the box ends 1 beyond the girder and runs toward lower y; otherwise it starts 1 beyond it
	/// and runs toward higher y. With BreadthDamage*1000 = 5000, yGirder 6000 gives 1001..6001 and
	/// yGirder -6000 gives -6001..-1001. A girder at exactly 0 takes the first branch.
	/// </summary>
	public static bool Set_damage_extent(ref IncrementalMethodMainData incrementalMethodMainData, ref double XPositionInmm, ref double lowestPoint, ref ListDamageArea groundingDamageAreaList, ref double yGirder, ref DamageArea groundingDamageArea, IRuleService Service = null)
	{
		groundingDamageArea = new DamageArea();
		groundingDamageArea.XPos = XPositionInmm;
		if (yGirder >= 0.0)
		{
			groundingDamageArea.yMax = yGirder + 1.0;
			groundingDamageArea.yMin = groundingDamageArea.yMax - (double)incrementalMethodMainData.BreadthDamage * 1000.0;
		}
		else
		{
			groundingDamageArea.yMin = yGirder - 1.0;
			groundingDamageArea.yMax = groundingDamageArea.yMin + (double)incrementalMethodMainData.BreadthDamage * 1000.0;
		}
		// Same vertical extent as the sweep boxes, so girder boxes and sweep boxes differ only in
		// y.
		groundingDamageArea.zMin = lowestPoint - (double)incrementalMethodMainData.HeightDamage * 1000.0 / 2.0;
		groundingDamageArea.zMax = lowestPoint + (double)incrementalMethodMainData.HeightDamage * 1000.0;
		groundingDamageAreaList.Add(groundingDamageArea);
		return true;
	}

	public static bool Call_CCSRH_HGUltimateStrength_CalculateAreaInBox_190001a5e6e9a0_057e_4558_8f9a_a4403b808366(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref DamageArea worstDamage, ref double corrosionFraction, ref RuleErrorList ErrorList, ref DamageArea groundingDamageArea, IRuleService Service = null)
	{
		CCSRH_HGUltimateStrength_CalculateAreaInBox.RunLinkCompiled(ref crossSection, ref worstDamage, ref corrosionFraction, ref ErrorList, ref groundingDamageArea, Service);
		return true;
	}

	public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref IncrementalMethodMainData incrementalMethodMainData, ref double XPositionInmm, ref string fatHdf5Group, ref DamageArea worstDamage, ref double corrosionFraction, ref string HDF5Path, ref RuleErrorList ErrorList, IRuleService Service = null)
	{
		// Falls back to the base class GlobalService when the caller passes no service.
		Service = Service ?? GlobalService;
		double NoPositions = 0.0;
		double positionCounter = 0.0;
		double yPosDamage = 0.0;
		double lowestPoint = 0.0;
		GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax = null;
		double breadthCrossSection = 0.0;
		ListDamageArea groundingDamageAreaList = null;
		ListDamageArea worstDamageAreaList = null;
		bool isGirder = false;
		double yGirder = 0.0;
		Declare_and_initialize(ref crossSection, ref incrementalMethodMainData, ref XPositionInmm, ref worstDamage, ref NoPositions, ref positionCounter, ref lowestPoint, ref minMax, ref breadthCrossSection, ref groundingDamageAreaList, ref worstDamageAreaList, Service);
		// positionCounter counts 1.0, 2.0, … in whole steps, so the loop covers positions 1
		// through NoPositions inclusive.
		while (positionCounter <= NoPositions)
		{
			DamageArea groundingDamageArea = null;
			Set_new_damage(ref incrementalMethodMainData, ref XPositionInmm, ref NoPositions, ref positionCounter, ref yPosDamage, ref lowestPoint, ref breadthCrossSection, ref groundingDamageAreaList, ref groundingDamageArea, Service);
			Call_CCSRH_HGUltimateStrength_CalculateAreaInBox_190001(ref crossSection, ref worstDamage, ref corrosionFraction, ref ErrorList, ref groundingDamageArea, Service);
			Increase_position_counter(ref positionCounter, Service);
		}
		int count = crossSection.Panels.Count;
		// Second pass: one extra damage box for each panel that contains at least one segment
		// classified as Girder.
		for (int num = 0; num < count; num++)
		{
			GALDALOR.Nauticus.Hull.CrossSection.MPanel mPanel = null;
			mPanel = crossSection.Panels[num];
			Reset(ref isGirder, Service);
			int count2 = mPanel.Segments.Count;
			for (int num2 = 0; num2 < count2; num2++)
			{
				GALDALOR.Nauticus.Hull.CrossSection.MSegment mSegment = null;
				mSegment = mPanel.Segments[num2];
				if (mSegment.Level2Position == SegmentPosition.Girder)
				{
					Set_yGirder(ref isGirder, ref yGirder, ref mSegment, Service);
				}
			}
			// A panel without a girder adds no box. yGirder may still hold an earlier panel's
			// value, but it is read only after the current panel has set isGirder and yGirder
			// together.
			if (!isGirder)
			{
				continue;
			}
			DamageArea groundingDamageArea2 = null;
			Set_damage_extent(ref incrementalMethodMainData, ref XPositionInmm, ref lowestPoint, ref groundingDamageAreaList, ref yGirder, ref groundingDamageArea2, Service);
			Call_CCSRH_HGUltimateStrength_CalculateAreaInBox_190001a5e6e9a0_057e_4558_8f9a_a4403b808366(ref crossSection, ref worstDamage, ref corrosionFraction, ref ErrorList, ref groundingDamageArea2, Service);
		}
		// The group, item array and replace-key properties are names that match keys of the
		// context passed to Execute, so each string must stay in step with its key below. Rows are
		// keyed by XPositionInmm in column 0 and written in DeleteAndWriteRows mode.
		new WriteRuleObjectsToHDF5
		{
			HDF5Group = "fatHdf5Group",
			HDF5Table = "GroundingDamageAreas",
			ItemArrayName = "groundingDamageAreaList",
			ItemType = "DamageArea",
			ReplaceKeyColumnIndex = 0,
			ReplaceKeyVariableName = "XPositionInmm",
			ReplaceRemoveRows = false,
			RowCount = -1,
			RowIndexFirst = -1,
			Mode = HDF5Mode.DeleteAndWriteRows
		}.Execute(null, new DualRuleTaskExecutionContext
		{
			{ "HDF5Path", HDF5Path },
			{ "fatHdf5Group", fatHdf5Group },
			{ "groundingDamageAreaList", groundingDamageAreaList },
			{ "XPositionInmm", XPositionInmm }
		});

		// Same write for the one-entry worstDamageAreaList, into the WorstDamageArea table.
		new WriteRuleObjectsToHDF5
		{
			HDF5Group = "fatHdf5Group",
			HDF5Table = "WorstDamageArea",
			ItemArrayName = "worstDamageAreaList",
			ItemType = "DamageArea",
			ReplaceKeyColumnIndex = 0,
			ReplaceKeyVariableName = "XPositionInmm",
			ReplaceRemoveRows = false,
			RowCount = -1,
			RowIndexFirst = -1,
			Mode = HDF5Mode.DeleteAndWriteRows
		}.Execute(null, new DualRuleTaskExecutionContext
		{
			{ "HDF5Path", HDF5Path },
			{ "fatHdf5Group", fatHdf5Group },
			{ "worstDamageAreaList", worstDamageAreaList },
			{ "XPositionInmm", XPositionInmm }
		});

		// Returns true without checking the outcome of the area calculations or the writes.
		return true;
	}
}
