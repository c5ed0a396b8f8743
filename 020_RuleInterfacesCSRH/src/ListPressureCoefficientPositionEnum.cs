/*
 * Builds a new typed list from a list of objects by casting each element in input order, leaving
 * the input list as it was.
 */
namespace RuleInterfaces.CSRH
{
	public class ListPressureCoefficientPositionEnum : System.Collections.Generic.List<PressureCoefficientPositionEnum>
	{	
		public static ListPressureCoefficientPositionEnum FromObjectList(System.Collections.Generic.List<object> objectList)
		{	
			ListPressureCoefficientPositionEnum newList = new ListPressureCoefficientPositionEnum();
			foreach (object obj in objectList)
			{
				newList.Add((PressureCoefficientPositionEnum)obj);
			}
			return newList;
		}
	}
}
