using System.Runtime.CompilerServices;
using GALDALOR.Commons.ObservableModel;

namespace GALDALOR.Belvara.Manager.Model.Utilities
{
   /// <summary>
   /// A helper class containing model validation methods for numeric properties.
   /// </summary>
   public class NumericalValidator
   {
      /// <summary>
      /// Validates that the property value is greater than 0.
      /// </summary>
      /// <param name="value">The property value.</param>
      /// <param name="args">The validation arguments.</param>
      public static void ValidatePositiveNumber(double value, ValidationArgs args)
      {
         // Zero fails here, and NaN passes because every comparison with NaN is false.
         if (value <= 0)
         {
            args.AddError("A positive number required.");
         }
      }

      /// <summary>
      /// Validates that the property value is greater than a specific lower value and less than a specific
      /// higher value.
      /// </summary>
      /// <param name="lower">The lower numerical value that is expected.</param>
      /// <param name="higher">The higher numerical value that is expected.</param>
      /// <param name="value">The property value.</param>
      /// <param name="args">The validation arguments.</param>
      public static void ValidateNumberInRange(double lower, double higher, double value, ValidationArgs args)
      {
         // Both bounds are exclusive, so with lower 0 and higher 1 the values 0 and 1 fail and 0.5
         // passes.
         if (value <= lower || value >= higher)
         {
            args.AddError(string.Format("A number between {0} and {1} is required", lower, higher));
         }
      }
   }
}
