/*
 * Computes steel coil load results for one compartment and writes them into an ISteelCoilOutput.
 * Every formula is delegated to the rule library reached through Rules. RunLinkCompiled first
 * obtains n2, and only when n2 is positive does it continue. It then computes the coil centre of
 * gravity, runs either the inner bottom chain or the hopper side chain as selected by
 * input.IsInnerBottom, and finally computes l_lp, K1 and K3. The steps pass data mainly through
 * fields of output rather than through their ref parameters, so later steps read what earlier
 * steps stored there and the call order in RunLinkCompiled must be kept. Each step method returns
 * true unconditionally.
 */
using Allegro.TaskExecution;
using System.Threading.Tasks;
using GALDALOR.ShipRules.Common;


using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CrossSection;
using RuleInterfaces.CSRH;


namespace Scripting
{
 /// <summary>
 /// Holds static step methods, each of which calls one or more rule functions and copies their
 /// results into output; the class keeps no state of its own beyond the Rules accessor.
 /// </summary>
 public class CCSRHPrescriptive_SteelCoilLoads : TaskDiagramBase
 {
  
  //....................................................................................
  public static AllRuleBases Rules
  {
   // Returns AllRuleBases.Instance on every access, so every step works against the one rule
   // object it yields.
   get { return AllRuleBases.Instance; } 
  } //Rev1454
  // ............................. ETask::Init:Heading  X Y Z ............................
  public static bool Init500e607f_75d7_4f7f_a151_96e1c21dd380(ref AssessmentType            assessment            
                                             , IRuleService                Service=null //Rev1461
                                              ) // Rev1246 Rev1442
  {  assessment = AssessmentType.Prescriptive;
     // assessment has just been set to Prescriptive, and that value is what the rule calls ending
     // in _OK receive later in the dynamic steps.
     return true;
  }// .NewTaskConnector(Init500e607f_75d7_4f7f_a151_96e1c21dd380) Rev949 Rev1161
  
  //..................... EFunc:CSRHPrescriptive.SteelCoilLoads:Get_n2 ......................
  public static bool Get_n2(ref ISteelCoilInput            input 
                        , ref ISteelCoilOutput            output 
                        , ref int                         n2 
                        , IRuleService                    Service=null //Rev1461
                         ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: Get_n2 
    // GetN2 derives n2 from the plate flag, n3, l_st, floor spacing, l_bdg and the between-floors
    // flag; the result lands in the caller's n2 and, just below, in output.n2.
    Rules.GetN2(  input.isPlate
                 ,  input.n3 
                 ,  input.l_st 
                 ,  input.floorSpacing 
                 , input.l_bdg
                 , input.isBetweenFloors
                 , out n2); // Rev1115
      // calc_Msc_ib, Calc_Msc_hs, Get_L_lp_ and K1_and_K3 read n2 from output.n2 rather than from
      // their n2 parameter, so this store must happen before any of them runs.
      output.n2 = n2;
     return true;
  }// .NewTaskConnector(Get_n2) Rev228 Rev1161
  
  //................. EFunc:CSRHPrescriptive.SteelCoilLoads:CoG .....................
  public static bool CoG(ref CSRHCompartmentData            theCompartment 
                         ,ref CSRHCompartmentLoadFatigue    theLoad
                        , ref ISteelCoilOutput            output 
                        , ref double                      XGsc 
                        , ref double                      YGsc 
                        , ref double                      ZGsc 
                        , IRuleService                    Service=null //Rev1461
                         ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: CoG 
    XGsc = 0.0;YGsc = 0.0;ZGsc = 0.0;
    // GetCoGsc yields the coil centre of gravity from the compartment and its load. The
    // coordinates are kept on output because the inner bottom dynamic step reads xGsc and yGsc,
    // and the hopper side steps read yGsc and zGsc.
    Rules.GetCoGsc(  theCompartment 
                 ,theLoad
                 , out XGsc 
                 , out YGsc 
                 , out ZGsc); // Rev1115
   output.xGsc = XGsc;
   output.yGsc = YGsc;
   output.zGsc = ZGsc;
   return true;
  }// .NewTaskConnector(CoG) Rev228 Rev1161
  
