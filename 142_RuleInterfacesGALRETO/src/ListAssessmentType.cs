/*
 * Holds AssessmentType values in a typed list, and builds one from an untyped object list, keeping
 * the input order.
 */
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    public class ListAssessmentType : List<RuleInterfaces.GALRETO.AssessmentType>
	{
        public static ListAssessmentType FromObjectList(List<object> objectList)
        {
            ListAssessmentType assessments = new ListAssessmentType();

            foreach (object objEntry in objectList)
            {
                // An entry of any other type makes this cast throw, and the partly filled list is
                // not returned.
                assessments.Add((AssessmentType)objEntry);
            }
            return assessments;
        }
    }
}
