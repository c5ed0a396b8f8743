/*
 * Assembles plot series for one load case as a list of exporters that all use the plotted
 * positions as keys. PreparePlotData first adds five series: the FE and ship X coordinates and the
 * three load components. Plot then appends four shear force and moment series from the calculation
 * provider, giving nine entries in that fixed order.
 */
using System.Collections.Generic;
using SYDEVO.Base;
using SYDEVO.Base.Geometry;
using SYDEVO.CSRH.Rules.Exporters;

namespace SYDEVO.CSRH.Rules;

public class EquationCalculatorPlotter
{
	public List<IExporter<double, double>> Plot
		(
			int llc,
			IBasicCalcProvider oec,
			IDictionary<double, Vector3d> loadsOnPositions,
			double[] positionsToPlot
		)
	{
		List<IExporter<double, double>> plotData = PreparePlotData(llc, oec, loadsOnPositions, positionsToPlot);

		ExporterOfDoubles exporter = new ExporterOfDoubles();
		exporter.LoadCaseNumber = llc;
		exporter.Name = "Q_v_fem [N]";
		// Every position to plot must be a key in each provider dictionary, or the indexer in
		// FilterPostions throws.
		exporter.Values = FilterPostions(positionsToPlot, oec.QvDict);
		plotData.Add(exporter);

		exporter = new ExporterOfDoubles();
		exporter.LoadCaseNumber = llc;
		exporter.Name = "Q_h_fem [N]";
		exporter.Values = FilterPostions(positionsToPlot, oec.QhDict);
		plotData.Add(exporter);

		exporter = new ExporterOfDoubles();
		exporter.LoadCaseNumber = llc;
		exporter.Name = "M_v_fem [Nm]";
		exporter.Values = FilterPostions(positionsToPlot, oec.MvDict);
		plotData.Add(exporter);

		exporter = new ExporterOfDoubles();
		exporter.LoadCaseNumber = llc;
		exporter.Name = "M_h_fem [Nm]";
		exporter.Values = FilterPostions(positionsToPlot, oec.MhDict);
		plotData.Add(exporter);

		return plotData;
	}

	/// <summary>
	/// Copies only the requested stations; because it assigns through the indexer, a repeated
	/// station just overwrites itself.
	/// </summary>
	private static Dictionary<double, double> FilterPostions(IEnumerable<double> longitudinalStations, IDictionary<double, double> inputDict)
	{
		Dictionary<double, double> queryResult = new Dictionary<double, double>();
		foreach (double v in longitudinalStations)
		{
			queryResult[v] = inputDict[v];
		}

		return queryResult;
	}

	private List<IExporter<double, double>> PreparePlotData(int llc, IBasicCalcProvider calculationResultsProvider, IDictionary<double, Vector3d> loadsOnPositions, double[] positionsToPlot)
	{
		List<IExporter<double, double>> plotData = new List<IExporter<double, double>>();

		ExporterOfDoubles xferm = new ExporterOfDoubles()
			{ LoadCaseNumber = llc, Values = new Dictionary<double, double>(), Name = "X (FE model) [m]" };
		plotData.Add(xferm);

		ExporterOfDoubles xs = new ExporterOfDoubles()
			{ LoadCaseNumber = llc, Values = new Dictionary<double, double>(), Name = "X (ship) [m]" };
		plotData.Add(xs);

		ExporterOfDoubles flocal = new ExporterOfDoubles()
			{ LoadCaseNumber = llc, Values = new Dictionary<double, double>(), Name = "f_l [N]" };
		plotData.Add(flocal);

		ExporterOfDoubles fhoriz = new ExporterOfDoubles()
			{ LoadCaseNumber = llc, Values = new Dictionary<double, double>(), Name = "f_h [N]" };
		plotData.Add(fhoriz);

		ExporterOfDoubles fvert = new ExporterOfDoubles()
			{ LoadCaseNumber = llc, Values = new Dictionary<double, double>(), Name = "f_v [N]" };
		plotData.Add(fvert);

		// Every series uses the FE position as its key. The ship X adds Env.Offset, so position 40
		// is written as 40 + Env.Offset. Positions must be unique, because Dictionary.Add throws
		// on a repeat, and each must be a key of loadsOnPositions.
		foreach (double pos in positionsToPlot)
		{
			xferm.Values.Add(pos, pos);
			xs.Values.Add(pos, pos + Env.Offset);
			// The X, Y and Z parts of the load vector go to f_l, f_h and f_v respectively.
			flocal.Values.Add(pos, loadsOnPositions[pos].X);
			fhoriz.Values.Add(pos, loadsOnPositions[pos].Y);
			fvert.Values.Add(pos, loadsOnPositions[pos].Z);
		}

		return plotData;
	}
}
