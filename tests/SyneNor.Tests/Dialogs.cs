using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SyneNor.Tests
{
    /// <summary>
    /// Answers the modal dialogs that a user action opens, as the user does, from a Windows Forms timer started before
    /// the action: under Mono, SaveFileDialog, OpenFileDialog and MessageBox are Forms in Application.OpenForms.
    /// The answers are used in order: a file dialog gets its answer typed into its file-name box and its accept button
    /// pressed; a message box gets the button with the answer as text pressed. A dialog without an answer left is
    /// cancelled (a message box without Cancel gets its first button), so that no dialog stays open.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 100 };
        private readonly Queue<string> _answers;
        private readonly HashSet<Form> _answered = new HashSet<Form>();

        public Dialogs(params string[] answers)
        {
            _answers = new Queue<string>(answers);
            _timer.Tick += delegate { AnswerOpenDialogs(); };
            _timer.Start();
        }

        /// <summary>The titles of the dialogs answered, in order (e.g. "Save As", "Information", "Error").</summary>
        public List<string> Titles { get; } = new List<string>();

        /// <summary>Clicks the button, answers the dialogs that the click opens and returns their titles.</summary>
        public static string[] ClickAndAnswer(Button button, params string[] answers)
        {
            using (var dialogs = new Dialogs(answers))
            {
                button.PerformClick();
                return dialogs.Titles.ToArray();
            }
        }

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
        }

        private void AnswerOpenDialogs()
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(form => form.Modal && form.Visible).ToArray())
            {
                if (!_answered.Add(dialog))
                {
                    continue;
                }

                Titles.Add(dialog.Text);
                string answer = _answers.Count > 0 ? _answers.Dequeue() : null;
                var buttons = UiHost.Descendants(dialog).OfType<Button>().Where(button => button.Visible).ToList();
                ComboBox fileName = UiHost.Descendants(dialog).OfType<ComboBox>()
                    .FirstOrDefault(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle != ComboBoxStyle.DropDownList);
                Button press;
                if (fileName != null)
                {
                    // File dialog: Save / Open is the button that is neither Cancel nor Help.
                    if (answer != null)
                    {
                        fileName.Text = answer;
                    }

                    press = buttons.First(button => (button.Text == "Cancel") == (answer == null) && button.Text != "Help");
                }
                else
                {
                    press = buttons.FirstOrDefault(button => button.Text == (answer ?? "Cancel")) ?? buttons.First();
                }

                press.PerformClick();
            }
        }
    }
}
