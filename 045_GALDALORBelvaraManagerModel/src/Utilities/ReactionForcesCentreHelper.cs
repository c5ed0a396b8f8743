/*
 * Parses a reaction-force centre typed as three whitespace-separated numbers and, if it parses,
 * writes the numbers straight into the activity's X, Y and Z coordinates. If it does not parse, it
 * adds a validation warning and leaves the coordinates alone. So a single validation call both
 * checks the text and stores it.
 */
using System;
using System.Text.RegularExpressions;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Model.Activities;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    public class ReactionForcesCentreHelper
    {
        private readonly IHasReactionForcesCentre _activity;

        public ReactionForcesCentreHelper(IHasReactionForcesCentre activity)
        {
            _activity = activity;
        }

        public void ValidateReactionForceCentre(string value, ValidationArgs args)
        {
            // The value must not be null, because it is trimmed before splitting. Trimming stops
            // leading or trailing blanks from making empty tokens, so " 1 2.5 -3 " splits into
            // three tokens.
            string[] valuesArray = Regex.Split(value.Trim(), @"\s+");
            // An empty string splits into one empty token, so it gets this warning, as does any
            // count other than three.
            if (valuesArray.Length != 3)
            {
                args.AddWarning("Incorrect reaction force centre format.");
                return;
            }

            // Invariant culture means "2.5" parses but "2,5" fails. The coordinates are only
            // assigned once all three tokens parse, so a bad third token leaves the earlier X, Y
            // and Z untouched.
            if (Double.TryParse(valuesArray[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double value1)
                && Double.TryParse(valuesArray[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double value2)
                && Double.TryParse(valuesArray[2], NumberStyles.Float, CultureInfo.InvariantCulture, out double value3))
            {
                _activity.ReactionForcesCentreX = value1;
                _activity.ReactionForcesCentreY = value2;
                _activity.ReactionForcesCentreZ = value3;
            }
            else
            {
                args.AddWarning("Incorrect reaction force centre format.");
                return;
            }
        }
    }
}
