using GALDALOR.ShipRules.Common;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;


namespace Scripting
{
    public class CDNV_RV5_Fatigue_EndConnQA : TaskDiagramBase
    {
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}
		/******* BEGIN VISUAL RULE SET BLOCK *******/

		public static bool Check_heel_type(ref MEndConnection theEndConn, ref EHeelType heelTypeOld, IRuleService Service = null)
		{
			// Keep the original heel type
			heelTypeOld = theEndConn.HeelType;

			// The heel type could be modified only if it is Radiused or Straight
			if (theEndConn.HeelType == EHeelType.Radiused || theEndConn.HeelType == EHeelType.Straight)
			{
				// A bracket on the supported side makes the heel square
				if (theEndConn.SupportStiffener == ESuppStiffener.Forward || theEndConn.SupportStiffener == ESuppStiffener.ForwardTriBracketOnly)
				{
					// Enum values are compared by their names, so only a bracket named like None
					// counts as no bracket.
					if (theEndConn.BracketTypeFwd.ToString() != EBracketType.None.ToString())
					{
						theEndConn.HeelType = EHeelType.Square;
					}
				}

				// A Forward and an Afterward value cannot both hold, so at most one side's bracket
				// is checked.
				if (theEndConn.SupportStiffener == ESuppStiffener.Afterward || theEndConn.SupportStiffener == ESuppStiffener.AfterwardTriBracketOnly)
				{
					if (theEndConn.BracketTypeAft.ToString() != EBracketType.None.ToString())
					{
						theEndConn.HeelType = EHeelType.Square;
					}
				}
			}

			// Always returns true; heelTypeOld carries the prior heel so later checks can tell
			// whether it was changed here.
			return true;
		}

		public static bool Check_NoSupport(ref MEndConnection theEndConn, IRuleService Service = null)
		{
			// Without a support stiffener, the bracket and soft toe data are cleared.
			if (theEndConn.SupportStiffener == ESuppStiffener.No)
			{
				// Zero lengths and radii mark the data as cleared, so later fatigue checks must
				// treat zero as no bracket or soft toe.
				theEndConn.BracketLenghtAft = 0;
				theEndConn.BracketLenghtFwd = 0;
				theEndConn.BracketRadiusAft = 0;
				theEndConn.BracketRadiusFwd = 0;
				theEndConn.TriBracketBottom = 0;
				theEndConn.SoftToe = false;
				theEndConn.SoftToelength = 0;
				theEndConn.SoftToeRadius = 0;
			}

			return true;
		}



		#region Task Connected Function
		/******* END VISUAL RULE SET BLOCK *******/


	#region Task Blocks
	public static bool RunLinkCompiled(ref MEndConnection theEndConn, ref EHeelType heelTypeOld, IRuleService Service = null)
		{


			// Custom script block: Begin
			/******* DO NOT MODIFY THE LINES BELOW *******/
			if (Service == null)
			{
			// Falls back to the shared service when the caller passes none.
			Service = GlobalService;
			}
			/******* DO NOT MODIFY THE LINES ABOVE *******/

			Check_heel_type(ref theEndConn, ref heelTypeOld, Service);

			// Runs after the heel check, so clearing bracket data here never affects the heel
			// decision; with SupportStiffener No the heel check changes nothing anyway.
			Check_NoSupport(ref theEndConn, Service);

			// Custom script block: End
			return true;
		}
		#endregion
		#endregion
	}
}