  //............... EFunc:CSRHPrescriptive.SteelCoilLoads:calc_Msc_ib .........................
  public static bool calc_Msc_ib(ref ISteelCoilInput            input 
                        , ref ISteelCoilOutput            output 
                        , ref int                         n2
                        , ref double                      Msc_ib 
                        , ref double                      Ks       
                        , IRuleService                    Service=null //Rev1461
                         ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: calc_Msc_ib 
    // The Msc_ib rule returns both Ks and the mass Msc from n1, output.n2, n3, nKey, l_st, l_bdg
    // and W, so Get_n2 must already have filled output.n2.
    Rules.Msc_ib(input.n1 
                 ,output.n2
                 , input.n3 
                 , input.nKey 
                 , input.l_st 
                 , input.l_bdg 
                 , input.W 
                 , out Ks 
                 , out Msc_ib); // Rev1115
    output.Ks = Ks;
    // output.Msc is the slot shared by both branches: the inner bottom branch fills it here and
    // the hopper branch fills it in Calc_Msc_hs, and the static and dynamic force steps of each
    // branch read it back.
    output.Msc = Msc_ib;
    return true;
  }// .NewTaskConnector(calc_Msc_ib) Rev228 Rev1161
  
  //.............. EFunc:CSRHPrescriptive.SteelCoilLoads:Fsc_InnerBottom_Static .............
  public static bool Fsc_InnerBottom_Static(ref ISteelCoilOutput            output        
                        , ref double                      Fsc_ib_s 
                        , IRuleService                    Service=null //Rev1461
                         ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: Fsc_InnerBottom_Static 
    Fsc_ib_s = 0;
    // The static inner bottom force depends only on output.Msc, so calc_Msc_ib must run first; the
    // result goes to output.Fsc_s, which the total step reads later.
    Rules.Fsc_ib_s( output.Msc, out Fsc_ib_s); // Rev1115
    output.Fsc_s = Fsc_ib_s;
    
    return true;
  }// .NewTaskConnector(Fsc_InnerBottom_Static) Rev228 Rev1161
  
  //........... EFunc:CSRHPrescriptive.SteelCoilLoads:Fsc_InnerBottom_Dynamic ......................
  public static bool Fsc_InnerBottom_Dynamic(ref Ship                       theShip 
                    , ref RLOAD_SCENARIO              rlsdef 
                    , ref HSRCommonType               HSRCommon 
                    , ref HSRDesignLoadsType          HSRDesignLoads
                    , ref ISteelCoilOutput            output 
                    , ref AssessmentType             assessment 
                    , ref double                      aZ
                    , ref double                      Fsc_ib_d
                    , IRuleService                    Service=null //Rev1461
                     ) // Rev1246 Rev1442 Rev1454
  { //Utils:: NotationEnglish:: Fsc_InnerBottom_Dynamic
    // aZ_OK evaluates the acceleration at the coil's x and y position taken from output, so CoG
    // must have run before this step.
    Rules.aZ_OK(  theShip, HSRCommon 
                , rlsdef
                , HSRDesignLoads 
                , assessment 
                , output.xGsc
                , output.yGsc
                , out aZ); // Rev1115
    output.a_z = aZ;
    // The dynamic force uses output.Msc and the a_z value just stored, and it is written to
    // output.Fsc_d for the total step.
    Rules.Fsc_ib_d(output.Msc, output.a_z, out Fsc_ib_d); // Rev1115 
    output.Fsc_d = Fsc_ib_d;
    
    return true;
  }// .NewTaskConnector(Fsc_InnerBottom_Dynamic) Rev228 Rev1161
  
