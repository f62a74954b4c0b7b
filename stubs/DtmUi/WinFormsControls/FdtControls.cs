// Part of the stand-in for the commercial dtmUI framework (MmSoftware.DtmManager.DtmUi.WinFormsControls), written from
// its callers in src/: the Fdt controls, each a label and an editor bound to a control view model.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace MmSoftware.DtmManager.DtmUi.WinFormsControls
{
    /// <summary>An Fdt control as seen by the application view it is placed on.</summary>
    internal interface IFdtControl
    {
        void SetApplicationView(IApplicationView applicationView);
    }

    /// <summary>
    /// The label of the control's view model on the left, and its editor (if any) on the right: <see cref="ControlWidth"/>
    /// wide if set, else the width left beside a label as wide as the application view asks.
    /// </summary>
    public abstract class FdtControl<TViewModel> : BoundControl<TViewModel>, IFdtControl
        where TViewModel : ControlViewModel
    {
        private const int DefaultLabelWidth = 150;
        private readonly Label _label = new Label { AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft };

        protected FdtControl(Control editor)
        {
            Editor = editor;
            Controls.Add(_label);
            if (editor != null)
            {
                Controls.Add(editor);
            }
        }

        public int ControlHeight { get; set; }

        public int ControlWidth { get; set; }

        public int LabelLines { get; set; } = 1;

        public string Tooltip { get; set; }

        protected Control Editor { get; }

        protected IApplicationView ApplicationView { get; private set; }

        protected override Size DefaultSize { get { return new Size(400, 24); } }

        /// <summary>The width and height of the editor asked for by the view model, if it does.</summary>
        protected virtual Size ViewModelEditorSize { get { return Size.Empty; } }

        public void SetApplicationView(IApplicationView applicationView)
        {
            ApplicationView = applicationView;
            PerformLayout();
        }

        protected override void UpdateProperty(string propertyName)
        {
            bool all = propertyName == null;
            if (all || propertyName == "Label")
            {
                _label.Text = ViewModelElement.Label;
            }

            if (propertyName == "Enabled" || (all && !ViewModelElement.Enabled))
            {
                Enabled = ViewModelElement.Enabled;
            }

            if (all)
            {
                PerformLayout();
            }
        }

        /// <summary>Shows the parameter's visibility and validity, and its tooltip through the application view.</summary>
        protected void UpdateParameterProperty(ParameterControlViewModel viewModel, string propertyName)
        {
            if (propertyName == "Visible" || (propertyName == null && !viewModel.Visible))
            {
                Visible = viewModel.Visible;
            }

            if (propertyName == null || propertyName == "Valid")
            {
                Editor.BackColor = viewModel.Valid ? SystemColors.Window : Color.MistyRose;
            }

            string tooltip = viewModel.SemanticError ?? viewModel.Tooltip ?? Tooltip;
            if (ApplicationView != null && !string.IsNullOrEmpty(tooltip))
            {
                ApplicationView.SetTooltip(Editor, tooltip);
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Editor == null)
            {
                _label.SetBounds(0, 0, Width, Height);
                return;
            }

            int labelWidth = ApplicationView == null ? DefaultLabelWidth : ApplicationView.GetLabelWidth(DefaultLabelWidth);
            int width = ViewModelEditorSize.Width > 0 ? ViewModelEditorSize.Width : ControlWidth > 0 ? ControlWidth : Math.Max(Width - labelWidth, 40);
            int height = ViewModelEditorSize.Height > 0 ? ViewModelEditorSize.Height : ControlHeight > 0 ? ControlHeight : Editor.Height;
            Editor.SetBounds(Math.Max(Width - width, 0), 0, width, height);
            _label.SetBounds(0, 0, Editor.Left, Math.Max(height, _label.PreferredHeight));
        }
    }

    /// <summary>A parameter entered in a text box: applied on Enter and on leaving the box.</summary>
    public abstract class FdtTextBoxControl<TViewModel> : FdtControl<TViewModel>
        where TViewModel : ParameterControlViewModel
    {
        protected FdtTextBoxControl()
            : base(new TextBox())
        {
            TextBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    ApplyText();
                }
            };
            TextBox.Leave += (sender, e) => ApplyText();
        }

        public int MaxLength { get; set; }

        public bool TextBoxAutoSize { get; set; }

        protected TextBox TextBox { get { return (TextBox)Editor; } }

        protected override void UpdateProperty(string propertyName)
        {
            base.UpdateProperty(propertyName);
            UpdateParameterProperty(ViewModelElement, propertyName);
            if (propertyName == null || propertyName == "Value")
            {
                TextBox.Text = ViewModelElement.ConvertValueToString();
            }

            if (propertyName == null || propertyName == "ReadOnly")
            {
                TextBox.ReadOnly = ViewModelElement.ReadOnly;
            }
        }

        private void ApplyText()
        {
            if (ViewModelElement != null && !TextBox.ReadOnly && TextBox.Text != ViewModelElement.ConvertValueToString())
            {
                ViewModelElement.ApplyValueFromString(TextBox.Text);
            }
        }
    }

    public class FdtTextControl : FdtTextBoxControl<TextControlViewModel>
    {
        protected override Size ViewModelEditorSize
        {
            get { return new Size(ViewModelElement?.ControlWidth ?? 0, ViewModelElement?.ControlHeight ?? 0); }
        }

        protected override void UpdateProperty(string propertyName)
        {
            base.UpdateProperty(propertyName);
            TextBox.MaxLength = ViewModelElement.StringLength > 0 ? ViewModelElement.StringLength : MaxLength > 0 ? MaxLength : 32767;
        }
    }

    public class FdtPackedAsciiControl : FdtTextBoxControl<PackedAsciiControlViewModel>
    {
    }

    public class FdtIpAddressControl : FdtTextBoxControl<IpAddressControlViewModel>
    {
    }

    /// <summary>A choice among the captions of the view model's choices; choosing one applies its tag.</summary>
    public abstract class FdtChoiceControl<TViewModel> : FdtControl<TViewModel>
        where TViewModel : ComboBoxControlViewModel
    {
        private bool _updating;

        protected FdtChoiceControl()
            : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            ComboBox.SelectedIndexChanged += (sender, e) =>
            {
                if (!_updating && ViewModelElement != null && ComboBox.SelectedIndex >= 0)
                {
                    ViewModelElement.ApplyValueFromString(ViewModelElement.Choices[ComboBox.SelectedIndex].Tag);
                }
            };
        }

        protected ComboBox ComboBox { get { return (ComboBox)Editor; } }

        protected override Size ViewModelEditorSize
        {
            get { return new Size(ViewModelElement?.ControlWidth ?? 0, 0); }
        }

        protected override void UpdateProperty(string propertyName)
        {
            base.UpdateProperty(propertyName);
            UpdateParameterProperty(ViewModelElement, propertyName);
            _updating = true;
            if (propertyName == null || propertyName == "Choices")
            {
                ComboBox.Items.Clear();
                ComboBox.Items.AddRange(ViewModelElement.Choices.Select(choice => (object)choice.Caption).ToArray());
            }

            ComboBox.SelectedIndex = ViewModelElement.Choices.ToList().FindIndex(choice => choice.Tag == ViewModelElement.Value);
            ComboBox.Enabled = !ViewModelElement.ReadOnly;
            _updating = false;
        }
    }

    public class FdtComboBoxControl : FdtChoiceControl<ComboBoxControlViewModel>
    {
    }

    public class FdtOptionControl : FdtChoiceControl<OptionControlViewModel>
    {
    }

    /// <summary>The set bits as checked items, one per bit enumerator; checking one applies the new set.</summary>
    public class FdtBitEnumeratedControl : FdtControl<BitEnumeratedControlViewModel>
    {
        private bool _updating;

        public FdtBitEnumeratedControl()
            : base(new CheckedListBox { CheckOnClick = true })
        {
            ListBox.ItemCheck += (sender, e) =>
            {
                if (_updating || ViewModelElement == null)
                {
                    return;
                }

                uint bit = ViewModelElement.BitEnumerators[e.Index].Value;
                uint value = e.NewValue == CheckState.Checked ? ViewModelElement.Value | bit : ViewModelElement.Value & ~bit;
                ViewModelElement.ApplyValueFromString(value.ToString());
            };
        }

        private CheckedListBox ListBox { get { return (CheckedListBox)Editor; } }

        protected override void UpdateProperty(string propertyName)
        {
            base.UpdateProperty(propertyName);
            UpdateParameterProperty(ViewModelElement, propertyName);
            _updating = true;
            ListBox.Items.Clear();
            foreach (var bitEnumerator in ViewModelElement.BitEnumerators)
            {
                ListBox.Items.Add(bitEnumerator.Label, (ViewModelElement.Value & bitEnumerator.Value) != 0);
            }

            _updating = false;
        }
    }

    /// <summary>The view model's label as plain text.</summary>
    public class FdtStaticTextControl : FdtControl<StaticTextControlViewModel>
    {
        public FdtStaticTextControl()
            : base(null)
        {
        }
    }

    /// <summary>The view model's label as a caption.</summary>
    public class FdtCaptionControl : FdtControl<CaptionControlViewModel>
    {
        public FdtCaptionControl()
            : base(null)
        {
            Font = new Font(Font, FontStyle.Bold);
        }
    }

    /// <summary>The image file of the view model, where it exists.</summary>
    public class FdtImageControl : FdtControl<ImageControlViewModel>
    {
        public FdtImageControl()
            : base(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom })
        {
        }

        protected override Size ViewModelEditorSize
        {
            get { return new Size(ViewModelElement?.Width ?? 0, ViewModelElement?.Height ?? 0); }
        }

        protected override void UpdateProperty(string propertyName)
        {
            base.UpdateProperty(propertyName);
            string path = ViewModelElement.ImagePath;
            ((PictureBox)Editor).ImageLocation = !string.IsNullOrEmpty(path) && File.Exists(path) ? path : null;
        }
    }

    /// <summary>A button with the view model's label; a click is passed to the view model.</summary>
    public class FdtButtonControl : FdtControl<ButtonControlViewModel>
    {
        public FdtButtonControl()
            : base(new Button())
        {
            Editor.Click += (sender, e) => ViewModelElement?.Click();
        }

        protected override void UpdateProperty(string propertyName)
        {
            base.UpdateProperty(propertyName);
            Editor.Text = ViewModelElement.Label;
            Editor.Enabled = !ViewModelElement.ReadOnly;
            if (ApplicationView != null && !string.IsNullOrEmpty(ViewModelElement.Tooltip))
            {
                ApplicationView.SetTooltip(Editor, ViewModelElement.Tooltip);
            }
        }
    }
}
