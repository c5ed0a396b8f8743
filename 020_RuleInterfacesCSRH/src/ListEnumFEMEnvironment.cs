/*
 * Wraps List<EnumFEMEnvironment>; FromObjectList copies a List<object> in order, casting each
 * entry, and an empty input gives an empty list.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	public class ListEnumFEMEnvironment : List<EnumFEMEnvironment>
	{
		public static ListEnumFEMEnvironment FromObjectList(List<object> objectList)
		{
			ListEnumFEMEnvironment listEnumFEMEnvironment = new ListEnumFEMEnvironment();
			foreach (object @object in objectList)
			{
				listEnumFEMEnvironment.Add((EnumFEMEnvironment)@object);
			}
			return listEnumFEMEnvironment;
		}
	}
}
