/*
 * Derives frame spacings for the first three cargo holds from web frame positions. The constructor
 * assigns each frame to a hold when it lies strictly between that hold's bulkheads. It also builds
 * a second sorted list per hold that includes both bulkheads, and Lik, Li, Ni and AvgLik read from
 * this state. MapFrames is independent and snaps keyed values to their nearest frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SYDEVO.FE.ObjectModel.Vessel;

namespace SYDEVO.CSRH.Rules;

public class FrameSpacingCalculator
{
	private readonly Dictionary<int, IList<double>> framesAndBulkheadsPerHold;
	private readonly Dictionary<int, IList<double>> framesPerHold;

	private readonly double l;
	private readonly double l1;
	private readonly double l2;
	private readonly double l3;
	private int? n1;
	private int? n2;

	private int? n3;

	public FrameSpacingCalculator(IList<CargoHold> cargoHolds, double[] webFramePositions, double l)
	{
		CountFramesInCargoHolds(cargoHolds, webFramePositions, out framesPerHold, out framesAndBulkheadsPerHold, out int[] numOfFrames);

		// Ni counts spacings, which is one more than the frames inside the hold. The constructor
		// reads indices 0 to 2, so at least three holds are required.
		n1 = numOfFrames[0] + 1;
		n2 = numOfFrames[1] + 1;
		n3 = numOfFrames[2] + 1;

		this.l = l;

		l1 = cargoHolds[0].L;
		l2 = cargoHolds[1].L;
		l3 = cargoHolds[2].L;
	}

	public Dictionary<int, IList<double>> FramesAndBulkheadsPerHold => framesAndBulkheadsPerHold;

	public Dictionary<int, IList<double>> FramesPerHold => framesPerHold;

	public double L => l;

	private int N1 => n1 ?? -1;

	private int N2 => n2 ?? -1;

	private int N3 => n3 ?? -1;

	/// <summary>
	/// On a tie the earlier frame wins, because the comparison is strict. When two input keys snap
	/// to the same frame, the later value replaces the earlier one. An empty toMapAgainst makes
	/// First throw.
	/// </summary>
	public static IDictionary<double, double> MapFrames(IDictionary<double, double> input, IList<double> toMapAgainst)
	{
		Dictionary<double, double> dictOnMapedFrames = new Dictionary<double, double>();
		foreach (var pair in input)
		{
			double closestFrame = toMapAgainst.First();
			double smallestDistance = Math.Abs(closestFrame - pair.Key);
			foreach (double frame in toMapAgainst)
			{
				if (Math.Abs(pair.Key - frame) < smallestDistance)
				{
					smallestDistance = Math.Abs(pair.Key - frame);
					closestFrame = frame;
				}
			}

			dictOnMapedFrames[closestFrame] = pair.Value;
		}

		return dictOnMapedFrames;
	}

	public double AvgLi(int i)
	{
		return Li(i) / Ni(i);
	}

	/// <summary>
	/// Example: bulkheads at 0 and 20 with frames at 5, 10 and 15 give spacings of 5, Ni = 4 and
	/// AvgLi = 5. For k = 1 the result is 5 - 5*5/(5+5) + 5/2 = 5. For a middle k it is the mean of
	/// spacings k and k+1.
	/// </summary>
	public double AvgLik(int i, int k)
	{
		if (k == 1)
		{
			return Lik(i, k) - AvgLi(i) * Lik(i, k) / (Lik(i, 1) + Lik(i, Ni(i))) + Lik(i, 2) / 2.0;
		}

		if (k == Ni(i) - 1)
		{
			return Lik(i, k) - AvgLi(i) * Lik(i, k) / (Lik(i, 1) + Lik(i, Ni(i))) + Lik(i, Ni(i) - 1) / 2.0;
		}

		return (Lik(i, k) + Lik(i, k + 1)) / 2;
	}

	public double Li(int i)
	{
		switch (i)
		{
			case 0:
				return l1;
			case 1:
				return l2;
			case 2:
				return l3;
			default:
				throw new NotSupportedException("Li can only be calculated for cargo hold 1, 2 and 3");
		}
	}

	/// <summary>
	/// Spacing k is the gap between sorted entries k-1 and k of the frame-and-bulkhead list, so
	/// valid k runs from 1 to Ni.
	/// </summary>
	public double Lik(int i, int k)
	{
		return FramesAndBulkheadsPerHold[i][k] - FramesAndBulkheadsPerHold[i][k - 1];
	}

	public int Ni(int i)
	{
		switch (i)
		{
			case 0:
				return N1;
			case 1:
				return N2;
			case 2:
				return N3;
			default:
				throw new NotSupportedException("Ni can only be calculated for cargo hold 1, 2 and 3");
		}
	}

	private static void CountFramesInCargoHolds(IList<CargoHold> holds, double[] webFramePositions, out Dictionary<int, IList<double>> transFramesPerHold,
		out Dictionary<int, IList<double>> transFramesAndBulkPerHold,
		out int[] numOfFrames)
	{
		transFramesPerHold = new Dictionary<int, IList<double>>();
		transFramesAndBulkPerHold = new Dictionary<int, IList<double>>();
		numOfFrames = new int[holds.Count()];

		for (int i = 0; i < holds.Count; i++)
		{
			CargoHold hold = holds[i];
			foreach (double frame in webFramePositions)
			{
				if (!transFramesPerHold.ContainsKey(i))
					transFramesPerHold[i] = new List<double>();

				// The strict bounds keep a frame that sits on a bulkhead out of this list, so that
				// position is not counted twice once both bulkheads are appended below.
				if (frame > hold.BulkheadFrom.Position && frame < hold.BulkheadTo.Position)
				{
					transFramesPerHold[i].Add(frame);
				}
			}

			transFramesAndBulkPerHold[i] = new List<double>(transFramesPerHold[i].ToArray())
			{
				hold.BulkheadFrom.Position,
				hold.BulkheadTo.Position
			};
			((List<double>)transFramesAndBulkPerHold[i]).Sort();

			numOfFrames[i] = transFramesPerHold[i].Count;
		}
	}
}
