/*
 * Computes stress components at a shifted point along a weld from eight finite-element stress
 * records. It does this for a left and a right side, and splits each result into total, membrane
 * and bending parts. RunLinkCompiled reads the shift from the hot spot and sends the two element
 * widths and the shift through an interpolation-domain warning routine, copying them back
 * afterwards. It then runs the total-stress interpolation, the membrane interpolation and the
 * bending subtraction in that order. The stages pass their unscaled interpolated arrays to each
 * other through locals held by RunLinkCompiled, and every reported stress is an interpolated value
 * multiplied by 1.12.
 */
using System;
using GALDALOR.ShipRules.Common;
using Allegro.Core;
using Allegro.Extensions;
using Allegro.TaskExecution;
using Allegro.TaskExecution.DiagramModel;
using Allegro.TaskExecution.DiagramModel.Attributes;
using Allegro.Core.Runtime;

using GALDALOR.ShipRules.RuleInterfacesCL;
using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.RuleServiceLibrary;
using Allegro;
using GALDALOR.Belvara.Commons.RuleInterpolation.CLR;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;

namespace Scripting
{
    /// <summary>
    /// The class holds no fields. Each step is a static method that reads and writes only its ref
    /// parameters, so all intermediate state lives in the caller's locals.
    /// </summary>
    public class CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Gives access to the shared rule instance. In this class it is used only for
        /// StressForCrackPropAnalysis.
        /// </summary>
        public static AllRuleBases Rules { get {return AllRuleBases.Instance; } }
        
        /// <summary>
        /// Sets x_ro to the hot spot's x_shift. Every later step uses x_ro as the position to
        /// interpolate at, so this must run before them.
        /// </summary>
        public static bool DeclAndInitab74ed45_d6ee_480f_8407_5b8446922543(ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHS,ref double x_ro,GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            x_ro = theHS.x_shift;
            
            return true;
        }
        /// <summary>
        /// Forwards to the warning routine, whose parameter order differs: the warning string comes
        /// last there. Widths and position are passed by ref, so the callee can write values back
        /// to the caller.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain_190001b296361f_a97f_4dde_bd5e_b495ee091521(ref string interpolationWarning,ref double width1,ref double width2,ref double posInt,GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain.RunLinkCompiled(ref width1,ref width2,ref posInt,ref interpolationWarning,Service);
            
