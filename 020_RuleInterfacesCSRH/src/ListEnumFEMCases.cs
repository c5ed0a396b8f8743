/*
 * Converts a List<object> into a typed ListEnumFEMCases, keeping order; a null element fails the
 * unboxing cast.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	public class ListEnumFEMCases : List<EnumFEMCases>
	{
		public static ListEnumFEMCases FromObjectList(List<object> objectList)
		{
			ListEnumFEMCases listEnumFEMCases = new ListEnumFEMCases();
			foreach (object @object in objectList)
			{
				listEnumFEMCases.Add((EnumFEMCases)@object);
			}
			return listEnumFEMCases;
		}
	}
}
