// Part of the stand-in for the commercial dtmUI framework (MmSoftware.DtmManager.DtmUi.ViewModel), written from its
// callers in src/: the validators of parameter values entered as text.
using System;
using System.Globalization;

namespace MmSoftware.DtmManager.DtmUi.ViewModel
{
    public interface IValidator
    {
        /// <summary>Returns null when the text is a valid value, else the reason why it is not.</summary>
        string Validate(string text);
    }

    /// <summary>A number of type <typeparamref name="T"/> within [min, max].</summary>
    public abstract class ValidatorNumericRange<T> : IValidator
        where T : IComparable<T>
    {
        private readonly T _min;
        private readonly T _max;

        protected ValidatorNumericRange(T min, T max)
        {
            _min = min;
            _max = max;
        }

        public string Validate(string text)
        {
            T value;
            if (!TryParse(text, out value))
            {
                return "Invalid number format";
            }

            return value.CompareTo(_min) < 0 || value.CompareTo(_max) > 0
                ? string.Format(CultureInfo.InvariantCulture, "Out of numeric range [{0}..{1}]", _min, _max)
                : null;
        }

        protected abstract bool TryParse(string text, out T value);
    }

    public class ValidatorNumericRangeSigned : ValidatorNumericRange<long>
    {
        public ValidatorNumericRangeSigned(long min, long max)
            : base(min, max)
        {
        }

        protected override bool TryParse(string text, out long value)
        {
            return long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }
    }

    public class ValidatorNumericRangeDouble : ValidatorNumericRange<double>
    {
        public ValidatorNumericRangeDouble(double min, double max)
            : base(min, max)
        {
        }

        protected override bool TryParse(string text, out double value)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }
    }
}
