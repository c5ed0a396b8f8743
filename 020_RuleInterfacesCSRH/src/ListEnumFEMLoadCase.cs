/*
 * Typed EnumFEMLoadCase list whose FromObjectList unboxes each object in input order; null entries
 * throw rather than being skipped.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	public class ListEnumFEMLoadCase : List<EnumFEMLoadCase>
	{
		public static ListEnumFEMLoadCase FromObjectList(List<object> objectList)
		{
			ListEnumFEMLoadCase listEnumFEMLoadCase = new ListEnumFEMLoadCase();
			foreach (object @object in objectList)
			{
				listEnumFEMLoadCase.Add((EnumFEMLoadCase)@object);
			}
			return listEnumFEMLoadCase;
		}
	}
}