  //............... EFunc:CSRHPrescriptive.SteelCoilLoads:Fsc_ib_Total ...........................
  public static bool Fsc_InnerBottom_Total(ref Ship                       theShip 
                    , ref RLOAD_SCENARIO              rlsdef 
                    , ref HSRCommonType               HSRCommon 
                    , ref HSRDesignLoadsType          HSRDesignLoads
                    , ref ISteelCoilOutput            output 
                    , ref AssessmentType             assessment 
                    , ref double                      PitchAmplitude
                    , ref double                      RollAmplitude
                    , ref double                      CXG
                    , ref double                      CYG
                    , ref double                      Fsc_ib_Total
                    , IRuleService                    Service=null //Rev1461
                     ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: Fsc_InnerBottom_Total
    // Pitch and roll amplitudes and the CXG and CYG coefficients come from the same ship, scenario
    // and design load inputs as the dynamic step; all four are also stored on output before the
    // total is formed.
    Rules.PitchAmplitude_OK(theShip, HSRCommon 
                , rlsdef
                , HSRDesignLoads 
                , assessment 
                , out PitchAmplitude); // Rev1115
    Rules.RollAmplitude_OK(theShip, HSRCommon 
                , rlsdef
                , HSRDesignLoads 
                , assessment 
                , out RollAmplitude); // Rev1115
    Rules.CXG_OK(theShip , rlsdef
                , HSRCommon 
                , HSRDesignLoads 
                , assessment 
                , out CXG); // Rev1115
    Rules.CYG_OK(theShip, rlsdef
                , HSRCommon 
                , HSRDesignLoads 
                , assessment 
                , out CYG); // Rev1115
    
    output.PitchAmplitude = PitchAmplitude;
    output.RollAmplitude = RollAmplitude;
    output.CXG = CXG;
    output.CYG = CYG;
    // The total combines the four motion values with output.Fsc_s and output.Fsc_d, so both the
    // static and the dynamic inner bottom steps must precede this call; the result ends in
    // output.Fsc.
    Rules.Fsc_ib_Total(PitchAmplitude, RollAmplitude, CXG, CYG, output.Fsc_s, output.Fsc_d, out Fsc_ib_Total); // Rev1115 
    output.Fsc = Fsc_ib_Total;
    return true;
  }// .NewTaskConnector(Fsc_InnerBottom_Total) Rev228 Rev1161
  
  //.................. EFunc:CSRHPrescriptive.SteelCoilLoads:Get_Hopper_angle ...........................
  public static bool Get_Hopper_angle(ref ISteelCoilOutput            output 
                        , ref double                      slope              
                        , ref double                      HopperAngle 
                        , IRuleService                    Service=null //Rev1461
                         ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: Get_Hopper_angle
   // The hopper angle is the slope passed into RunLinkCompiled. It is copied to output.HopperAngle
   // because the hopper plate force steps read it from there.
   HopperAngle = slope;
    output.HopperAngle = HopperAngle;
     return true;
  }// .NewTaskConnector(Get_Hopper_angle) Rev228 Rev1161
  
  //................ EFunc:CSRHPrescriptive.SteelCoilLoads:Calc_Msc_hs ..........................
  public static bool Calc_Msc_hs(ref ISteelCoilInput            input 
                        , ref ISteelCoilOutput            output 
                        , ref int                         n2 
                        , ref double                      Ck 
                        , ref double                      Msc_hs 
                        , IRuleService                    Service=null //Rev1461
                         ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: Calc_Msc_hs
    // Works like calc_Msc_ib but uses the hopper side rule with the same inputs, yielding Ck
    // instead of Ks and overwriting output.Msc.
    Rules.Msc_hs(input.n1 
                 ,output.n2
                 , input.n3 
                 , input.nKey 
                 , input.l_st 
                 , input.l_bdg 
                 , input.W 
                 , out Ck 
                 , out Msc_hs); // Rev1115
    output.Ck = Ck;
    output.Msc = Msc_hs;
    return true;
  }// .NewTaskConnector(Calc_Msc_hs) Rev228 Rev1161
  
