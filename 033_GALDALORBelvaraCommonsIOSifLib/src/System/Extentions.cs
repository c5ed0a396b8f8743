/*
 * Element-wise equality for one- and two-dimensional arrays, placed in the System namespace so it
 * is visible wherever System is imported.
 */
using System;
using System.Linq;


namespace System
{
    public static class Extentions
    {
        public static bool CompareByValue<T>(this T[] firstArray, T[] secondArray)
        {
            if (firstArray.Length != secondArray.Length)
            {
                return false;
            }
            // Elements are boxed by GetValue and compared with object.Equals. Comparing {1, 2}
            // with {1, 3} yields index 1, so Any is true and the result is false.
            var q = firstArray.Where((t, i) => !object.Equals(firstArray.GetValue(i), secondArray.GetValue(i)));
            return q.Any() == false;
        }

        public static bool CompareByValue<T>(this T[,] firstArray, T[,] secondArray)
        {
            // Both dimension lengths must match; the loops then return false at the first unequal
            // element.
            if (firstArray.GetLength(0) != secondArray.GetLength(0) || firstArray.GetLength(1) != secondArray.GetLength(1))
            {
                return false;
            }
            for (var dim1 = 0; dim1 < firstArray.GetLength(0); dim1++)
                for (var dim2 = 0; dim2 < firstArray.GetLength(1); dim2++)
                {
                    if (!object.Equals(firstArray.GetValue(dim1, dim2), secondArray.GetValue(dim1, dim2)))
                    {
                        return false;
                    }
                }
            return true;
        }
    }
}
