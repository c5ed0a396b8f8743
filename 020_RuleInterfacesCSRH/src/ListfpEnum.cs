/*
 * Turns a list of objects into a ListfpEnum by casting each element and keeping their order; a
 * null input list throws.
 */
namespace RuleInterfaces.CSRH
{
	public class ListfpEnum : System.Collections.Generic.List<fpEnum>
	{	
		public static ListfpEnum FromObjectList(System.Collections.Generic.List<object> objectList)
		{	
			ListfpEnum newList = new ListfpEnum();
			foreach (object obj in objectList)
			{
				newList.Add((fpEnum)obj);
			}
			return newList;
		}
	}
}
