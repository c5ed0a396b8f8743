#region Using directives
using GALDALOR.ShipRules;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.CreateMetaData;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.Hull;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.CsisModel;

#endregion

namespace Scripting
{
	/// <summary>
	/// Ship rule script. Collects meta data for output of the CSRH calculation task CSRH_Aggregation.
	/// </summary>
	public partial class CCSRH_Aggregation_SummaryMetaData : TaskDiagramBase
	{
		/// <summary>
		/// Create attributes to store for ice class transverse stiffener result
		/// and for polar class transverse stiffener result.
		/// </summary>
		/// <param name="customIceClassTransverseStiffenerAttributes">Attributes for ice class transverse stiffener result</param>
		/// <param name="customPolarClassTransverseStiffenerAttributes">Attributes for polar class transverse stiffener result</param>
		/// <param name="Service">Rule service</param>
		/// <returns>False if any error, else true</returns>
		public static bool Custom_attributes_for_transverse_stiffener_ice_result( ref CustomMetaDataAttributesList customIceClassTransverseStiffenerAttributes, ref CustomMetaDataAttributesList customPolarClassTransverseStiffenerAttributes, IRuleService Service = null )
		{
			// Both lists are replaced with new instances rather than appended to, so any
			// attributes the caller put in them before the call are discarded and a repeated call
			// never stacks duplicate entries.
			customIceClassTransverseStiffenerAttributes = new CustomMetaDataAttributesList();
			// Ice class list: entries pair a result member name with one attribute, either a
			// display name that matches the equation symbol or a ColumnVisible setting. A member
			// can get more than one entry, one per attribute kind.
			customIceClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "BendingMomentFactor", new Name( "mt" ) ) ); //Acc. to equation
			customIceClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "ShearForceFactor", new Name( "f3" ) ) ); //Acc. to equation
			// HIDE keeps the value in the result but leaves it out of the formatted summary, so
			// removing this entry would make m0 appear as a column.
			customIceClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "m0", new ColumnVisible( EnumColumnVisible.HIDE ) ) ); //Don't show formatted
			customIceClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "SpanId", new ColumnVisible( EnumColumnVisible.SHOW ) ) ); //Show formatted
			// BROWSABLE columns exist in the formatted output but start hidden, so the user can
			// switch them on; the midpoint position is kept available this way while the start and
			// end coordinates are shown by default.
			customIceClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "YPos", new ColumnVisible( EnumColumnVisible.BROWSABLE ) ) ); //Show formatted, but hide per default
			customIceClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "ZPos", new ColumnVisible( EnumColumnVisible.BROWSABLE ) ) ); //Show formatted, but hide per default
			customIceClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "StartY", new ColumnVisible( EnumColumnVisible.SHOW ) ) ); //Show formatted
			customIceClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "StartZ", new ColumnVisible( EnumColumnVisible.SHOW ) ) ); //Show formatted
			customIceClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "EndY", new ColumnVisible( EnumColumnVisible.SHOW ) ) ); //Show formatted
			customIceClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "EndZ", new ColumnVisible( EnumColumnVisible.SHOW ) ) ); //Show formatted
			// Only the ice class result gets b2 shown; the polar class list below has no b2 entry.
			customIceClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "b2", new ColumnVisible( EnumColumnVisible.SHOW ) ) ); //Show formatted
			// Polar class list: it holds its own SpanId and coordinate entries, so a visibility
			// change made in the ice class list does not carry over here.
			customPolarClassTransverseStiffenerAttributes = new CustomMetaDataAttributesList();
			// The key PPF and the display name "PPF t" differ, so the column header follows the
			// equation symbol rather than the member name.
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "PPF", new Name( "PPF t" ) ) ); //Acc. to equation
			// ShearAreaFactor is shown under the name "a1", while the member that is itself called
			// a1 is hidden two lines down, so only one a1 column appears in the summary.
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "ShearAreaFactor", new Name( "a1" ) ) ); //Acc. to equation
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "a1", new ColumnVisible( EnumColumnVisible.HIDE ) ) ); //Don't show formatted
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "b1", new ColumnVisible( EnumColumnVisible.BROWSABLE ) ) ); //Show formatted, but hide per default
			// These hidden members must stay in the result even though they are not displayed,
			// because PolarClassStiffenerContributorDS needs them; deleting an entry would show
			// the column, and dropping the member would break that contributor.
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "LL", new ColumnVisible( EnumColumnVisible.HIDE ) ) ); //Don't show formatted. Required for PolarClassStiffenerContributorDS
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "Y", new ColumnVisible( EnumColumnVisible.HIDE ) ) ); //Don't show formatted. Required for PolarClassStiffenerContributorDS
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "A1", new ColumnVisible( EnumColumnVisible.HIDE ) ) ); //Don't show formatted. Required for PolarClassStiffenerContributorDS
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "A1A", new ColumnVisible( EnumColumnVisible.HIDE ) ) ); //Don't show formatted. Required for PolarClassStiffenerContributorDS
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "A1B", new ColumnVisible( EnumColumnVisible.HIDE ) ) ); //Don't show formatted. Required for PolarClassStiffenerContributorDS
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "A4", new ColumnVisible( EnumColumnVisible.BROWSABLE ) ) ); //Show formatted, but hide per default
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "kz", new ColumnVisible( EnumColumnVisible.HIDE ) ) ); //Don't show formatted. Required for PolarClassStiffenerContributorDS
			// A Description gives a tooltip-style text and leaves the column name and visibility
			// unchanged.
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "s", new Description( "Spacing of local frame [m]" ) ) ); //User friendly description added
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "a", new Description( "Design local frame span [m]" ) ) ); //User friendly description added
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "j", new ColumnVisible( EnumColumnVisible.HIDE ) ) ); //Don't show formatted. Required for PolarClassStiffenerContributorDS
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "SpanId", new ColumnVisible( EnumColumnVisible.SHOW ) ) ); //Show formatted
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "YPos", new ColumnVisible( EnumColumnVisible.BROWSABLE ) ) ); //Show formatted, but hide per default
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "ZPos", new ColumnVisible( EnumColumnVisible.BROWSABLE ) ) ); //Show formatted, but hide per default
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "StartY", new ColumnVisible( EnumColumnVisible.SHOW ) ) ); //Show formatted
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "StartZ", new ColumnVisible( EnumColumnVisible.SHOW ) ) ); //Show formatted
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "EndY", new ColumnVisible( EnumColumnVisible.SHOW ) ) ); //Show formatted
			customPolarClassTransverseStiffenerAttributes.Add( new CustomMetaDataAttribute( "EndZ", new ColumnVisible( EnumColumnVisible.SHOW ) ) ); //Show formatted
			// Nothing in this method can fail, so it always returns true.
			return true;
		}
	}
}
