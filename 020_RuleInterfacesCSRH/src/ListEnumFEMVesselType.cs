/*
 * Typed list of EnumFEMVesselType; FromObjectList casts each List<object> entry in order and
 * throws on a null or unrelated-type entry.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	public class ListEnumFEMVesselType : List<EnumFEMVesselType>
	{
		public static ListEnumFEMVesselType FromObjectList(List<object> objectList)
		{
			ListEnumFEMVesselType listEnumFEMVesselType = new ListEnumFEMVesselType();
			foreach (object @object in objectList)
			{
				listEnumFEMVesselType.Add((EnumFEMVesselType)@object);
			}
			return listEnumFEMVesselType;
		}
	}
}
