/*
 * Typed list of EnumElementSide; FromObjectList unboxes each List<object> element in order, and a
 * null or unrelated-type element throws.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	public class ListEnumElementSide : List<EnumElementSide>
	{
		public static ListEnumElementSide FromObjectList(List<object> objectList)
		{
			ListEnumElementSide listEnumElementSide = new ListEnumElementSide();
			foreach (object @object in objectList)
			{
				listEnumElementSide.Add((EnumElementSide)@object);
			}
			return listEnumElementSide;
		}
	}
}