  //............... EFunc:CSRHPrescriptive.SteelCoilLoads:Calc_dynamic_properties ...........................
  public static bool Calc_dynamic_properties(ref Ship                       theShip 
                        , ref RLOAD_SCENARIO              rlsdef 
                        , ref HSRCommonType               HSRCommon 
                        , ref HSRDesignLoadsType          HSRDesignLoads
                        , ref ISteelCoilOutput            output 
                        , ref AssessmentType             assessment 
                        , ref double                      PitchAmplitude 
                        , ref double                      aSway 
                        , ref double                      CYS 
                        , ref double                      Tr 
                        , ref double                      R 
                        , ref double                      aR 
                        , ref double                      CYR 
                        , ref double                      RollAmplitude
                        , ref double                      CXG
                        , ref double                      CYG
                        , IRuleService                    Service=null //Rev1461
                         ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: Calc_dynamic_properties             
    // This method fills every motion quantity that the hopper plate dynamic and total steps read
    // from output: CYR, roll centre, roll period, pitch and roll amplitude, sway acceleration,
    // CXG, CYG and CYS.
    Rules.CYR_OK(theShip, rlsdef 
                  , HSRCommon 
                  , HSRDesignLoads 
                  , assessment 
                  , out CYR); // Rev1115
    output.CYR = CYR;
    Rules.R_OK(theShip,rlsdef, out R); // Rev1115
    output.RollCentre = R;
    Rules.Tr_OK(theShip,HSRCommon,rlsdef,HSRDesignLoads, out Tr); // Rev1115
    output.RollPeriod = Tr;
    Rules.PitchAmplitude_OK(theShip, HSRCommon 
                          , rlsdef
                          , HSRDesignLoads 
                          , assessment 
                          , out PitchAmplitude); // Rev1115
    output.PitchAmplitude = PitchAmplitude;
    Rules.RollAmplitude_OK(theShip, HSRCommon 
                          , rlsdef
                          , HSRDesignLoads 
                          , assessment 
                          , out RollAmplitude); // Rev1115
    output.RollAmplitude = RollAmplitude;
    Rules.aSway_OK(theShip, HSRCommon 
                          , rlsdef
                          , HSRDesignLoads 
                          , assessment 
                          , out aSway); // Rev1115
    output.a_sway = aSway;
    Rules.CXG_OK(theShip , rlsdef
                          , HSRCommon 
                          , HSRDesignLoads 
                          , assessment 
                          , out CXG); // Rev1115
    output.CXG = CXG;
    Rules.CYG_OK(theShip, rlsdef
                          , HSRCommon 
                          , HSRDesignLoads 
                          , assessment 
                          , out CYG); // Rev1115
    output.CYG = CYG;
    Rules.CYS_OK(theShip, rlsdef
                        , HSRCommon 
                        , HSRDesignLoads 
                        , assessment 
                        , out CYS); // Rev1115
    output.CYS = CYS;
    // GetaR reads output.RollCentre, output.RollAmplitude and output.RollPeriod, so it must stay
    // after R_OK, Tr_OK and RollAmplitude_OK above; it also needs yGsc and zGsc from CoG.
    Rules.GetaR(output.yGsc
               , output.zGsc
               , output.RollCentre
               , output.RollAmplitude
               , output.RollPeriod
               , out aR); // Rev1115
    output.a_R = aR;
    return true;
  }// .NewTaskConnector(Calc_dynamic_properties) Rev228 Rev1161
  
  //............... EFunc:CSRHPrescriptive.SteelCoilLoads:Fsc_HopperPlate_Static ........................
  public static bool Fsc_HopperPlate_Static(ref ISteelCoilOutput            output  
                        , ref double                      HopperAngle 
                        , ref double                      Fsc_hs_s   
                        , IRuleService                    Service=null //Rev1461
                         ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: Fsc_HopperPlate_Static
    // The static hopper force uses output.HopperAngle and output.Msc, so Get_Hopper_angle and
    // Calc_Msc_hs must run first; the result is written to output.Fsc_s.
    Rules.Fsc_hs_s(output.HopperAngle, output.Msc, out Fsc_hs_s);
    output.Fsc_s = Fsc_hs_s;
    return true;
  }// .NewTaskConnector(Fsc_HopperPlate_Static) Rev228 Rev1161
  
