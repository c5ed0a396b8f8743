// Stand-in for the hull application's FEM command helpers (GALDALOR.ShipRules.Common.FEMCommands_Compartments,
// FEMCommands_Containers, FEMCommands_HatchCovers, FEMCommands_LoadConditions and its HSR / MELVENIX_RV5 variants,
// absent host): reads of the CSIS
// container / hatch cover / loading-condition rows (lengths there in mm, returned in m) and sums of the container end
// forces the BDF plug-in's container load calculation writes into the rows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Linq;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;

namespace GALDALOR.ShipRules.Common
{
    /// <summary>Container length types (the CContainer row's mLength type).</summary>
    public static class MELVENIXContainerLengthEnum
    {
        public const int TEU20 = 0;
        public const int TEU40 = 1;
        public const int Container20 = TEU20;
        public const int Container40 = TEU40;
    }

    /// <summary>Where a hatch cover arrangement's stanchions (pillars) stand.</summary>
    public enum StanchionsPosEnum
    {
        OnDeckCorners = 0,
        UserDefined = 1
    }

    /// <summary>Rule loading-condition types of a CSIS loading condition.</summary>
    public enum RulesLCType
    {
        Normal = 0,
        Overpressure = 1
    }

    public static class FEMCommands_Compartments
    {
        /// <summary>CSIS compartment load type (10: containers).</summary>
        public static int GetCSISCompartmentLoadType(this CCompLoad compLoad) => compLoad.IsmLoadTypeNull() ? 0 : compLoad.mLoadType;

        public static string GetCSISCompartmentLoadContainerBayId(this CCompLoad compLoad) =>
            compLoad.IsrContainerBayNull() ? null : compLoad.rContainerBay;

        public static string GetCSISCompartmentLoadContainerArrId(this CCompLoad compLoad) =>
            compLoad.IsrContainerArrNull() ? null : compLoad.rContainerArr;

        public static double GetCSISContainerBayXAft(this CContainerBay bay) => bay.mXAft / 1000.0;

        public static double GetCSISContainerBayXFwd(this CContainerBay bay) => bay.mXFwd / 1000.0;

        public static bool GetCSISContainerBay40ft(this CContainerBay bay) => !bay.IsNull("m40ft") && bay.m40ft;
    }

    /// <summary>
    /// The loading-condition commands of a ship's rule loads: static reads of the CSIS load rows, and, per ship, the
    /// target hull-girder moments of a condition and the load-condition log.
    /// </summary>
    public class FEMCommands_LoadConditions
    {
        private readonly CsisShip ship;
        private readonly List<string> loadConditionIds = new List<string>();
        private string logDirectory;
        private XmlDocument loadsXml;

        public FEMCommands_LoadConditions(CsisShip ship)
        {
            this.ship = ship;
        }

        /// <summary>The ship's rule category number (its class notations' rule category).</summary>
        public int RuleCategory => ship == null ? 0 : (int)ship.ShipData.RuleCategoryEnum;

        /// <summary>When set, log text is kept in memory until it is written.</summary>
        public bool AccumulateLogContentInMemory { get; set; }

        public void SetLogDirectory(string directory) => logDirectory = directory;

        /// <summary>Adds a CSIS loading condition (by C_OID) to the conditions the log covers.</summary>
        public void AddCSISLoadConditionID(string id) => loadConditionIds.Add(id);

        /// <summary>Reads the rule-loads XML the log is made from.</summary>
        public void LoadXML(string path)
        {
            loadsXml = new XmlDocument();
            loadsXml.Load(path);
        }

