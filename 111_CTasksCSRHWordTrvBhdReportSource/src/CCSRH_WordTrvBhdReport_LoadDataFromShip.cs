using GALDALOR.Nauticus.Hull.Model;

using GALDALOR.ShipRules.Common;

using System;
using System.Collections.Generic;

namespace CTasks_CSRH_WordTrvBhdReport.Source
{
	/// <summary>
	/// CCSRH_WordTrvBhdReport_LoadDataFromShip Task diagram.
	/// </summary>
	///
	/// <para language="cs">
	/// CCSRH_WordTrvBhdReport_LoadDataFromShip taskvej.
	/// </para>
	public class CCSRH_WordTrvBhdReport_LoadDataFromShip :
		TaskDiagramBase
	{
		/// <summary/>
		/// <param name="theShip">$P{task}(ship) Source: MELVENIX.PluggableTasks.ShipInOutArgumentProperty PropertyType: Ship</param>
		public static bool Load_ship_data(ref

			Ship theShip, ref
			ListFramePosition theFrameTable, ref
			ListFramePosition Bhds, ref
			CSRHCompartmentList
			Compartments, ref
			object[] FrameNos, ref
			System.Boolean optListComp, ref
			System.Boolean optCrossSectCompOnly, ref
			System.Collections.Generic.List<CSRHCompartmentData>
			cmpList, ref
			System.Int32 iC, IRuleService
			Service = null)
		{
			System.Console.WriteLine("Loading ship data");
			theFrameTable = new ListFramePosition();
			Bhds = new ListFramePosition();
			// Only when both options are set are compartments limited to those at FrameNos; if
			// either is false, every CSRH compartment is taken and FrameNos is not read.
			cmpList = optListComp && optCrossSectCompOnly
				? theShip.Compartments.GetCSRHCompartmentsAtFrames(FrameNos)
				: theShip.Compartments.GetCSRHCompartments();
			// A new list replaces whatever the caller passed in, so repeated calls never
			// accumulate compartments from an earlier run.
			Compartments = new CSRHCompartmentList();
			// The loop writes through the ref iC, so on return the caller's counter equals
			// cmpList.Count, which is zero when no compartment matched.
			for (iC = 0; iC < cmpList.Count; ++iC)
			{
				Compartments.Add(cmpList[iC]);
			}
			// This replaces the empty list set above; the earlier assignments only give the ref
			// arguments a value in case reading the ship throws.
			theFrameTable = theShip.FrameTable.FramespaceList();
			Bhds = theShip.Bulkheads.TrvBhds.ListOfTrvBhds();
			return true;
		}

		/// <summary/>
		/// <param name="BulkCargoHolds">$P{task}(BulkCargoHolds) Source: MELVENIX.PluggableTasks.AList.AList PropertyType: GALDALOR.Nauticus.Hull.Model.CSRHCompartmentList EmitBindingOverride: false EmitVariable: false</param>
		/// <param name="theComp">$P{task}(theComp) Source: AnonymousObject PropertyType: GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData</param>
		public static bool SaveCargoHold(ref

			CSRHCompartmentList BulkCargoHolds, ref
			CSRHCompartmentData theComp, IRuleService
			Service = null)
		{
			// Duplicates are not checked, so calling this twice for the same compartment lists it
			// twice in the report.
			BulkCargoHolds.Add(theComp);
			return true;
		}

		/// <summary/>
		/// <param name="OtherCompartments">$P{task}(OtherCompartments) Source: MELVENIX.PluggableTasks.AList.AList PropertyType: GALDALOR.Nauticus.Hull.Model.CSRHCompartmentList EmitBindingOverride: true EmitVariable: false</param>
		/// <param name="theComp">$P{task}(theComp) Source: AnonymousObject PropertyType: GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData</param>
		public static bool SaveOther(ref

			CSRHCompartmentList
			OtherCompartments, ref
			CSRHCompartmentData
			theComp, IRuleService
			Service = null)
		{
			OtherCompartments.Add(theComp);
			return true;
		}

		///
		/// <summary>
		/// Task is designed for running from pluggable task Nauticus Hull.Complex Tasks.Link Task Diagram
		/// </summary>
		///
		/// <para language="cs">
		/// Task er beregnet til at blive kørt fra pluggable task Nauticus Hull.Complex Tasks.Link Task Diagram
		/// </para>
		/// <param name="theShip">$P{task}(ship) Source: MELVENIX.PluggableTasks.ShipInOutArgumentProperty PropertyType: Ship</param>
		public static bool RunLinkCompiled(ref

			Ship theShip, ref
			ListFramePosition theFrameTable, ref
			ListFramePosition Bhds, ref
			CSRHCompartmentList
			Compartments, ref
			object[] FrameNos, ref
			System.Boolean optListComp, ref
			System.Boolean optCrossSectCompOnly, IRuleService
			Service = null)
		{
			// Falls back to the shared service when the caller passes none, so Load_ship_data
			// always receives a non-null service.
			Service = Service ?? GlobalService;
			// cmpList and iC are locals here, so the filtered list and counter are not returned to
			// the caller.
			System.Collections.Generic.List<CSRHCompartmentData> cmpList = null;
			System.Int32 iC = 0;
			Load_ship_data(ref theShip, ref theFrameTable, ref Bhds, ref Compartments, ref FrameNos,
				ref optListComp, ref optCrossSectCompOnly, ref cmpList, ref iC, Service);
			return true;
		}
	}
}