  //........... EFunc:CSRHPrescriptive.SteelCoilLoads:Fsc_HopperPlate_Dynamic ......................
  public static bool Fsc_HopperPlate_Dynamic(ref ISteelCoilInput             input   
                        , ref ISteelCoilOutput            output
                        , ref double                      CYS
                        , ref double                      CYR
                        , ref double                      HopperAngle 
                        , ref double                      Fsc_hs_d    
                        , IRuleService                    Service=null //Rev1461
                         ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: Fsc_HopperPlate_Dynamic
    Fsc_hs_d = 0.0;
    // All inputs except input.Epsilon are output fields filled by Calc_dynamic_properties,
    // Get_Hopper_angle, Calc_Msc_hs and CoG, so those steps must run before this one.
    Rules.Fsc_hs_d(output.Msc
                  , output.CYR
                  , output.a_R
                  , output.RollCentre
                  , output.HopperAngle
                  , output.CYS
                  , output.a_sway
                  , input.Epsilon
                  , output.yGsc 
                  , output.zGsc 
                  , out Fsc_hs_d); // Rev1115
    output.Fsc_d = Fsc_hs_d;
    return true;
  }// .NewTaskConnector(Fsc_HopperPlate_Dynamic) Rev228 Rev1161
  
  //........... EFunc:CSRHPrescriptive.SteelCoilLoads:Fsc_HopperPlate_Total ......................  
  public static bool Fsc_HopperPlate_Total(ref ISteelCoilInput input            
                        , ref ISteelCoilOutput            output
                        , ref double                      PitchAmplitude
                        , ref double                      HopperAngle 
                        , ref double                      RollAmplitude
                        , ref double                      CXG
                        , ref double                      CYG
                        , ref double                      Fsc_hs_Total  
                        , IRuleService                    Service=null //Rev1461
                         ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: Fsc_HopperPlate_Total
    Fsc_hs_Total = 0.0;
    // Combines the hopper angle, Epsilon, the stored pitch and roll amplitudes, CXG, CYG and the
    // static and dynamic hopper forces, all read from output; every earlier hopper step must
    // therefore have completed.
    Rules.Fsc_hs_Total(output.HopperAngle
                       ,input.Epsilon
                       ,output.PitchAmplitude
                       ,output.RollAmplitude
                       ,output.CXG
                       ,output.CYG
                       ,output.Fsc_s
                       ,output.Fsc_d
                       ,out Fsc_hs_Total); // Rev1115
    
    output.Fsc = Fsc_hs_Total;
    return true;
   
  }// .NewTaskConnector(Fsc_HopperPlate_Total) Rev228 Rev1161
  
  //.................... EFunc:CSRHPrescriptive.SteelCoilLoads:Get_L_lp_ ............................
  public static bool Get_L_lp_(ref ISteelCoilInput            input 
                        , ref ISteelCoilOutput            output 
                        , ref int                         n2
                        , ref double                      LlpOut 
                        , IRuleService                    Service=null //Rev1461
                         ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: Get_L_lp_
    // GetLlp derives the l_lp length from Bdun, l_st, output.n2, n3, the supplied l_lp_input,
    // floor spacing and the between-floors flag; the value it settles on is kept as
    // output.l_lp_used.
    Rules. GetLlp( input.Bdun
                 , input.l_st 
                 , output.n2
                 , input.n3 
                 , input.l_lp_input 
                 , input.floorSpacing
                 , input.isBetweenFloors
                 , out LlpOut); // Rev1115
    // K1_and_K3 reads l_lp_used from output, so this step has to precede it.
    output.l_lp_used = LlpOut;
    return true;
  }// .NewTaskConnector(Get_L_lp_) Rev228 Rev1161
  
