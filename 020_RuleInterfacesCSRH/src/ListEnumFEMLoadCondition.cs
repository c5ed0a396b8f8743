/*
 * Collects EnumFEMLoadCondition values; FromObjectList unboxes each element of a List<object> in
 * order, so a null entry throws NullReferenceException.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	public class ListEnumFEMLoadCondition : List<EnumFEMLoadCondition>
	{
		public static ListEnumFEMLoadCondition FromObjectList(List<object> objectList)
		{
			ListEnumFEMLoadCondition listEnumFEMLoadCondition = new ListEnumFEMLoadCondition();
			foreach (object @object in objectList)
			{
				listEnumFEMLoadCondition.Add((EnumFEMLoadCondition)@object);
			}
			return listEnumFEMLoadCondition;
		}
	}
}
