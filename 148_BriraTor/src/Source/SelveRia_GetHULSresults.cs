/*
 * Reads stored hull girder ultimate and residual strength results from an HDF5 file for a list of
 * frames and files them into three group tables. RunLinkCompiled drives the work. It first sets up
 * the ship's cross sections, a frame table and fresh tables. Then, for each frame, it finds the
 * cross section and its HDF5 group paths and reads the intact results; only when those exist does
 * it read collision and grounding damage results, damaged panel lists and cross-section main data.
 * The helper methods share state only through the locals RunLinkCompiled passes them by ref, so
 * their call order matters: collision rows must be copied before grounding rows are appended, and
 * the cross-section properties table is written once per run through the bCSdone flag. Frames
 * without intact results produce a warning instead of table entries.
 */
namespace BriraTor.Source
{
    using System; 
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
    using RuleInterfaces.MELVENIX_RV5;
    using Scripting;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.BRIX.Rules.Tasks;

    /// <summary>
    /// Every method is static and returns true as written, and the class declares no fields, so all
    /// state lives in the ref arguments passed from RunLinkCompiled.
    /// </summary>
    public class SelveRia_GetHULSresults: global::GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// The first activity in this group.
        /// </summary>
        public static bool DeclareAndInit8adbb820_601f_4ba4_b069_92b14d751760(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabIntactResults, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDamageResults, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDamCSResults, ref global::GALDALOR.Nauticus.Hull.Model.CrossSectionCollection theCS, ref global::GALDALOR.Nauticus.Hull.Model.FrameTable theFT, ref bool bCSdone, global::GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {
theCS=new GALDALOR.Nauticus.Hull.Model.CrossSectionCollection(theShip);
// The collection built on the line above is replaced here, so theCS ends up as the ship's own
// CrossSections collection, which SetPaths searches by frame name.
theCS=theShip.CrossSections;
// The frame table turns frame names into positions in SetPaths.
theFT=new GALDALOR.Nauticus.Hull.Model.FrameTable(theShip);
// Because these are ref parameters, the caller's three tables are replaced by new empty ones, so
// entries they held before the run are not kept in them.
GrTabIntactResults=new GALDALOR.ShipRules.Common.GroupTable();
GrTabDamageResults=new GALDALOR.ShipRules.Common.GroupTable();
GrTabDamCSResults=new GALDALOR.ShipRules.Common.GroupTable();
// Cleared so that the first frame with intact results writes the cross-section properties table in
// Add_GroupEntries.
bCSdone=false;
return true;

        }
        public static bool SetPaths(ref global::GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref  string CSGroup, ref  string CollisionGroup, ref  string GroundingGroup, ref  string IntactGroup, ref  string xPos, ref  double XPosInmm, ref global::GALDALOR.Nauticus.Hull.Model.CrossSectionCollection theCS, ref global::GALDALOR.Nauticus.Hull.Model.FrameTable theFT, ref global::RuleInterfaces.MELVENIX_RV5.ListFinalResultsIntact IntactResults, ref global::RuleInterfaces.MELVENIX_RV5.ListFinalResultsDamage DamageResults, ref global::RuleInterfaces.MELVENIX_RV5.ListIncrementalMethodMainData MainCSdata, ref global::GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ListHgDamageInterface DamPanels, global::GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {
// xPos is a frame name from the caller's list, and both the cross section and the millimetre
// position are looked up from it.
crossSection= theCS.GetCrossectionAtPos(xPos);
XPosInmm=theFT.GetPosOfFrameNo(xPos);
// Example: for a cross section named CS1 the paths become HGUltimateStrength/CS1 for the main data
// and HGUltimateStrength/CS1/Collision, /Grounding and /Intact for the three result sets.
CSGroup="HGUltimateStrength" + "/" + crossSection.GetCrossSectionName();
CollisionGroup="HGUltimateStrength" + "/" + crossSection.GetCrossSectionName() + "/Collision";
GroundingGroup="HGUltimateStrength" + "/" + crossSection.GetCrossSectionName() + "/Grounding";
IntactGroup="HGUltimateStrength" + "/" + crossSection.GetCrossSectionName() + "/Intact";
// Fresh lists are made per frame so a previous frame's results are not handed to this frame's HDF5
// reads as their starting lists.
IntactResults=new RuleInterfaces.MELVENIX_RV5.ListFinalResultsIntact();
DamageResults=new RuleInterfaces.MELVENIX_RV5.ListFinalResultsDamage();
MainCSdata=new RuleInterfaces.MELVENIX_RV5.ListIncrementalMethodMainData();
DamPanels=new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ListHgDamageInterface();
return true;

        }
        public static bool SaveCollision(ref global::RuleInterfaces.MELVENIX_RV5.ListFinalResultsDamage DamageResults, ref global::RuleInterfaces.MELVENIX_RV5.ListFinalResultsDamage DamageArray, ref  int i, global::GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {
// DamageArray is created anew here each frame, so this is where the frame's combined damage list
// starts; SaveGrounding relies on it already existing.
DamageArray=new RuleInterfaces.MELVENIX_RV5.ListFinalResultsDamage();
i=0;
while ((i < DamageResults.Count))
{
DamageArray.Add(DamageResults[i]);
i=(i + 1);
}
// DamageResults is reset so the grounding read is given an empty list rather than the collision
// rows just copied.
DamageResults=new RuleInterfaces.MELVENIX_RV5.ListFinalResultsDamage();
return true;

        }
        public static bool Find_max_Z_value(ref global::GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ListHgDamageInterface DamPanels, ref  int iDP, ref  double Z_max, global::GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {
// Starting from 0 means an empty panel list gives Z_max 0, and only positive zEnd values can raise
// it.
Z_max=0;
iDP=0;
while ((iDP < DamPanels.Count))
{
if ((DamPanels[iDP].zEnd > Z_max)) 
{
Z_max=DamPanels[iDP].zEnd;
}
iDP=(iDP + 1);
}
// The maximum is divided by 1000; for example a largest zEnd of 12500 gives 12.5.
Z_max=(Z_max / 1000);
// The panel list is emptied so the grounding panel read that follows receives an empty list, not
// the collision panels.
DamPanels.Clear();
return true;

        }
        public static bool SaveGrounding(ref global::RuleInterfaces.MELVENIX_RV5.ListFinalResultsDamage DamageResults, ref global::RuleInterfaces.MELVENIX_RV5.ListFinalResultsDamage DamageArray, ref  int i, global::GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {
// Unlike SaveCollision, this appends to the existing DamageArray without creating it, so it must
// run after SaveCollision in the same frame; the list then holds collision rows first and
// grounding rows after them.
i=0;
while ((i < DamageResults.Count))
{
DamageArray.Add(DamageResults[i]);
i=(i + 1);
}
return true;

        }
        public static bool Find_maz_Y_value(ref global::GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ListHgDamageInterface DamPanels, ref  int iDP, ref  double Y_max, global::GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {
// Same rule as Find_max_Z_value but on yEnd: an empty list or no positive yEnd gives 0, and a
// largest yEnd of 4200 gives 4.2.
Y_max=0;
iDP=0;
while ((iDP < DamPanels.Count))
{
if ((DamPanels[iDP].yEnd > Y_max)) 
{
Y_max=DamPanels[iDP].yEnd;
}
iDP=(iDP + 1);
}
// Unlike the Z search, the panel list is not cleared here; SetPaths makes a new one for the next
// frame.
Y_max=(Y_max / 1000);
return true;

        }
        public static bool SaveCrossSectionData(ref global::RuleInterfaces.MELVENIX_RV5.ListIncrementalMethodMainData MainCSdata, ref global::BriraTor.Interfaces.ListCS4HULS HULLSCS, ref  int i, ref  double Z_max, ref  double Y_max, ref global::BriraTor.Interfaces.CS4HULS HCS, global::GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {
// A new list is made on each call, so only the current frame's rows are kept.
HULLSCS=new BriraTor.Interfaces.ListCS4HULS();
// Row 0 of the main data is skipped; with three rows two entries are made, and with one row or
// none the list stays empty.
i=1;
while ((i < MainCSdata.Count))
{
HCS=new BriraTor.Interfaces.CS4HULS();
// Row 1 is tagged as the collision case with the Z limit and row 2 as the grounding case with the
// Y limit; any later row leaves Cond and YZ_limit as a new CS4HULS has them.
if ((i == 1)) 
{
HCS.Cond="Collision";
HCS.YZ_limit=Z_max;
}
else 
{
if ((i == 2)) 
{
HCS.Cond="Grounding";
HCS.YZ_limit=Y_max;
}
}
// The remaining properties are copied from the same row for every entry, whatever its case.
HCS.I_H=MainCSdata[i].I_y_n50;
HCS.Z_B=MainCSdata[i].Z_B_n50;
HCS.Z_D=MainCSdata[i].Z_D_n50;
HCS.z_NA=MainCSdata[i].zn;
HCS.B_Dam=MainCSdata[i].BreadthDamage;
HCS.H_Dam=MainCSdata[i].HeightDamage;
HCS.CS_area=MainCSdata[i].AreaCapacityModels;
HULLSCS.Add(HCS);
i=(i + 1);
}
return true;

        }
        public static bool Add_GroupEntries(ref global::GALDALOR.ShipRules.Common.GroupTable GrTabIntactResults, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDamageResults, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDamCSResults, ref  string xPos, ref  double XPosInmm, ref  string PosInfo, ref global::RuleInterfaces.MELVENIX_RV5.ListFinalResultsIntact IntactResults, ref global::RuleInterfaces.MELVENIX_RV5.ListFinalResultsDamage DamageArray, ref global::BriraTor.Interfaces.ListCS4HULS HULLSCS, ref global::GALDALOR.ShipRules.Common.GroupEntry GrTabIntact, ref global::GALDALOR.ShipRules.Common.GroupEntry GrTabDamage, ref global::GALDALOR.ShipRules.Common.GroupEntry GrTabDamCS, ref  bool bCSdone, global::GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {
// These new entries are replaced by the ones AddGroupEntry returns below.
GrTabIntact=new GALDALOR.ShipRules.Common.GroupEntry();
GrTabDamage=new GALDALOR.ShipRules.Common.GroupEntry();
GrTabDamCS=new GALDALOR.ShipRules.Common.GroupEntry();
// Example: frame 45 at 12000 mm gives "Frame 45   (12000 mm from A.P.)", which heads the frame's
// entry in both the intact and damage tables.
PosInfo="Frame " + xPos + "" + "   " + "(" + XPosInmm + "" + " " + "mm from A.P." + ")";
GrTabIntact=GrTabIntactResults.AddGroupEntry(PosInfo,null);
GrTabDamage=GrTabDamageResults.AddGroupEntry(PosInfo,null);
// Intact and damage results sit one level below the frame heading, and the damage list holds
// collision and grounding rows together.
GrTabIntact.AddGroupEntry("Hull Girder Ultimate Strength",IntactResults.ToArray());
GrTabDamage.AddGroupEntry("Hull Girder Residual Strength",DamageArray.ToArray());
// Cross-section properties are written once per run, from the first frame that has intact results;
// HULLSCS from later frames is built but not added.
if ((bCSdone == false)) 
{
GrTabDamCS=GrTabDamCSResults.AddGroupEntry("Cross section properties",HULLSCS.ToArray());
bCSdone=true;
}
return true;

        }
        public static bool InfoMessageab9247c9_d920_4f6e_8a3f_cd02e6fc3ff5(ref global::Allegro.TaskExecution.RuleErrorList ErrorList, ref  string xPos, global::GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {
// The same text goes to the console and, as a warning, to the caller's error list.
Console.WriteLine(("No HULS calculations made for " + xPos + ""));
ErrorList.AddWarning(("No HULS calculations made for " + xPos + ""),"",null);
return true;

        }
        public static bool DebugInfoce5dd755_a0ef_4449_b27a_41faedfac6ad(global::GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {
// Printed once, after every frame in the list has been handled.
Console.WriteLine("HULS results read.");
return true;

        }
        /// <summary>
        /// Code for the link: 'RunLink'.
        /// </summary>
        /// <param name="theShip">The parameter is available in rule library as  Ship</param>
        /// <param name="crossSection">The parameter is available in rule library as  CrossSection</param>
        /// <param name="theFrames">The parameter is available in rule library as  ListString</param>
        /// <param name="HDF5Path">The parameter is available in rule library as  String</param>
        /// <param name="GrTabIntactResults">The parameter is available in rule library as  GroupTable</param>
        /// <param name="GrTabDamageResults">The parameter is available in rule library as  GroupTable</param>
        /// <param name="GrTabDamCSResults">The parameter is available in rule library as  GroupTable</param>
        /// <param name="ErrorList">The parameter is available in rule library as  RuleErrorList</param>
        public static bool RunLinkCompiled(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref global::GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref  global::Scripting.ListString theFrames, ref  string HDF5Path, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabIntactResults, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDamageResults, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDamCSResults, ref global::Allegro.TaskExecution.RuleErrorList ErrorList, global::GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {
            // Falls back to the inherited GlobalService when no service is passed in, and the
            // helpers receive this value.
            if (Service == null)
            {
                Service = GlobalService;
            }
// These locals carry state between the helper methods, which read and write them by ref.
string CSGroup="";
string CollisionGroup="";
string GroundingGroup="";
string IntactGroup="";
string xPos="";
double XPosInmm=0;
string PosInfo="";
global::GALDALOR.Nauticus.Hull.Model.CrossSectionCollection theCS=null;
global::GALDALOR.Nauticus.Hull.Model.FrameTable theFT=null;
global::RuleInterfaces.MELVENIX_RV5.ListFinalResultsIntact IntactResults=null;
global::RuleInterfaces.MELVENIX_RV5.ListFinalResultsDamage DamageResults=null;
global::RuleInterfaces.MELVENIX_RV5.ListFinalResultsDamage DamageArray=null;
global::RuleInterfaces.MELVENIX_RV5.ListIncrementalMethodMainData MainCSdata=null;
global::BriraTor.Interfaces.ListCS4HULS HULLSCS=null;
global::GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ListHgDamageInterface DamPanels=null;
global::GALDALOR.ShipRules.Common.GroupEntry GrTabIntact=null;
global::GALDALOR.ShipRules.Common.GroupEntry GrTabDamage=null;
global::GALDALOR.ShipRules.Common.GroupEntry GrTabDamCS=null;
bool bCSdone=false;
// Replaces the caller's three group tables with empty ones before any frame is read.
DeclareAndInit8adbb820_601f_4ba4_b069_92b14d751760(ref theShip, ref GrTabIntactResults, ref GrTabDamageResults, ref GrTabDamCSResults, ref theCS, ref theFT, ref bCSdone, Service);
{
int z;
int aa=theFrames.Count;
 for((z)=0;(z<aa);(z)++)
{
// Every frame passes through SetPaths, including frames with no results; it also overwrites the
// caller's crossSection, which therefore ends as the last frame's cross section.
xPos=theFrames[z];
SetPaths(ref crossSection, ref CSGroup, ref CollisionGroup, ref GroundingGroup, ref IntactGroup, ref xPos, ref XPosInmm, ref theCS, ref theFT, ref IntactResults, ref DamageResults, ref MainCSdata, ref DamPanels, Service);
{
// Each HDF5 read uses its own context: its inputs are stored under names, the reader's HDF5Group
// and ItemArrayName properties hold the names of those entries, and the list is taken back out
// afterwards.
DualRuleTaskExecutionContext BRIXContext6bd8d1726b0e4352ae7ab87f3d7b8dee=new DualRuleTaskExecutionContext();
BRIXContext6bd8d1726b0e4352ae7ab87f3d7b8dee["HDF5Path"]=HDF5Path;
BRIXContext6bd8d1726b0e4352ae7ab87f3d7b8dee["IntactGroup"]=IntactGroup;
BRIXContext6bd8d1726b0e4352ae7ab87f3d7b8dee["IntactResults"]=IntactResults;
BRIXContext6bd8d1726b0e4352ae7ab87f3d7b8dee["XPosInmm"]=XPosInmm;
new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() {HDF5Group="IntactGroup", HDF5Table="FinalResultsIntact", ItemArrayName="IntactResults", ItemType="Scripting.FinalResultsIntact", ReplaceKeyColumnIndex=(int) 0, ReplaceKeyVariableName="XPosInmm", RowCount=(int) -1, RowIndexFirst=(int) -1}.Execute(null,BRIXContext6bd8d1726b0e4352ae7ab87f3d7b8dee);
// The list is read back from the context by name, so the result is whatever the reader left in the
// IntactResults entry.
IntactResults=(global::RuleInterfaces.MELVENIX_RV5.ListFinalResultsIntact)BRIXContext6bd8d1726b0e4352ae7ab87f3d7b8dee["IntactResults"];
}
// Intact results decide whether the frame is processed at all; with none, no damage or
// cross-section data is read and a warning is added instead.
if ((IntactResults.Count > 0)) 
{
{
// s and iDP serve only as loop counters reused across the helpers, while Z_max and Y_max carry the
// panel limits into SaveCrossSectionData.
int s=0;
int iDP=0;
double Z_max=(double) 0;
double Y_max=(double) 0;
global::BriraTor.Interfaces.CS4HULS HCS=null;
DualRuleTaskExecutionContext BRIXContext80f56f286eeb4909ab9fcda79d1becfc=new DualRuleTaskExecutionContext();
BRIXContext80f56f286eeb4909ab9fcda79d1becfc["HDF5Path"]=HDF5Path;
BRIXContext80f56f286eeb4909ab9fcda79d1becfc["CollisionGroup"]=CollisionGroup;
BRIXContext80f56f286eeb4909ab9fcda79d1becfc["DamageResults"]=DamageResults;
BRIXContext80f56f286eeb4909ab9fcda79d1becfc["XPosInmm"]=XPosInmm;
// Collision damage results come from the Collision subgroup path set by SetPaths.
new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() {HDF5Group="CollisionGroup", HDF5Table="FinalResultsDamage", ItemArrayName="DamageResults", ItemType="Scripting.FinalResultsDamage", ReplaceKeyColumnIndex=(int) 0, ReplaceKeyVariableName="XPosInmm", RowCount=(int) -1, RowIndexFirst=(int) -1}.Execute(null,BRIXContext80f56f286eeb4909ab9fcda79d1becfc);
DamageResults=(global::RuleInterfaces.MELVENIX_RV5.ListFinalResultsDamage)BRIXContext80f56f286eeb4909ab9fcda79d1becfc["DamageResults"];
// Copies the collision rows into a new DamageArray and empties DamageResults before it goes to the
// grounding read.
SaveCollision(ref DamageResults, ref DamageArray, ref s, Service);
DualRuleTaskExecutionContext BRIXContexte48b18dfe4e94bd58ae0630c6e4c2f82=new DualRuleTaskExecutionContext();
BRIXContexte48b18dfe4e94bd58ae0630c6e4c2f82["HDF5Path"]=HDF5Path;
BRIXContexte48b18dfe4e94bd58ae0630c6e4c2f82["CollisionGroup"]=CollisionGroup;
BRIXContexte48b18dfe4e94bd58ae0630c6e4c2f82["DamPanels"]=DamPanels;
BRIXContexte48b18dfe4e94bd58ae0630c6e4c2f82["XPosInmm"]=XPosInmm;
new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() {HDF5Group="CollisionGroup", HDF5Table="damagedPanelsList", ItemArrayName="DamPanels", ItemType="GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgDamageInterface", ReplaceKeyColumnIndex=(int) 0, ReplaceKeyVariableName="XPosInmm", RowCount=(int) -1, RowIndexFirst=(int) -1}.Execute(null,BRIXContexte48b18dfe4e94bd58ae0630c6e4c2f82);
DamPanels=(global::GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ListHgDamageInterface)BRIXContexte48b18dfe4e94bd58ae0630c6e4c2f82["DamPanels"];
// Z_max comes from the collision panels, and this call also empties DamPanels before the grounding
// panel read.
Find_max_Z_value(ref DamPanels, ref iDP, ref Z_max, Service);
DualRuleTaskExecutionContext BRIXContexte73383df3c914e138f438ed3ada1b446=new DualRuleTaskExecutionContext();
BRIXContexte73383df3c914e138f438ed3ada1b446["HDF5Path"]=HDF5Path;
BRIXContexte73383df3c914e138f438ed3ada1b446["GroundingGroup"]=GroundingGroup;
BRIXContexte73383df3c914e138f438ed3ada1b446["DamageResults"]=DamageResults;
BRIXContexte73383df3c914e138f438ed3ada1b446["XPosInmm"]=XPosInmm;
new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() {HDF5Group="GroundingGroup", HDF5Table="FinalResultsDamage", ItemArrayName="DamageResults", ItemType="Scripting.FinalResultsDamage", ReplaceKeyColumnIndex=(int) 0, ReplaceKeyVariableName="XPosInmm", RowCount=(int) -1, RowIndexFirst=(int) -1}.Execute(null,BRIXContexte73383df3c914e138f438ed3ada1b446);
DamageResults=(global::RuleInterfaces.MELVENIX_RV5.ListFinalResultsDamage)BRIXContexte73383df3c914e138f438ed3ada1b446["DamageResults"];
// Appends the grounding rows after the collision rows in DamageArray.
SaveGrounding(ref DamageResults, ref DamageArray, ref s, Service);
DualRuleTaskExecutionContext BRIXContext7a95ac8be8194aba8587b41b0a253cfe=new DualRuleTaskExecutionContext();
BRIXContext7a95ac8be8194aba8587b41b0a253cfe["HDF5Path"]=HDF5Path;
BRIXContext7a95ac8be8194aba8587b41b0a253cfe["GroundingGroup"]=GroundingGroup;
BRIXContext7a95ac8be8194aba8587b41b0a253cfe["DamPanels"]=DamPanels;
BRIXContext7a95ac8be8194aba8587b41b0a253cfe["XPosInmm"]=XPosInmm;
new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() {HDF5Group="GroundingGroup", HDF5Table="damagedPanelsList", ItemArrayName="DamPanels", ItemType="GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgDamageInterface", ReplaceKeyColumnIndex=(int) 0, ReplaceKeyVariableName="XPosInmm", RowCount=(int) -1, RowIndexFirst=(int) -1}.Execute(null,BRIXContext7a95ac8be8194aba8587b41b0a253cfe);
DamPanels=(global::GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ListHgDamageInterface)BRIXContext7a95ac8be8194aba8587b41b0a253cfe["DamPanels"];
// Y_max comes from the grounding panels only.
Find_maz_Y_value(ref DamPanels, ref iDP, ref Y_max, Service);
DualRuleTaskExecutionContext BRIXContextb2a546d16f0b437caf225909473a62fa=new DualRuleTaskExecutionContext();
BRIXContextb2a546d16f0b437caf225909473a62fa["HDF5Path"]=HDF5Path;
BRIXContextb2a546d16f0b437caf225909473a62fa["CSGroup"]=CSGroup;
BRIXContextb2a546d16f0b437caf225909473a62fa["MainCSdata"]=MainCSdata;
BRIXContextb2a546d16f0b437caf225909473a62fa["XPosInmm"]=XPosInmm;
// Main cross-section data is read from the cross section's own group, not from a case subgroup.
new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() {HDF5Group="CSGroup", HDF5Table="IncrementalMainData", ItemArrayName="MainCSdata", ItemType="Scripting.IncrementalMethodMainData", ReplaceKeyColumnIndex=(int) 0, ReplaceKeyVariableName="XPosInmm", RowCount=(int) -1, RowIndexFirst=(int) -1}.Execute(null,BRIXContextb2a546d16f0b437caf225909473a62fa);
MainCSdata=(global::RuleInterfaces.MELVENIX_RV5.ListIncrementalMethodMainData)BRIXContextb2a546d16f0b437caf225909473a62fa["MainCSdata"];
// Needs both Z_max and Y_max, so it must come after both panel reads.
SaveCrossSectionData(ref MainCSdata, ref HULLSCS, ref s, ref Z_max, ref Y_max, ref HCS, Service);
// Files this frame's results under its heading; it must come last because it uses the DamageArray
// and HULLSCS built above.
Add_GroupEntries(ref GrTabIntactResults, ref GrTabDamageResults, ref GrTabDamCSResults, ref xPos, ref XPosInmm, ref PosInfo, ref IntactResults, ref DamageArray, ref HULLSCS, ref GrTabIntact, ref GrTabDamage, ref GrTabDamCS, ref bCSdone, Service);
}
}
else 
{
InfoMessageab9247c9_d920_4f6e_8a3f_cd02e6fc3ff5(ref ErrorList, ref xPos, Service);
}
}
}
DebugInfoce5dd755_a0ef_4449_b27a_41faedfac6ad(Service);
return true;

        }
    }
}
