// Part of the stand-in for the commercial dtmUI framework (MmSoftware.DtmManager.DtmUi.ViewModel), written from its
// callers in src/: the validators of parameter values entered as text.
using System.Globalization;

namespace MmSoftware.DtmManager.DtmUi.ViewModel
{
    public interface IValidator
    {
        /// <summary>Returns null when the text is a valid value, else the reason why it is not.</summary>
        string Validate(string text);
    }

    /// <summary>An integer within [min, max].</summary>
    public class ValidatorNumericRangeSigned : IValidator
    {
        private readonly long _min;
        private readonly long _max;

        public ValidatorNumericRangeSigned(long min, long max)
        {
            _min = min;
            _max = max;
        }

        public string Validate(string text)
        {
            long value;
            if (!long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                return "Invalid integer format";
            }

            return value < _min || value > _max ? string.Format("Out of numeric range [{0}..{1}]", _min, _max) : null;
        }
    }

    /// <summary>A number within [min, max].</summary>
    public class ValidatorNumericRangeDouble : IValidator
    {
        private readonly double _min;
        private readonly double _max;

        public ValidatorNumericRangeDouble(double min, double max)
        {
            _min = min;
            _max = max;
        }

        public string Validate(string text)
        {
            double value;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return "Invalid double format";
            }

            return value < _min || value > _max ? string.Format(CultureInfo.InvariantCulture, "Out of numeric range [{0}..{1}]", _min, _max) : null;
        }
    }
}
