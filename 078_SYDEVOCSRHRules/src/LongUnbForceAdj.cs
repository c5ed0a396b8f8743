/*
 * Spreads a nonzero unbalanced longitudinal force over the nodes where a set of elements cross one
 * section position, and writes the result as x-direction point loads. The constructor sums the
 * elements' cross-sectional areas at that position once. Execute then asks CalculateFxAdjustments
 * for per-node totals, with each element's share coming from Fx, and saves one point load card per
 * node.
 */
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using GALDALOR.Belvara.TextLogger;
using SYDEVO.Base.Geometry;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.FE.ObjectModel.Vessel;
using System;
using System.Collections.Generic;

namespace SYDEVO.CSRH.Rules
{
	public class LongUnbForceAdj
	{
		private readonly double unbalancedLongitudinalForce;
		private readonly IList<Element> elementsToAdjustTo;
		private readonly double? axnet50;
		private readonly double sectionPosition;

		public LongUnbForceAdj(double unbalancedLongitudinalForce, IList<SYDEVO.FE.ObjectModel.Vessel.Element> elementsToAdjustTo, double sectionPosition)
		{
			this.unbalancedLongitudinalForce = unbalancedLongitudinalForce;
			this.elementsToAdjustTo = elementsToAdjustTo;
			this.sectionPosition = sectionPosition;
			// The total area is computed here so that Fx always has a denominator to divide by.
			this.axnet50 = CalculateAxnet50(this.elementsToAdjustTo, sectionPosition);
		}

		public double Fxunb
		{
			get
			{
				return this.unbalancedLongitudinalForce;
			}
		}
		
		
		public static double CalculateAxnet50(IList<Element> elementsOnSection, double sectionPosition)
		{
			double axnet50 = 0.0d;
			foreach(Element element in elementsOnSection)
			{
				Vector3d centroidLocationInGCS;
				double areaOfSolidness;
				// Only the returned area is summed; the centroid and solidness outputs are
				// discarded.
				axnet50 += element.CalculateCrossSectionalArea(sectionPosition, out centroidLocationInGCS, out areaOfSolidness);
			}
			
			return axnet50;
		}
		
		
		public void Execute(IWriteStream writer, int llc)
		{
			// for now we avoid applying 0 load = the model behavior is going to be affected by it
			if(this.unbalancedLongitudinalForce != 0)
			{
				double sectionPosition = this.sectionPosition;
				IList<Element> elementsToAdjust = this.elementsToAdjustTo;
				Dictionary<Node, Double> nodeAdjustments = this.CalculateFxAdjustments(sectionPosition, elementsToAdjust);
				foreach(var adj in nodeAdjustments)
				{
					// The whole adjustment goes into the x component, keyed by node id and load
					// case llc.
					var pointLoad = PointLoadCreator.CreatePointLoadInModelUnits(adj.Key.Id, llc, new Vector3d(adj.Value,0,0), null);
					writer.SaveCard(pointLoad);
				}
			}
		}
		
		/// <summary>
		/// A node shared by several elements accumulates the negated share of each one, so every
		/// entry opposes the unbalanced force.
		/// </summary>
		public Dictionary<Node, double> CalculateFxAdjustments(double x, IEnumerable<Element> elementsToAdjust)
       	{
       		Dictionary<Node, double> adjustments = new Dictionary<Node, double>(); 
			foreach(Element element in elementsToAdjust)
			{
				// This is computed once per element and then subtracted at each of its nodes on x;
				// an element with no nodes there contributes nothing.
				double fx = Fx(element);
				foreach(Node node in element.GetNodesOnX(x))
				{
					if(!adjustments.ContainsKey(node))
					{
						adjustments[node] = 0.0d;
					}
					
					adjustments[node] -= fx;
				}
			}
			return adjustments;
       	}
       	
       	public double Ajnet50(Element element, double sectionPosition)
		{
			Vector3d centroidLocationInGCS;
			double areaOfSolidness;
			return element.CalculateCrossSectionalArea(sectionPosition, out centroidLocationInGCS, out areaOfSolidness);
		}

		public double Fx(Element element)
		{
			if(this.axnet50.HasValue)
			{
				// The element's fraction of the total area is split evenly over its Nj nodes,
				// using the stored section position rather than a caller's x. For example, with
				// Fxunb 100, an area of 2 out of a total of 5, and 2 nodes, each node gets 20
				// before negation.
				return this.Fxunb * this.Ajnet50(element, sectionPosition) / (this.axnet50.Value * Nj(element));
			}
			else
			{
				throw new NotSupportedException("Fx being called without section area being calcualted is not allowed)");
			}
		}
		
		
		/// <summary>
		/// Every branch returns the count of the element's nodes on the section; types other than
		/// Beam and FlatShell also log a debug message.
		/// </summary>
		public int Nj(Element element)
       	{
       		if(element is Beam)
       		{
       			return element.GetNodesOnX(this.sectionPosition).Count;
       		}
       		else if(element is FlatShell)
       		{
       			return element.GetNodesOnX(this.sectionPosition).Count;
       		}
       		else
       		{
       			Logger.Debug(this, string.Format("Element type {0} is not supported.", element.GetType().Name));
       			return element.GetNodesOnX(this.sectionPosition).Count;
       		}
       	}	
       
	}
}
