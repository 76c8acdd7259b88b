using System.Collections.Generic;
using System.Linq;
using System;

namespace JalneTec.RalriTia.BusinessLogic
{
    /// <summary>
    /// Thrown with the list of validation errors found in a fixture profile file.
    /// </summary>
    public class FixtureProfileValidationException : Exception
    {
        /// <summary>
        /// Holds the individual problems; the exception message joins them into one text.
        /// </summary>
        public IReadOnlyList<string> Errors { get; }

        public FixtureProfileValidationException(IReadOnlyList<string> errors)
            : base(BuildMessage(errors))
        {
            Errors = errors;
        }

        /// <summary>
        /// A single error becomes the message as it is; several become a count followed by one
        /// dash-prefixed line each.
        /// </summary>
        private static string BuildMessage(IReadOnlyList<string> errors)
        {
            if (errors.Count == 1)
            {
                return errors[0];
            }
            return $"The profile file has {errors.Count} problems:\n- " + string.Join("\n- ", errors);
        }
    }
}