        /// <summary>
        /// Writes LoadConditionLog.txt in the log directory: for each added condition, its id and the rule-loads XML
        /// elements that name it (by a loadcasename or id attribute equal to the condition's name or id).
        /// </summary>
        public void CopyLoadConditionsToXML()
        {
            var names = new Dictionary<string, string>();
            foreach (CLoadCondition lc in ship.CompAndLoads.DataSet.CLoadConditionTable)
                if (lc.RowState != DataRowState.Deleted && !lc.IsNull("C_OID") && !lc.IsmNameNull())
                    names[lc.C_OID] = lc.mName;
            var lines = new List<string>();
            foreach (var id in loadConditionIds)
            {
                names.TryGetValue(id, out var name);
                lines.Add(id + "\t" + name);
                if (loadsXml == null)
                    continue;
                foreach (XmlElement e in loadsXml.GetElementsByTagName("*"))
                {
                    var key = e.GetAttribute("loadcasename");
                    if (key.Length == 0)
                        key = e.GetAttribute("id");
                    if (key.Length > 0 && (key == id || key == name))
                        lines.Add("\t" + e.OuterXml);
                }
            }
            File.WriteAllLines(Path.Combine(logDirectory ?? ".", "LoadConditionLog.txt"), lines);
        }

        /// <summary>
        /// Reads a target string of position/target pairs "x1:t1;x2:t2" (invariant numbers) into the two lists; a
        /// text with no such pair adds nothing.
        /// </summary>
        public void ParsePositionsAndTargetsString(string text, List<double> positions, List<double> targets)
        {
            if (string.IsNullOrWhiteSpace(text))
                return;
            foreach (var pair in text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = pair.Split(':');
                if (parts.Length == 2
                    && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var position)
                    && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var target))
                {
                    positions.Add(position);
                    targets.Add(target);
                }
            }
        }

        /// <summary>
        /// The condition's target vertical bending moments: the positions and targets of its target VBM input (a
        /// plain number: one target at no given position), applied at the given positions.
        /// </summary>
        public void CalculateTargetVBM(CLoadCondition lc, List<double> positions, List<double> targets, List<double> applicationPositions, List<double> moments)
        {
            var text = lc.mTargetVBMstr;
            int first = targets.Count;
            ParsePositionsAndTargetsString(text, positions, targets);
            if (targets.Count == first && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var constant))
                targets.Add(constant);
            for (int i = first; i < targets.Count; i++)
            {
                applicationPositions.Add(i < positions.Count ? positions[i] : 0.0);
                moments.Add(targets[i]);
            }
        }

        public static int GetCSISCompartmentLoadType(CCompLoad compLoad) => FEMCommands_Compartments.GetCSISCompartmentLoadType(compLoad);

        /// <summary>The hatch cover arrangement a hatch cover load names.</summary>
        public static CHatchCoverArr GetCSISHatchCoverLoadHatchCoverArr(CHatchCoverLoad load, CompAndLoadsDS ds)
        {
            if (load == null || ds == null || load.IsrHatchCoverArrNull())
                return null;
            foreach (CHatchCoverArr arr in ds.CHatchCoverArrTable)
                if (arr.RowState != DataRowState.Deleted && arr.RowState != DataRowState.Detached && !arr.IsC_OIDNull() && arr.C_OID == load.rHatchCoverArr)
                    return arr;
            return null;
        }

        /// <summary>The condition's rule loading-condition type (its mRulesLCType).</summary>
        public static RulesLCType GetCSISLoadConditionType(CLoadCondition lc) =>
            lc.IsmRulesLCTypeNull() ? RulesLCType.Normal : (RulesLCType)lc.mRulesLCType;

        /// <summary>Hogging or sagging, from the condition's sagging flag.</summary>
        public static LoadingTypeEnum GetCSISLoadConditionCondition(CLoadCondition lc) =>
            !lc.IsmSaggingConditionNull() && lc.mSaggingCondition ? LoadingTypeEnum.Sagging : LoadingTypeEnum.Hogging;
    }

    public static class FEMCommands_HatchCovers
    {
        public static double GetHatchCoverArrangementXAft(this CHatchCoverArr arr) => arr.IsmXAftNull() ? 0 : arr.mXAft / 1000.0;

        public static double GetHatchCoverArrangementXFwd(this CHatchCoverArr arr) => arr.IsmXFwdNull() ? 0 : arr.mXFwd / 1000.0;

        public static double GetHatchCoverArrangementHeight(this CHatchCoverArr arr) => arr.IsNull("mHeight") ? 0 : arr.mHeight / 1000.0;

        public static double GetHatchCoverArrangementTotalWidth(this CHatchCoverArr arr) => arr.IsNull("mTotalWidth") ? 0 : arr.mTotalWidth / 1000.0;

        public static double GetHatchCoverArrangementWeight(this CHatchCoverArr arr) => arr.IsNull("mWeight") ? 0 : arr.mWeight;

        /// <summary>
        /// The transverse edges of the arrangement's hatch covers, from starboard to port: the total width split into
        /// mNoOfHatchCovers equal covers centred on the centre line (n + 1 values).
        /// </summary>
        public static void GetHatchCoverArrangementHatchCoversYpos(this CHatchCoverArr arr, List<double> yPos, bool fromPort)
        {
            int n = arr.IsmNoOfHatchCoversNull() ? 0 : arr.mNoOfHatchCovers;
            if (n <= 0)
                return;
            double width = GetHatchCoverArrangementTotalWidth(arr);
            for (int i = 0; i <= n; i++)
                yPos.Add(-width / 2.0 + width * i / n);
            if (fromPort)
                yPos.Reverse();
        }

        /// <summary>The arrangement's stoppers of one type whose y lies between y1 and y2.</summary>
        public static void GetHatchCoverArrangementStoppers(this CHatchCoverArr arr, int type, double y1, double y2, List<CStopper> stoppers)
        {
            double min = Math.Min(y1, y2), max = Math.Max(y1, y2);
            foreach (var s in arr.GetCStopperRows())
            {
                double y = GetStopperYPos(s);
                if (s.mType == type && y >= min && y <= max)
                    stoppers.Add(s);
            }
        }

        public static double GetStopperXPos(this CStopper stopper) => stopper.mXPos / 1000.0;

        public static double GetStopperYPos(this CStopper stopper) => stopper.mYPos / 1000.0;

        public static StanchionsPosEnum GetHatchCoverArrangementStanchionsPosInput(this CHatchCoverArr arr) =>
            arr.IsNull("mStanchionsPosInput") ? StanchionsPosEnum.OnDeckCorners : (StanchionsPosEnum)arr.mStanchionsPosInput;

        public static double GetHatchCoverArrangementStanchionPosAft(this CHatchCoverArr arr) => arr.mStanchionPosAft / 1000.0;

        public static double GetHatchCoverArrangementStanchionPosMid(this CHatchCoverArr arr) => arr.mStanchionPosMid / 1000.0;

        public static double GetHatchCoverArrangementStanchionPosFwd(this CHatchCoverArr arr) => arr.mStanchionPosFwd / 1000.0;
    }

    public static class FEMCommands_Containers
    {
        /// <summary>ISO container breadth [m].</summary>
        public static double GetContainerBreadth() => 2.438;

        /// <summary>ISO container length of a length type [m]: 40 ft or 20 ft.</summary>
        public static double GetContainerLength(int lengthType) => lengthType == MELVENIXContainerLengthEnum.TEU40 ? 12.192 : 6.058;

        public static double GetContainerArrangementAftX(this CContainerBay bay) => bay.mXAft / 1000.0;

        public static double GetContainerArrangementAftX(this CHatchCoverArr arr) => FEMCommands_HatchCovers.GetHatchCoverArrangementXAft(arr);

        public static int GetContainerLengthType(this CContainer c) => c.mLengthType;

        public static double GetContainerLength(this CContainer c) =>
            c.IsmLengthNull() ? GetContainerLength(c.mLengthType) : c.mLength / 1000.0;

        public static int GetContainerStack(this CContainer c) => c.mStack;

        public static double GetContainerMinY(this CContainer c) => c.mMinY / 1000.0;
        public static double GetContainerMaxY(this CContainer c) => c.mMaxY / 1000.0;
        public static double GetContainerMinZ(this CContainer c) => c.mMinZ / 1000.0;

        public static double GetContainerWeight(this CContainer c) => c.mWeight;
        public static double GetContainerWeightAft(this CContainer c) => c.mWeightAft;
        public static double GetContainerWeightFwd(this CContainer c) => c.mWeightFwd;

        public static bool GetContainerRelevantAft(this CContainer c) => !c.IsNull("mRelevantAft") && c.mRelevantAft;
        public static bool GetContainerRelevantFwd(this CContainer c) => !c.IsNull("mRelevantFwd") && c.mRelevantFwd;

        // Centres of gravity [m]: the container box's centre; for a 20 ft row the centre of its aft or fwd half.
        public static double GetContainerCGx(this CContainer c, double arrangementAftX) => arrangementAftX + (c.mMinX + c.mMaxX) / 2000.0;
        public static double GetContainerCGy(this CContainer c) => (c.mMinY + c.mMaxY) / 2000.0;
        public static double GetContainerCGz(this CContainer c) => (c.mMinZ + c.mMaxZ) / 2000.0;
        public static double GetContainerCGxAft(this CContainer c, double arrangementAftX) => arrangementAftX + (3 * c.mMinX + c.mMaxX) / 4000.0;
        public static double GetContainerCGyAft(this CContainer c) => GetContainerCGy(c);
        public static double GetContainerCGzAft(this CContainer c) => GetContainerCGz(c);
        public static double GetContainerCGxFwd(this CContainer c, double arrangementAftX) => arrangementAftX + (c.mMinX + 3 * c.mMaxX) / 4000.0;
        public static double GetContainerCGyFwd(this CContainer c) => GetContainerCGy(c);
        public static double GetContainerCGzFwd(this CContainer c) => GetContainerCGz(c);

        public static double GetContainerFx(this CContainer c) => c.mFxAft + c.mFxFwd;
        public static double GetContainerFy(this CContainer c) => c.mFyAft + c.mFyFwd;
        public static double GetContainerFyAft(this CContainer c) => c.mFyAft;
        public static double GetContainerFyFwd(this CContainer c) => c.mFyFwd;
        public static double GetContainerFzAft(this CContainer c) => c.mFzAft;
        public static double GetContainerFzFwd(this CContainer c) => c.mFzFwd;

        // Sums over containers; with a length type, over the containers of that type only.
        private static double Sum(IEnumerable<CContainer> cs, Func<CContainer, double> f, int? lengthType = null) =>
            cs.Where(c => lengthType == null || c.mLengthType == lengthType.Value).Sum(f);

        public static double GetContainersFx(this IEnumerable<CContainer> cs) => Sum(cs, c => c.mFxAft + c.mFxFwd);
        public static double GetContainersFy(this IEnumerable<CContainer> cs) => Sum(cs, c => c.mFyAft + c.mFyFwd);
        public static double GetContainersFz(this IEnumerable<CContainer> cs) => Sum(cs, c => c.mFzAft + c.mFzFwd);
        public static double GetContainersFxAft(this IEnumerable<CContainer> cs) => Sum(cs, c => c.mFxAft);
        public static double GetContainersFxFwd(this IEnumerable<CContainer> cs) => Sum(cs, c => c.mFxFwd);
        public static double GetContainersFyAft(this IEnumerable<CContainer> cs, int lengthType) => Sum(cs, c => c.mFyAft, lengthType);
        public static double GetContainersFyFwd(this IEnumerable<CContainer> cs, int lengthType) => Sum(cs, c => c.mFyFwd, lengthType);
        public static double GetContainersFzAft(this IEnumerable<CContainer> cs) => Sum(cs, c => c.mFzAft);
        public static double GetContainersFzFwd(this IEnumerable<CContainer> cs) => Sum(cs, c => c.mFzFwd);
        public static double GetContainersFzAft(this IEnumerable<CContainer> cs, int lengthType) => Sum(cs, c => c.mFzAft, lengthType);
        public static double GetContainersFzFwd(this IEnumerable<CContainer> cs, int lengthType) => Sum(cs, c => c.mFzFwd, lengthType);
        public static double GetContainersFzlAft(this IEnumerable<CContainer> cs) => Sum(cs, c => c.mFzlAft);
        public static double GetContainersFzlFwd(this IEnumerable<CContainer> cs) => Sum(cs, c => c.mFzlFwd);
        public static double GetContainersFzlAft(this IEnumerable<CContainer> cs, int lengthType) => Sum(cs, c => c.mFzlAft, lengthType);
        public static double GetContainersFzlFwd(this IEnumerable<CContainer> cs, int lengthType) => Sum(cs, c => c.mFzlFwd, lengthType);
        public static double GetContainersFztAft(this IEnumerable<CContainer> cs) => Sum(cs, c => c.mFztAft);
        public static double GetContainersFztFwd(this IEnumerable<CContainer> cs) => Sum(cs, c => c.mFztFwd);
        public static double GetContainersFztAft(this IEnumerable<CContainer> cs, int lengthType) => Sum(cs, c => c.mFztAft, lengthType);
        public static double GetContainersFztFwd(this IEnumerable<CContainer> cs, int lengthType) => Sum(cs, c => c.mFztFwd, lengthType);

        public static void GetContainersInContainerArr(this CContainerArr arr, List<CContainer> containers) =>
            containers.AddRange(arr.GetCContainerRows());

        /// <summary>Orders containers by stack, then tier from the bottom.</summary>
        public static void SortContainers(this List<CContainer> containers) =>
            containers.Sort((a, b) => a.mStack != b.mStack ? a.mStack.CompareTo(b.mStack) : a.mTier.CompareTo(b.mTier));

        /// <summary>The stack's containers from the bottom tier up.</summary>
        public static void GetContainersInStack(this CContainerArr arr, int stack, List<CContainer> containers) =>
            containers.AddRange(arr.GetCContainerRows().Where(c => c.mStack == stack).OrderBy(c => c.mTier));

        public static int GetContainerArrangementMinStackNo(this CContainerArr arr)
        {
            var rows = arr.GetCContainerRows();
            return rows.Length == 0 ? 0 : rows.Min(c => c.mStack);
        }

        public static int GetContainerArrangementMaxStackNo(this CContainerArr arr)
        {
            var rows = arr.GetCContainerRows();
            return rows.Length == 0 ? -1 : rows.Max(c => c.mStack);
        }

        /// <summary>
        /// The lowest containers of a stack that carry its aft and its fwd end (a 40 ft container carries both), with
        /// their indexes in the stack from the bottom; null and -1 where none does.
        /// </summary>
        public static void GetBottomContainersInStack(this CContainerArr arr, int stack, out CContainer bottomAft, out CContainer bottomFwd,
            out int aftIndex, out int fwdIndex)
        {
            var inStack = new List<CContainer>();
            GetContainersInStack(arr, stack, inStack);
            bottomAft = bottomFwd = null;
            aftIndex = fwdIndex = -1;
            for (int i = 0; i < inStack.Count; i++)
            {
                var c = inStack[i];
                bool is40 = c.mLengthType == MELVENIXContainerLengthEnum.TEU40;
                if (bottomAft == null && (is40 || GetContainerRelevantAft(c)))
                {
                    bottomAft = c;
                    aftIndex = i;
                }
                if (bottomFwd == null && (is40 || GetContainerRelevantFwd(c)))
                {
                    bottomFwd = c;
                    fwdIndex = i;
                }
            }
        }

        /// <summary>The arrangement's containers whose transverse centre lies in (yMin, yMax].</summary>
        public static void GetContainersInsideYRange(this CContainerArr arr, double yMin, double yMax, List<CContainer> containers)
        {
            foreach (var c in arr.GetCContainerRows())
            {
                double y = GetContainerCGy(c);
                if (y > yMin && y <= yMax)
                    containers.Add(c);
            }
        }

        /// <summary>The stacks of the arrangement that stand inside the hatch cover's transverse extent; their count.</summary>
        public static int GetValidStacksForNewContainerOnHatch(this CHatchCoverArr hatchCoverArr, CContainerArr containerArr, List<int> validStacks)
        {
            double half = hatchCoverArr.GetHatchCoverArrangementTotalWidth() / 2.0;
            foreach (var c in containerArr.GetCContainerRows().OrderBy(c => c.mStack))
            {
                double y = GetContainerCGy(c);
                if ((half <= 0 || Math.Abs(y) <= half) && !validStacks.Contains(c.mStack))
                    validStacks.Add(c.mStack);
            }
            return validStacks.Count;
        }

        // Load points [m] of a container on its bottom corners (both sides) at the bay stations.
        private static void BottomCorners(CContainer c, double x, List<Vector> points)
        {
            points.Add(new Vector(x, GetContainerMinY(c), GetContainerMinZ(c)));
            points.Add(new Vector(x, GetContainerMaxY(c), GetContainerMinZ(c)));
        }

        /// <summary>The container's bottom corners at the aft group end xAft.</summary>
        public static void GetContainerEndPointsAft(this CContainer c, double xAft, double xMid, List<Vector> points) => BottomCorners(c, xAft, points);

        /// <summary>The container's bottom corners at the fwd group end xFwd.</summary>
        public static void GetContainerEndPointsFwd(this CContainer c, double xMid, double xFwd, List<Vector> points) => BottomCorners(c, xFwd, points);

        /// <summary>The container's bottom corners at the aft end, mid station and fwd end of the bay.</summary>
        public static void GetContainerBottomPoints(this CContainer c, double xAft, double xMid, double xFwd, List<Vector> aft, List<Vector> mid, List<Vector> fwd)
        {
            BottomCorners(c, xAft, aft);
            BottomCorners(c, xMid, mid);
            BottomCorners(c, xFwd, fwd);
        }

        /// <summary>The port-side load points: bottom corners at the aft end, the mid station and the fwd end.</summary>
        public static void GetContainerSidePointsPo(this CContainer c, double xAft, double xMid, double xFwd,
            List<Vector> basePoints, List<Vector> sidePoints, List<Vector> endPoints) => GetContainerBottomPoints(c, xAft, xMid, xFwd, basePoints, sidePoints, endPoints);

        /// <summary>The starboard-side load points: bottom corners at the aft end, the mid station and the fwd end.</summary>
        public static void GetContainerSidePointsSb(this CContainer c, double xAft, double xMid, double xFwd,
            List<Vector> basePoints, List<Vector> sidePoints, List<Vector> endPoints) => GetContainerBottomPoints(c, xAft, xMid, xFwd, basePoints, sidePoints, endPoints);
    }
}

namespace GALDALOR.ShipRules.HSR
{
    /// <summary>The loading-condition commands of the HSR (CSR-H) rule loads.</summary>
    public class HSRFEMCommands_LoadConditions : GALDALOR.ShipRules.Common.FEMCommands_LoadConditions
    {
        public HSRFEMCommands_LoadConditions(CsisShip ship) : base(ship) { }
    }
}

namespace GALDALOR.ShipRules.MELVENIX_RV5
{
    /// <summary>The loading-condition commands of the MELVENIX RV5 rule loads.</summary>
    public class MELVENIX_RV5FEMCommands_LoadConditions : GALDALOR.ShipRules.Common.FEMCommands_LoadConditions
    {
        public MELVENIX_RV5FEMCommands_LoadConditions(CsisShip ship) : base(ship) { }
    }
}