  //............... EFunc:CSRHPrescriptive.SteelCoilLoads:K1_and_K3 ............................
  public static bool K1_and_K3(ref CSRHCompartmentData      theCompartment
                        ,ref ISteelCoilInput            input
                        , ref ISteelCoilOutput            output 
                        , ref int                         n2
                        , ref double                      K1
                        , ref double                      K3
                        , IRuleService                    Service=null //Rev1461
                         ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: K1_and_K3
    // A floor spacing below 0.0001 counts as undefined. Service must be non-null here, because
    // ErrorList is dereferenced on it; RunLinkCompiled substitutes GlobalService for a null
    // argument.
    if (input.floorSpacing < 0.0001)
    {
      // The error is reported and no return follows in this method, so the K1 and K3 rule calls
      // below are still reached unless the reporting call itself ends execution.
      Service.ErrorList.FatalError("Undefined floor spacing.","Distance between floors is not defined for compartment " + theCompartment.Name + ". Can't calculate K1 and K3 for Steel Coil loads. Please update compartment data."); // Rev1456
    }
    // K1 depends on floor spacing, stiffener spacing and output.l_lp_used; K3 below uses l_bdg,
    // output.n2 and the same l_lp_used.
    Rules.GetK1(input.floorSpacing
               , input.stiffenerSpacing
              , output.l_lp_used
              , out K1); // Rev1115
    output.K1 = K1;
    Rules.GetK3(input.l_bdg
              , output.n2
              , output.l_lp_used
              , out K3); // Rev1115
    output.K3 = K3;
    return true;
  }// .NewTaskConnector(K1_and_K3) Rev228 Rev1161
   
