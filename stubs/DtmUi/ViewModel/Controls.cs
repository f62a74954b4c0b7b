// Part of the stand-in for the commercial dtmUI framework (MmSoftware.DtmManager.DtmUi.ViewModel), written from its
// callers in src/: the view models of the controls of an application view.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace MmSoftware.DtmManager.DtmUi.ViewModel
{
    public class ControlViewModel : ViewModelElement
    {
        private string _tag;
        private string _label;
        private bool _enabled = true;
        private bool _readOnly;

        public string Tag { get { return _tag; } set { SetProperty(ref _tag, value); } }

        public string Label { get { return _label; } set { SetProperty(ref _label, value); } }

        public bool Enabled { get { return _enabled; } set { SetProperty(ref _enabled, value); } }

        public bool ReadOnly { get { return _readOnly; } set { SetProperty(ref _readOnly, value); } }

        public int Column { get; set; }

        public int LocationX { get; set; }

        public int LocationY { get; set; }

        public bool NewRow { get; set; }
    }

    /// <summary>A control bound to a device parameter: its value is entered and shown as text.</summary>
    public abstract class ParameterControlViewModel : ControlViewModel
    {
        private bool _valid = true;
        private bool _modified;
        private bool _visible = true;
        private string _semanticError;
        private string _tooltip;
        private string _unit;

        public bool Valid { get { return _valid; } protected set { SetProperty(ref _valid, value); } }

        public bool Modified { get { return _modified; } set { SetProperty(ref _modified, value); } }

        public bool Visible { get { return _visible; } set { SetProperty(ref _visible, value); } }

        public string SemanticError { get { return _semanticError; } set { SetProperty(ref _semanticError, value); } }

        public string Tooltip { get { return _tooltip; } set { SetProperty(ref _tooltip, value); } }

        public string Unit { get { return _unit; } set { SetProperty(ref _unit, value); } }

        public bool Refreshing { get; set; }

        public bool Available { get; set; }

        public bool EnableIconTooltip { get; set; }

        public int LabelLines { get; set; }

        public IValidator Validator { get; set; }

        /// <summary>Takes the text as the new value if it passes the validator; else marks the control invalid.</summary>
        public abstract void ApplyValueFromString(string text);

        public abstract string ConvertValueToString();
    }

    public abstract class TypedParameterControlViewModel<T> : ParameterControlViewModel
    {
        private T _value;

        public T Value { get { return _value; } private set { SetProperty(ref _value, value); } }

        public override void ApplyValueFromString(string text)
        {
            string error = Validator == null ? null : Validator.Validate(text);
            T value = default(T);
            if (error == null)
            {
                try
                {
                    value = (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
                }
                catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException)
                {
                    error = e.Message;
                }
            }

            SemanticError = error;
            Valid = error == null;
            if (Valid)
            {
                Value = value;
            }
        }

        public override string ConvertValueToString()
        {
            return Convert.ToString(Value, CultureInfo.InvariantCulture) ?? string.Empty;
        }
    }

    public class TextControlViewModel : TypedParameterControlViewModel<string>
    {
        public bool AutoSize { get; set; }

        public int StringLength { get; set; }

        public int ControlHeight { get; set; }

        public int ControlWidth { get; set; }
    }

    public class PackedAsciiControlViewModel : TextControlViewModel
    {
    }

    public class IpAddressControlViewModel : TypedParameterControlViewModel<string>
    {
    }

    public class ChoiceViewModel
    {
        public string Caption { get; set; }

        public string Tag { get; set; }
    }

    /// <summary>A choice among captions; the value is the tag of the chosen one.</summary>
    public class ComboBoxControlViewModel : TypedParameterControlViewModel<string>
    {
        private IList<ChoiceViewModel> _choices = new ChoiceViewModel[0];

        public int ControlWidth { get; set; }

        public IList<ChoiceViewModel> Choices { get { return _choices; } private set { SetProperty(ref _choices, value); } }

        public void SetChoices(List<ChoiceViewModel> choices)
        {
            Choices = choices.AsReadOnly();
        }
    }

    public class OptionControlViewModel : ComboBoxControlViewModel
    {
    }

    public class BitEnumeratorViewModel
    {
        public string Label { get; set; }

        public string Tooltip { get; set; }

        public uint Value { get; set; }
    }

    /// <summary>A set of bits, each named by a <see cref="BitEnumeratorViewModel"/>; the value holds the set bits.</summary>
    public class BitEnumeratedControlViewModel : TypedParameterControlViewModel<uint>
    {
        public IList<BitEnumeratorViewModel> BitEnumerators { get; private set; } = new BitEnumeratorViewModel[0];

        public void SetBitEnumerators(List<BitEnumeratorViewModel> bitEnumerators)
        {
            BitEnumerators = bitEnumerators.AsReadOnly();
        }
    }

    public class StaticTextControlViewModel : ControlViewModel
    {
        public int ControlHeight { get; set; }

        public int ControlWidth { get; set; }

        public int LabelLines { get; set; }
    }

    public class CaptionControlViewModel : ControlViewModel
    {
        public int ControlHeight { get; set; }

        public int ControlWidth { get; set; }
    }

    public class ImageControlViewModel : ControlViewModel
    {
        public int ActionId { get; set; }

        public int Height { get; set; }

        public int Width { get; set; }

        public string ImagePath { get; set; }

        public string ResourceId { get; set; }
    }

    public class ButtonControlViewModel : ControlViewModel
    {
        private string _tooltip;

        public event EventHandler Clicked;

        public int ActionId { get; set; }

        public string Tooltip { get { return _tooltip; } set { SetProperty(ref _tooltip, value); } }

        /// <summary>Called by the button's control when it is clicked.</summary>
        public void Click()
        {
            Clicked?.Invoke(this, EventArgs.Empty);
        }
    }
}