            return true;
        }
        /// <summary>
        /// Builds [sigX, sigY, tauXY] arrays for elements 0 to 7 of theEls, which therefore must
        /// hold at least eight entries. It interpolates the left side from elements 0,1,4,5 and the
        /// right side from 3,2,7,6, and reports each scaled by 1.12. The unscaled left result is
        /// left in sigmaShiftleft and the unscaled right result in sigmaShift for the bending step.
        /// </summary>
        public static bool TypeAInterpolation(ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHS,ref RuleInterfaces.MELVENIX_RV5.ListFEMElementData theEls,ref double sig_HS_X_left,ref double sig_HS_Y_left,ref double tau_HS_XY_left,ref double sig_HS_X_right,ref double sig_HS_Y_right,ref double tau_HS_XY_right,ref double elementWidth1,ref double elementWidth2,ref double x_ro,ref double[] sigma0,ref double[] sigma1,ref double[] sigma2,ref double[] sigma3,ref double[] sigma4,ref double[] sigma5,ref double[] sigma6,ref double[] sigma7,ref int iElement,ref GALDALOR.Belvara.Commons.RuleInterpolation.CLR.CSRInterpolationCLR interpolator,ref double[] sigmaShift,ref double[] sigmaShiftleft,GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            // New three-component arrays replace whatever the caller passed in, so arrays from an
            // earlier call are never written to.
            sigma0 = new double[3]; ;
            sigma1 = new double[3]; ;
            sigma2 = new double[3]; ;
            sigma3 = new double[3]; ;
            sigma4 = new double[3]; ;
            sigma5 = new double[3]; ;
            sigma6 = new double[3]; ;
            sigma7 = new double[3];
            // By default each array holds the element's total stresses as read from the element
            // record.
            sigma0[0]=theEls[0].sigX;
            sigma0[1]=theEls[0].sigY;
            sigma0[2]=theEls[0].tauXY;
            sigma1[0]=theEls[1].sigX;
            sigma1[1]=theEls[1].sigY;
            sigma1[2]=theEls[1].tauXY;
            sigma2[0]=theEls[2].sigX;
            sigma2[1]=theEls[2].sigY;
            sigma2[2]=theEls[2].tauXY;
            sigma3[0]=theEls[3].sigX;
            sigma3[1]=theEls[3].sigY;
            sigma3[2]=theEls[3].tauXY;
            sigma4[0]=theEls[4].sigX;
            sigma4[1]=theEls[4].sigY;
            sigma4[2]=theEls[4].tauXY;
            sigma5[0]=theEls[5].sigX;
            sigma5[1]=theEls[5].sigY;
            sigma5[2]=theEls[5].tauXY;
            sigma6[0]=theEls[6].sigX;
            sigma6[1]=theEls[6].sigY;
            sigma6[2]=theEls[6].tauXY;
            sigma7[0]=theEls[7].sigX;
            sigma7[1]=theEls[7].sigY;
            sigma7[2]=theEls[7].tauXY;
            // Only for the AtoB_Free_Edge hot spot type, each component is replaced by
            // StressForCrackPropAnalysis of the element's membrane part, its total value and the
            // hot spot's DynBendReductionFactor. Other types keep the raw totals. The membrane
            // step has no such branch, so for this type the later bending value is the adjusted
            // total minus the raw membrane.
            if (theHS.HSlocNo==GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.AtoB_Free_Edge)
            {
                {
                // iElement only selects the element within each block. Because it is a ref
                // parameter, its final value of 7 is written back to the caller when this branch
                // runs.
                iElement=0;
                Rules.StressForCrackPropAnalysis(theEls[iElement].sigXmemb,theEls[iElement].sigX,theHS.DynBendReductionFactor,out sigma0[0]);
                Rules.StressForCrackPropAnalysis(theEls[iElement].sigYmemb,theEls[iElement].sigY,theHS.DynBendReductionFactor,out sigma0[1]);
                Rules.StressForCrackPropAnalysis(theEls[iElement].tauXYmemb,theEls[iElement].tauXY,theHS.DynBendReductionFactor,out sigma0[2]);
                }
                {
                iElement=1;
                Rules.StressForCrackPropAnalysis(theEls[iElement].sigXmemb,theEls[iElement].sigX,theHS.DynBendReductionFactor,out sigma1[0]);
                Rules.StressForCrackPropAnalysis(theEls[iElement].sigYmemb,theEls[iElement].sigY,theHS.DynBendReductionFactor,out sigma1[1]);
                Rules.StressForCrackPropAnalysis(theEls[iElement].tauXYmemb,theEls[iElement].tauXY,theHS.DynBendReductionFactor,out sigma1[2]);
                }
                {
                iElement=2;
                Rules.StressForCrackPropAnalysis(theEls[iElement].sigXmemb,theEls[iElement].sigX,theHS.DynBendReductionFactor,out sigma2[0]);
                Rules.StressForCrackPropAnalysis(theEls[iElement].sigYmemb,theEls[iElement].sigY,theHS.DynBendReductionFactor,out sigma2[1]);
                Rules.StressForCrackPropAnalysis(theEls[iElement].tauXYmemb,theEls[iElement].tauXY,theHS.DynBendReductionFactor,out sigma2[2]);
                }
                {
                iElement=3;
                Rules.StressForCrackPropAnalysis(theEls[iElement].sigXmemb,theEls[iElement].sigX,theHS.DynBendReductionFactor,out sigma3[0]);
                Rules.StressForCrackPropAnalysis(theEls[iElement].sigYmemb,theEls[iElement].sigY,theHS.DynBendReductionFactor,out sigma3[1]);
                Rules.StressForCrackPropAnalysis(theEls[iElement].tauXYmemb,theEls[iElement].tauXY,theHS.DynBendReductionFactor,out sigma3[2]);
                }
                {
                iElement=4;
                Rules.StressForCrackPropAnalysis(theEls[iElement].sigXmemb,theEls[iElement].sigX,theHS.DynBendReductionFactor,out sigma4[0]);
                Rules.StressForCrackPropAnalysis(theEls[iElement].sigYmemb,theEls[iElement].sigY,theHS.DynBendReductionFactor,out sigma4[1]);
                Rules.StressForCrackPropAnalysis(theEls[iElement].tauXYmemb,theEls[iElement].tauXY,theHS.DynBendReductionFactor,out sigma4[2]);
                }
                {
                iElement=5;
                Rules.StressForCrackPropAnalysis(theEls[iElement].sigXmemb,theEls[iElement].sigX,theHS.DynBendReductionFactor,out sigma5[0]);
                Rules.StressForCrackPropAnalysis(theEls[iElement].sigYmemb,theEls[iElement].sigY,theHS.DynBendReductionFactor,out sigma5[1]);
                Rules.StressForCrackPropAnalysis(theEls[iElement].tauXYmemb,theEls[iElement].tauXY,theHS.DynBendReductionFactor,out sigma5[2]);
                }
                {
                iElement=6;
                Rules.StressForCrackPropAnalysis(theEls[iElement].sigXmemb,theEls[iElement].sigX,theHS.DynBendReductionFactor,out sigma6[0]);
                Rules.StressForCrackPropAnalysis(theEls[iElement].sigYmemb,theEls[iElement].sigY,theHS.DynBendReductionFactor,out sigma6[1]);
                Rules.StressForCrackPropAnalysis(theEls[iElement].tauXYmemb,theEls[iElement].tauXY,theHS.DynBendReductionFactor,out sigma6[2]);
                }
                {
                iElement=7;
                Rules.StressForCrackPropAnalysis(theEls[iElement].sigXmemb,theEls[iElement].sigX,theHS.DynBendReductionFactor,out sigma7[0]);
                Rules.StressForCrackPropAnalysis(theEls[iElement].sigYmemb,theEls[iElement].sigY,theHS.DynBendReductionFactor,out sigma7[1]);
                Rules.StressForCrackPropAnalysis(theEls[iElement].tauXYmemb,theEls[iElement].tauXY,theHS.DynBendReductionFactor,out sigma7[2]);
                }
            }
            // A fresh interpolator is created on every call and handed back through the ref
            // parameter. The membrane step then replaces it with its own.
            interpolator=new GALDALOR.Belvara.Commons.RuleInterpolation.CLR.CSRInterpolationCLR();
            // Left side: corners are passed in the order 0,1,4,5 together with the shift and both
            // widths. Changing this order changes which element sits at which corner of the
            // interpolation.
            sigmaShift=interpolator.HotSpotTypeA(sigma0,sigma1,sigma4,sigma5,x_ro,elementWidth1,elementWidth2);
            // Every component gets the same 1.12 factor; for example, an interpolated sigX of 150
            // is reported as 168.
            sig_HS_X_left=1.12*sigmaShift[0];
            sig_HS_Y_left=1.12*sigmaShift[1];
            tau_HS_XY_left=1.12*sigmaShift[2];
            // Keeps a reference to the left result before sigmaShift is reassigned by the
            // right-side call. This way the bending step can read both sides.
            sigmaShiftleft=sigmaShift;
            // Right side uses elements 3,2,7,6, which fill the same corner positions as 0,1,4,5
            // did on the left. The unscaled result stays in sigmaShift for the bending step.
            sigmaShift=interpolator.HotSpotTypeA(sigma3,sigma2,sigma7,sigma6,x_ro,elementWidth1,elementWidth2);
            sig_HS_X_right=1.12*sigmaShift[0];
            sig_HS_Y_right=1.12*sigmaShift[1];
            tau_HS_XY_right=1.12*sigmaShift[2];
            
            return true;
        }
        /// <summary>
        /// Repeats the total-stress interpolation on the membrane parts (sigXmemb, sigYmemb,
        /// tauXYmemb) with the same element layout, shift, widths and 1.12 factor. It applies no
        /// hot-spot-type adjustment. Its unscaled results are left in sigmaShiftmembLeft and
        /// sigmaShiftmemb, and theEls must again hold at least eight entries.
        /// </summary>
        public static bool TypeAInterpolation_membrane(ref RuleInterfaces.MELVENIX_RV5.ListFEMElementData theEls,ref double elementWidth1,ref double elementWidth2,ref double sig_HS_X_membrane_left,ref double sig_HS_Y_membrane_left,ref double tau_HS_XY_membrane_left,ref double sig_HS_X_membrane_right,ref double sig_HS_Y_membrane_right,ref double tau_HS_XY_membrane_right,ref double x_ro,ref GALDALOR.Belvara.Commons.RuleInterpolation.CLR.CSRInterpolationCLR interpolator,ref double[] sigma0memb,ref double[] sigma1memb,ref double[] sigma2memb,ref double[] sigma3memb,ref double[] sigma4memb,ref double[] sigma5memb,ref double[] sigma6memb,ref double[] sigma7memb,ref double[] sigmaShiftmemb,ref double[] sigmaShiftmembLeft,GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            sigma0memb = new double[3]; ;
            sigma1memb = new double[3]; ;
            sigma2memb = new double[3]; ;
            sigma3memb = new double[3]; ;
            sigma4memb = new double[3]; ;
            sigma5memb = new double[3]; ;
            sigma6memb = new double[3]; ;
            // Each array holds [sigXmemb, sigYmemb, tauXYmemb] for one element, in the same index
            // order as the total-stress arrays.
            sigma7memb = new double[3];
            sigma0memb[0]=theEls[0].sigXmemb;
            sigma0memb[1]=theEls[0].sigYmemb;
            sigma0memb[2]=theEls[0].tauXYmemb;
            sigma1memb[0]=theEls[1].sigXmemb;
            sigma1memb[1]=theEls[1].sigYmemb;
            sigma1memb[2]=theEls[1].tauXYmemb;
            sigma2memb[0]=theEls[2].sigXmemb;
            sigma2memb[1]=theEls[2].sigYmemb;
            sigma2memb[2]=theEls[2].tauXYmemb;
            sigma3memb[0]=theEls[3].sigXmemb;
            sigma3memb[1]=theEls[3].sigYmemb;
            sigma3memb[2]=theEls[3].tauXYmemb;
            sigma4memb[0]=theEls[4].sigXmemb;
            sigma4memb[1]=theEls[4].sigYmemb;
            sigma4memb[2]=theEls[4].tauXYmemb;
            sigma5memb[0]=theEls[5].sigXmemb;
            sigma5memb[1]=theEls[5].sigYmemb;
            sigma5memb[2]=theEls[5].tauXYmemb;
            sigma6memb[0]=theEls[6].sigXmemb;
            sigma6memb[1]=theEls[6].sigYmemb;
            sigma6memb[2]=theEls[6].tauXYmemb;
            sigma7memb[0]=theEls[7].sigXmemb;
            sigma7memb[1]=theEls[7].sigYmemb;
            sigma7memb[2]=theEls[7].tauXYmemb;
            // Replaces the interpolator created by the total-stress step.
            interpolator=new GALDALOR.Belvara.Commons.RuleInterpolation.CLR.CSRInterpolationCLR();
            // The left and right results go into separate variables here, so no reference hand-off
            // is needed as in the total-stress step.
            sigmaShiftmembLeft=interpolator.HotSpotTypeA(sigma0memb,sigma1memb,sigma4memb,sigma5memb,x_ro,elementWidth1,elementWidth2);
            sigmaShiftmemb=interpolator.HotSpotTypeA(sigma3memb,sigma2memb,sigma7memb,sigma6memb,x_ro,elementWidth1,elementWidth2);
            // Same 1.12 factor as the total-stress outputs, so membrane and total values are on
            // the same scale.
            sig_HS_X_membrane_left=1.12*sigmaShiftmembLeft[0];
            sig_HS_Y_membrane_left=1.12*sigmaShiftmembLeft[1];
            tau_HS_XY_membrane_left=1.12*sigmaShiftmembLeft[2];
            sig_HS_X_membrane_right=1.12*sigmaShiftmemb[0];
            sig_HS_Y_membrane_right=1.12*sigmaShiftmemb[1];
            tau_HS_XY_membrane_right=1.12*sigmaShiftmemb[2];
            
            return true;
        }
        /// <summary>
        /// Bending is 1.12 times (unscaled total minus unscaled membrane) per component and side,
        /// which equals the scaled total minus the scaled membrane. For example, a total sigX of
        /// 100 and a membrane sigX of 60 give 1.12*40 = 44.8, the same as 112 - 67.2. All four
        /// arrays are dereferenced, so both interpolation steps must have run first.
        /// </summary>
        public static bool Calc_sigma_bending(ref double sig_HS_X_bending_left,ref double sig_HS_Y_bending_left,ref double tau_HS_XY_bending_left,ref double sig_HS_X_bending_right,ref double sig_HS_Y_bending_right,ref double tau_HS_XY_bending_right,ref double[] sigmaShift,ref double[] sigmaShiftleft,ref double[] sigmaShiftmemb,ref double[] sigmaShiftmembLeft,GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            // The left side pairs sigmaShiftleft with sigmaShiftmembLeft.
            sig_HS_X_bending_left=1.12*(sigmaShiftleft[0]-sigmaShiftmembLeft[0]);
            sig_HS_Y_bending_left=1.12*(sigmaShiftleft[1]-sigmaShiftmembLeft[1]);
            tau_HS_XY_bending_left=1.12*(sigmaShiftleft[2]-sigmaShiftmembLeft[2]);
            // The right side pairs sigmaShift with sigmaShiftmemb.
            sig_HS_X_bending_right=1.12*(sigmaShift[0]-sigmaShiftmemb[0]);
            sig_HS_Y_bending_right=1.12*(sigmaShift[1]-sigmaShiftmemb[1]);
            tau_HS_XY_bending_right=1.12*(sigmaShift[2]-sigmaShiftmemb[2]);
            
            return true;
        }
        /// <summary>
        /// Entry point that fills all eighteen stress outputs and interpolationWarning.
        /// elementWidth1 and elementWidth2 are both read and written back.
        /// </summary>
        public static bool RunLinkCompiled(ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHS,ref RuleInterfaces.MELVENIX_RV5.ListFEMElementData theEls,ref double sig_HS_X_left,ref double sig_HS_Y_left,ref double tau_HS_XY_left,ref double sig_HS_X_right,ref double sig_HS_Y_right,ref double tau_HS_XY_right,ref double elementWidth1,ref double elementWidth2,ref RuleErrorList errorList,ref string interpolationWarning,ref double sig_HS_X_bending_left,ref double sig_HS_Y_bending_left,ref double tau_HS_XY_bending_left,ref double sig_HS_X_bending_right,ref double sig_HS_Y_bending_right,ref double tau_HS_XY_bending_right,ref double sig_HS_X_membrane_left,ref double sig_HS_Y_membrane_left,ref double tau_HS_XY_membrane_left,ref double sig_HS_X_membrane_right,ref double sig_HS_Y_membrane_right,ref double tau_HS_XY_membrane_right,GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            // A null Service falls back to the global service. The resolved service is passed to
            // every step.
            if( (( Service ) == ( null )))
            {
                Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
            // These locals carry the intermediate arrays and the interpolator between stages. The
            // arrays stay null until the interpolation steps allocate them.
            double x_ro = 0.0;
            double[] sigma0 = default(double[]);
            double[] sigma1 = default(double[]);
            double[] sigma2 = default(double[]);
            double[] sigma3 = default(double[]);
            double[] sigma4 = default(double[]);
            double[] sigma5 = default(double[]);
            double[] sigma6 = default(double[]);
            double[] sigma7 = default(double[]);
            int iElement=0;
            GALDALOR.Belvara.Commons.RuleInterpolation.CLR.CSRInterpolationCLR interpolator=default(GALDALOR.Belvara.Commons.RuleInterpolation.CLR.CSRInterpolationCLR);
            double[] sigmaShift = default(double[]);
            double[] sigmaShiftleft = default(double[]);
            double[] sigma0memb = default(double[]);
            double[] sigma1memb = default(double[]);
            double[] sigma2memb = default(double[]);
            double[] sigma3memb = default(double[]);
            double[] sigma4memb = default(double[]);
            double[] sigma5memb = default(double[]);
            double[] sigma6memb = default(double[]);
            double[] sigma7memb = default(double[]);
            double[] sigmaShiftmemb = default(double[]);
            double[] sigmaShiftmembLeft = default(double[]);
            // Runs first because x_ro is needed by the warning check and by both interpolations.
            DeclAndInitab74ed45_d6ee_480f_8407_5b8446922543(ref theHS,ref x_ro,Service);
            // Temporaries that carry the widths and the shift into the warning call.
            double CS_CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain_190001b296361f_a97f_4dde_bd5e_b495ee091521_2=Double.MinValue;
            double CS_CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain_190001b296361f_a97f_4dde_bd5e_b495ee091521_3=Double.MinValue;
            double CS_CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain_190001b296361f_a97f_4dde_bd5e_b495ee091521_4=Double.MinValue;
            CS_CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain_190001b296361f_a97f_4dde_bd5e_b495ee091521_2=elementWidth1;
            CS_CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain_190001b296361f_a97f_4dde_bd5e_b495ee091521_3=elementWidth2;
            CS_CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain_190001b296361f_a97f_4dde_bd5e_b495ee091521_4=x_ro;
            // Any value the warning routine writes to the widths or the position is copied back
            // just below, so that value is what the interpolations use.
            Call_CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain_190001b296361f_a97f_4dde_bd5e_b495ee091521(ref interpolationWarning,ref CS_CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain_190001b296361f_a97f_4dde_bd5e_b495ee091521_2,ref CS_CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain_190001b296361f_a97f_4dde_bd5e_b495ee091521_3,ref CS_CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain_190001b296361f_a97f_4dde_bd5e_b495ee091521_4,Service);
            elementWidth1=CS_CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain_190001b296361f_a97f_4dde_bd5e_b495ee091521_2;
            elementWidth2=CS_CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain_190001b296361f_a97f_4dde_bd5e_b495ee091521_3;
            x_ro=CS_CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain_190001b296361f_a97f_4dde_bd5e_b495ee091521_4;
            // Total-stress interpolation, which leaves sigmaShift and sigmaShiftleft for the
            // bending step.
            TypeAInterpolation(ref theHS,ref theEls,ref sig_HS_X_left,ref sig_HS_Y_left,ref tau_HS_XY_left,ref sig_HS_X_right,ref sig_HS_Y_right,ref tau_HS_XY_right,ref elementWidth1,ref elementWidth2,ref x_ro,ref sigma0,ref sigma1,ref sigma2,ref sigma3,ref sigma4,ref sigma5,ref sigma6,ref sigma7,ref iElement,ref interpolator,ref sigmaShift,ref sigmaShiftleft,Service);
            // Membrane interpolation, which leaves sigmaShiftmemb and sigmaShiftmembLeft for the
            // bending step.
            TypeAInterpolation_membrane(ref theEls,ref elementWidth1,ref elementWidth2,ref sig_HS_X_membrane_left,ref sig_HS_Y_membrane_left,ref tau_HS_XY_membrane_left,ref sig_HS_X_membrane_right,ref sig_HS_Y_membrane_right,ref tau_HS_XY_membrane_right,ref x_ro,ref interpolator,ref sigma0memb,ref sigma1memb,ref sigma2memb,ref sigma3memb,ref sigma4memb,ref sigma5memb,ref sigma6memb,ref sigma7memb,ref sigmaShiftmemb,ref sigmaShiftmembLeft,Service);
            // Must come last because it subtracts the membrane arrays from the total arrays
            // produced by the two calls above.
            Calc_sigma_bending(ref sig_HS_X_bending_left,ref sig_HS_Y_bending_left,ref tau_HS_XY_bending_left,ref sig_HS_X_bending_right,ref sig_HS_Y_bending_right,ref tau_HS_XY_bending_right,ref sigmaShift,ref sigmaShiftleft,ref sigmaShiftmemb,ref sigmaShiftmembLeft,Service);
            
            // Always returns true. Errors are not reported through this return value.
            return true ;
        }
        
    }
}
