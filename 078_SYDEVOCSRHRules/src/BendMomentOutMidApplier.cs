/*
 * Adjusts an FEM bending moment distribution for a cargo hold region other than midship. Targets
 * per frame are turned into station corrections by BendMomentOnStationsBase, and an end correction
 * is added at the position chosen by GetPosition. The resulting application points go to
 * BendMomAdj, which returns adjustments per position. Those adjustments are returned, and they are
 * also accumulated onto the FEM moments to give the adjusted curve in mvend.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using GALDALOR.Belvara.TextLogger;
using SYDEVO.Base;
using SYDEVO.Base.Rules.Tools;
using SYDEVO.CSRH.Rules.BendingMoment;
using SYDEVO.FE.ObjectModel.Vessel;

namespace SYDEVO.CSRH.Rules;

public class BendMomentOutMidApplier
{
	private readonly int llc;
	private readonly IHullGirderBendingEffProvider hgbeProvider;
	private readonly CargoHoldRegion region;
	private readonly double aftPos;
	private readonly double forePos;
	private readonly IWriteStream storage;

	public BendMomentOutMidApplier(int llc, IHullGirderBendingEffProvider hgbeProvider, CargoHoldRegion region, double aftPos, double forePos, IWriteStream storage)
	{
		this.hgbeProvider = hgbeProvider;
		this.region = region;
		this.aftPos = aftPos;
		this.forePos = forePos;
		this.storage = storage;
		this.llc = llc;
	}

	public IDictionary<double, double> CalculateAndApplyAdjustment(IDictionary<double, double> mfemDel,
	                                                               IDictionary<double, double> targetsGroupedByFrames,
	                                                               DegreeOfFreedom degreeOfFreedom,
	                                                               IBendMomentCalculator calc,
	                                                               CrossSectionPropertiesCollection cspc,
	                                                               out Dictionary<double, double> mvend)
	{
		// Midship regions are rejected before any work is done, so the out parameter is never
		// filled in that case.
		if (region == CargoHoldRegion.Midship)
		{
			throw new NotSupportedException("This method cannot be used for midship.");
		}
		mvend = new Dictionary<double, double>();


		var calculableTargets = targetsGroupedByFrames;

		var calculatedSolution = GetResults(mfemDel, calc, calculableTargets, out var mVSolutions);
		var pos = GetPosition();
		// The end correction is keyed at the region's end position and carries the opposite sign
		// of the scalar result from GetResults.
		mVSolutions.Add(pos, -calculatedSolution);


		// Every point acts backward with its sign flipped; the last one, the end position just
		// added, is turned forward (taking the elements aft of it) and flipped back to the original sign.
		var loads = mVSolutions.Select(m => new ApplicationPoint(m.Key, -m.Value, CalculationDirection.Longitudinal)).ToList();
		loads[mVSolutions.Count - 1].Direction = CalculationDirection.CounterLongitudinal;
		loads[mVSolutions.Count - 1].Value *= -1;

		var adjustedMbDictionary = new BendMomAdj(hgbeProvider, llc, storage).Execute(loads, degreeOfFreedom, cspc);

		// outMidShipSolution and mv0 hold the FEM value and the adjusted value at the latest
		// anchor station, meaning one that received an adjustment or is the end position. Both
		// start at 0, so stations met before any anchor are copied unchanged.
		var outMidShipSolution = 0.0;
		var mv0 = 0.0;
		foreach (var v in mfemDel)
		{
			// At an anchor, the adjusted moment is the FEM moment plus every adjustment keyed at
			// or below it; later stations keep that anchor's offset. Example: an anchor with FEM
			// 100 and adjustments summing to -30 gives 70, and a following station with FEM 110
			// gets 110 - 100 + 70 = 80. The result therefore depends on the enumeration order of
			// mfemDel.
			if (adjustedMbDictionary.ContainsKey(v.Key) || Math.Abs(v.Key - pos) < Env.Precision)
			{
				outMidShipSolution = mfemDel[v.Key];
				mvend[v.Key] = mfemDel[v.Key] + adjustedMbDictionary.Where(Choose(v.Key, true)).Sum(item => item.Value);
				mv0 = mvend[v.Key];
			}
			else
			{
				mvend[v.Key] = mfemDel[v.Key] - outMidShipSolution + mv0;
			}
		}

		return adjustedMbDictionary;
	}

	/// <summary>
	/// Runs BendMomentOnStationsBase and returns its scalar result; the per-station values come
	/// back through mi, which the caller then extends.
	/// </summary>
	private static double GetResults(IDictionary<double, double> mfemDel,
	                                 IBendMomentCalculator calc,
	                                 IDictionary<double, double> targets,
	                                 out IDictionary<double, double> mi)
	{
		var calcMid = new BendMomentOnStationsBase(calc, targets, mfemDel);
		mi = calcMid.GetResults(out double result);
		return result;
	}


	/// <summary>
	/// Forward, Aft, ForemostCargoHold and AftmostCargoHold all use forePos; any other region gives
	/// 0.
	/// </summary>
	private double GetPosition()
	{
		double pos = 0;
		if (region == CargoHoldRegion.Forward ||
		    region == CargoHoldRegion.Aft ||
		    region == CargoHoldRegion.ForemostCargoHold ||
		    region == CargoHoldRegion.AftmostCargoHold)
		{
			pos = forePos;
		}

		return pos;
	}

	/// <summary>
	/// Builds a key filter: when smaller is true it keeps keys up to and including x, otherwise
	/// keys from x upward.
	/// </summary>
	private static Func<KeyValuePair<double, double>, bool> Choose(double x, bool smaller)
	{
		return item => smaller ? item.Key <= x : item.Key >= x;
	}
}
