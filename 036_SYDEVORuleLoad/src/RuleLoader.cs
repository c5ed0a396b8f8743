/*
 * Loads a rule-load XML file into an in-memory document and keeps its first root element for later
 * queries. LoadXml has to succeed before the other methods do anything: the bounding-box and print
 * methods return immediately while no root is loaded. LoadDataSource reads the root through
 * GrapiRoot to build its records.
 */
using System;
using System.IO;
using GALDALOR.Belvara.TextLogger;

namespace SYDEVO.RuleLoad
{
    public class RuleLoader
    {
        private GRAPI.GRAPI2 grapiDoc;
        private GRAPI.GRAPIType grapiRoot;

        internal GRAPI.GRAPIType GrapiRoot
        {
            get { return grapiRoot; }
        }

        /// <summary>
        /// Leaves the ref arguments untouched when no file is loaded. Missing dimension, box or
        /// corner elements leave the corresponding coordinates at 0.
        /// </summary>
        public void GetXmlModelBoundingBox(ref double xmin, ref double ymin, ref double zmin,
                                           ref double xmax, ref double ymax, ref double zmax)
        {
            if (this.grapiRoot == null)
            {
                return;
            }

            var xmax1 = 0.0;
            var ymax1 = 0.0;
            var zmax1 = 0.0;

            var xmin1 = 0.0;
            var ymin1 = 0.0;
            var zmin1 = 0.0;

            if (this.grapiRoot.System2 != null && this.grapiRoot.System2.Count > 0 && this.grapiRoot.System2.First.MainDimensions != null && this.grapiRoot.System2.First.MainDimensions.Count > 0)
            {
                var mainDimensions = this.grapiRoot.System2.First.MainDimensions.First;
                if (mainDimensions.ModelBoundingBox != null && mainDimensions.ModelBoundingBox.Count > 0)
                {
                    var bbox = mainDimensions.ModelBoundingBox.First;
                    if (bbox.Pmax != null && bbox.Pmax.Count > 0)
                    {
                        var pMax = bbox.Pmax.First;
                        xmax1 = pMax.X.Value;
                        ymax1 = pMax.Y.Value;
                        zmax1 = pMax.Z.Value;
                    }

                    if (bbox.Pmin != null && bbox.Pmin.Count > 0)
                    {
                        var pMin = bbox.Pmin.First;
                        xmin1 = pMin.X.Value;
                        ymin1 = pMin.Y.Value;
                        zmin1 = pMin.Z.Value;
                    }
                }
            }

            // Each axis is sorted independently, so swapped corners still give min ≤ max. For
            // example, Pmax.X = -5 and Pmin.X = 10 give xmin -5 and xmax 10. A missing Pmax lets 0
            // take part, so Pmin.X = 10 gives xmin 0 and xmax 10.
            xmin = Math.Min(xmax1, xmin1);
            ymin = Math.Min(ymax1, ymin1);
            zmin = Math.Min(zmax1, zmin1);

            xmax = Math.Max(xmax1, xmin1);
            ymax = Math.Max(ymax1, ymin1);
            zmax = Math.Max(zmax1, zmin1);
        }

        /// <summary>
        /// Returns false only when the file does not exist. On success the root is the first GRAPI3
        /// entry. The final blank log line separates this entry from later output.
        /// </summary>
        public bool LoadXml(string fileName)
        {
            var retVal = false;

            Logger.Info(this, "{BEGIN LOADING RULELOADS}" + string.Format(" - {0}", fileName));

            if (File.Exists(fileName))
            {
                this.grapiDoc = GRAPI.GRAPI2.LoadFromFile(fileName);
                this.grapiRoot = this.grapiDoc.GRAPI3.First;
                retVal = true;

                Logger.Info(this, "{LOADED OK}");
            }
            else
            {
                Logger.Info(this, string.Format("File does not exist!: {0}", fileName));
            }

            if (retVal == false)
            {
                Logger.Info(this, string.Format("Failed to load loads from: {0}", fileName));
            }

            Logger.Info(this, string.Empty);

            return retVal;
        }

        /// <summary>
        /// Numbers the load conditions from 1 in file order. Only the first vertical bending-moment
        /// target of each condition is printed.
        /// </summary>
        public void PrintLoadToConsole()
        {
            if (this.grapiRoot == null)
            {
                return;
            }

            var no = 1;

            foreach (GRAPI.LoadConditionType loadSource in this.grapiRoot.System2.First.LoadConditions.First.LoadCondition)
            {
                Console.WriteLine();
                Console.WriteLine("LOAD: {0}", no);
                Console.WriteLine("Description: {0}", loadSource.Description.Value);
                Console.WriteLine("DesignCondition: {0}", loadSource.DesignCondition.Value);
                Console.WriteLine("Draught: {0}", loadSource.Draught.Value.ToString());

                if (loadSource.TargetValues.Count > 0)
                {
                    var targetValues = loadSource.TargetValues.First;
                    Console.WriteLine("Target: x = {0}, Fy = {1}, Fz = {2}, My = {3}, Mz = {4}", targetValues.x.Value, targetValues.Fy.Value, targetValues.Fz.Value, targetValues.My.Value, targetValues.Mz.Value);
                }

                if (loadSource.TargetValuesTank.Count > 0)
                {
                    var targetValuesTank = loadSource.TargetValuesTank.First;

                    if (targetValuesTank.BendingMoment_Mxy.Count > 0)
                    {
                        Console.WriteLine("BENDING MOMENT");
                        Console.WriteLine("ApplyTargetValue: {0}", targetValuesTank.BendingMoment_Mxy.First.ApplyTargetValue.Value);
                        Console.WriteLine("TargetValueRange: {0}", targetValuesTank.BendingMoment_Mxy.First.TargetValueRange.Value);
                        Console.WriteLine("F_c:              {0}", targetValuesTank.BendingMoment_Mxy.First.F_c.Value);
                        Console.WriteLine("x_max:            {0}", targetValuesTank.BendingMoment_Mxy.First.x_max.Value);
                        Console.WriteLine("x_min:            {0}", targetValuesTank.BendingMoment_Mxy.First.x_min.Value);
                    }
                }

                no++;
            }
        }
    }
}