   //............... EFunc:CSRHPrescriptive.SteelCoilLoads:Debug_info ............................
  public static bool Debug_info(IRuleService                           Service=null //Rev1461
                      ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: Debug_info
    // Does no work and returns true; RunLinkCompiled calls it as its last step whether or not n2
    // was positive.
    return true;
  }// .NewTaskConnector(Debug_info) Rev229 Rev1155 Rev1241 Rev1244 Rev1246 Rev1250 Rev1269
  
  
  //................................ BEGIN C# Link core name = SteelCoilLoads .....................................
  // Refs: Last rule reference: Rev1462
  // reference[2] href[xxx] timeStamp[2020-03-19T20:57:50]( 0 ) - RunLinkCompiled
  public static bool RunLinkCompiled(ref Ship theShip, ref CSRHCompartmentData theCompartment, ref CSRHCompartmentLoadFatigue theLoad, ref RLOAD_SCENARIO rlsdef, ref HSRCommonType HSRCommon, ref HSRDesignLoadsType HSRDesignLoads, ref ISteelCoilInput input, ref ISteelCoilOutput output, ref CrossSectionDimensions csDimensions, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref double slope, IRuleService Service=null) // Rev1246 Rev1442 Rev1454
  { 
   
   // Every step receives the resolved service, so K1_and_K3 can report errors even when the caller
   // passes none.
   if (Service == null)
   {
    Service = GlobalService;
   }
   // calls main
   bool Ret = false;
   //Variables to Init
   AssessmentType assessment = AssessmentType.Prescriptive;
   //Variables
   int n2=0;
   // These locals only receive each step's ref results; the values later steps actually read are
   // the copies kept on output.
   double XGsc=0,YGsc=0,ZGsc=0,l_lp_used=0,K1=0,K3=0;
   //for prescriptive only
   Init500e607f_75d7_4f7f_a151_96e1c21dd380(ref assessment
   , Service); // Rev1246
   // Get_n2 must come first because its n2 decides whether anything else is computed, and later
   // steps read output.n2.
   Get_n2(ref input,
   ref output,
   ref n2
   , Service); // Rev1246
   // When n2 is zero or negative, every calculation is skipped and output holds only the n2 stored
   // by Get_n2; the method still returns true.
   if (n2 > 0)
    {
    // CoG runs before the branch because both branches use the coil coordinates it stores.
    CoG(ref theCompartment
    , ref theLoad,
    ref output,
    ref XGsc,
    ref YGsc,
    ref ZGsc
    , Service); // Rev1246
    // input.IsInnerBottom selects exactly one branch, so within one run output.Msc, Fsc_s, Fsc_d
    // and Fsc hold either inner bottom values or hopper side values, not a mix.
    if (input.IsInnerBottom)
    {
      // Variables
      double Msc_ib=0,Ks=0,Fsc_ib_s=0,aZ=0,Fsc_ib_d=0,PitchAmplitude=0,RollAmplitude=0,CXG=0,CYG=0,Fsc_ib_Total=0;
    // Rev1269 env_check ib
      calc_Msc_ib(ref input
     ,ref output
     ,ref n2
     ,ref Msc_ib 
     ,ref Ks
     , Service); // Rev1246
      // The order static, dynamic, total is required, because Fsc_InnerBottom_Total reads both
      // Fsc_s and Fsc_d from output.
      Fsc_InnerBottom_Static(ref output 
     , ref Fsc_ib_s
     , Service); // Rev1246
      Fsc_InnerBottom_Dynamic(ref theShip
     , ref rlsdef 
     , ref HSRCommon 
     , ref HSRDesignLoads 
     , ref output 
     , ref assessment
     , ref aZ
     ,ref Fsc_ib_d
     , Service); // Rev1246
      Fsc_InnerBottom_Total(ref theShip
     , ref rlsdef 
     , ref HSRCommon 
     , ref HSRDesignLoads 
     , ref output 
     , ref assessment 
     , ref PitchAmplitude
     , ref RollAmplitude
     , ref CXG
     , ref CYG
     ,ref Fsc_ib_Total
     , Service); // Rev1246
     
    }
    else // hopper sides
    {
      // Variables
      double HopperAngle=0,Msc_hs=0,Ck=0,CYS=0,Tr=0,R=0,aR=0,CYR=0,PitchAmplitude=0,aSway=0,RollAmplitude=0,CXG=0,CYG=0,Fsc_hs_s=0,Fsc_hs_d=0,Fsc_hs_Total=0;
     // Rev1269 env_check hd gpep
      Get_Hopper_angle(ref output
     ,ref slope
     ,ref HopperAngle
     , Service); // Rev1246
      // Calc_Msc_hs must precede the force steps, which read output.Msc.
      Calc_Msc_hs(ref input
     ,ref output
     ,ref n2
     ,ref Ck
     ,ref Msc_hs
     , Service); // Rev1246
      // Calc_dynamic_properties must precede the dynamic and total hopper steps, since both read
      // the motion values it stores on output.
      Calc_dynamic_properties(ref theShip
     , ref rlsdef
     , ref HSRCommon 
     , ref HSRDesignLoads 
     , ref output 
     , ref assessment 
     , ref PitchAmplitude
     , ref aSway 
     , ref CYS
     , ref Tr
     , ref R 
     , ref aR 
     , ref CYR
     , ref RollAmplitude
     , ref CXG
     , ref CYG
     , Service); // Rev1246
      // The static hopper force needs the hopper angle and Msc stored by the two steps above.
      Fsc_HopperPlate_Static(ref output
     , ref HopperAngle
     ,ref Fsc_hs_s
     , Service); // Rev1246
      Fsc_HopperPlate_Dynamic(ref input
     ,ref output
     , ref CYS
     , ref CYR
     ,ref HopperAngle
     , ref Fsc_hs_d
     , Service); // Rev1246
      // The total runs last because it reads output.Fsc_s and output.Fsc_d from the two preceding
      // steps.
      Fsc_HopperPlate_Total(ref input
     , ref output
     , ref PitchAmplitude
     , ref  HopperAngle
     , ref  RollAmplitude
     , ref  CXG
     , ref  CYG
     ,ref Fsc_hs_Total
     , Service); // Rev1246
    
    }
    
    // Runs for both branches, after the branch, and only when n2 is positive.
    Get_L_lp_(ref input
    ,ref output
    ,ref n2
     ,ref l_lp_used
     , Service); // Rev1246
    // Must follow Get_L_lp_, because it reads output.l_lp_used.
    K1_and_K3(ref theCompartment
    ,ref input
    ,ref output
    ,ref n2
     ,ref K1
     ,ref K3
     , Service); // Rev1246
    
   }
   
   Debug_info(Service); // Rev1246
    // Rev1269 env_check r_f loads_n_csd
   Ret = true;
   // Ret is true on every path, so a caller learns whether n2 gated the calculation only by
   // inspecting output.
   return Ret; 
  }// .NewTaskConnector(RunLinkCompiled) Rev1269
  //................................ END Task Link core name = SteelCoilLoads  ......................................
 } 
}
