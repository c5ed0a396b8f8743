/*
 * Builds a ListEnumFEMBulkNotation from a List<object> by unboxing each element in order; a null
 * list or a null element throws.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	public class ListEnumFEMBulkNotation : List<EnumFEMBulkNotation>
	{
		public static ListEnumFEMBulkNotation FromObjectList(List<object> objectList)
		{
			ListEnumFEMBulkNotation listEnumFEMBulkNotation = new ListEnumFEMBulkNotation();
			foreach (object @object in objectList)
			{
				listEnumFEMBulkNotation.Add((EnumFEMBulkNotation)@object);
			}
			return listEnumFEMBulkNotation;
		}
	}
}
