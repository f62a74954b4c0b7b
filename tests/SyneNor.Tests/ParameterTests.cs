/*
 * Tests the Parameter screen through the same UiHost, checking what each control sends to the DTM
 * (read back with host.Sent under "SetValue::" plus a tag, "ChangeActiveControl::2" or
 * "TeachApply::2") and how the screen reacts to view data pushed with host.Dtm.SendUpdate. Each
 * test navigates to view "2" first. The helpers act as the user would: Enter focuses a box, types
 * and presses Enter, and Press hands a key-down message straight to the control's window.
 * SameImage compares lamp images pixel by pixel, and PvLineColumn renders the bar and finds the PV
 * line, so the checks look at what is drawn rather than at internal state.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using MmSoftware.DtmManager.DtmUi.WinFormsControls;
using Xunit;

namespace SyneNor.Tests
{
    /// <summary>The jobs of the Parameter screen (view "2").</summary>
    public class ParameterTests
    {
        /// <summary>
        /// Teach-in tags and the process-data polling are both recorded under this key, which is
        /// why TeachTags filters out the polling.
        /// </summary>
        private const string Teach = "ChangeActiveControl::2";

        [Fact]
        public void OutputLampsFollowTheOutputsAndTheBarShowsThePvLine()
        {
            using (var host = new UiHost())
            {
                host.Navigate("2");
                PictureBox lamp1 = host.Find<PictureBox>("picStdBDC1Out"), lamp2 = host.Find<PictureBox>("picStdBDC2Out");
                Image lamp1Before = lamp1.Image, lamp2Before = lamp2.Image;
                Assert.True(SameImage(Properties.Resources.BDC_Orange, lamp1Before));
                var bar = host.Find<PictureBox>("pictureBox_StdBDC1");
                // The PV line's column at the starting PV; after the update to 3000 it must lie
                // further right.
                int pvAt1200 = PvLineColumn(bar);
                Assert.InRange(pvAt1200, 0, bar.Width);

                // View data is pushed as ControlData elements that pair a tag with a value.
                host.Dtm.SendUpdate(100, "<ViewData><ControlData tag='TAG_BDC1_OUT' value='0'/><ControlData tag='TAG_BDC2_OUT' value='1'/>"
                    + "<ControlData tag='TAG_PV' value='3000'/></ViewData>");

                // The placeholder lamp images of src/Resources are all alike, so a new image object shows the switch.
                Assert.NotSame(lamp1Before, lamp1.Image);
                Assert.True(SameImage(Properties.Resources.BDC_none, lamp1.Image));
                Assert.NotSame(lamp2Before, lamp2.Image);
                Assert.True(SameImage(Properties.Resources.BDC_Blue, lamp2.Image));
                Assert.True(PvLineColumn(bar) > pvAt1200);
            }
        }

        [Fact]
        public void SwitchingPointIsSentFromTheTextTheTrackbarAndTheButtons()
        {
            using (var host = new UiHost())
            {
                host.Navigate("2");
                TextBox text = EditBox(host, "txtStdBDC1Set1");
                var trackBar = host.Find<TrackBar>("trkBarStdBDC1Set1");

                Enter(text, "1234");
                Press(trackBar, Keys.Home);
                host.Find<Button>("buttonSlideSp1Add").PerformClick();
                host.Find<Button>("buttonSlideSp1LAdd").PerformClick();
                // Typing sends 1234, Home moves the trackbar to its minimum 0, the small add gives
                // 1 and the large add gives 11, so the large step is 10; the text box and the
                // trackbar both follow the last value.
                Assert.Equal(new[] { "1234", "0", "1", "11" }, host.Sent("SetValue::TAG_BDC1_SET1"));
                Assert.Equal("11", text.Text);
                Assert.Equal(11, trackBar.Value);

                Enter(text, "5000");
                // 5000 is outside 0 to 4095, so nothing new is sent and the status area reports
                // invalid parameters.
                Assert.Equal(4, host.Sent("SetValue::TAG_BDC1_SET1").Length);
                Assert.Equal(ParameterState.ParametersInvalid, host.ViewModel.StatusArea.ParameterState);
            }
        }

        [Fact]
        public void ModeButtonsSendTheModeAndAModeFromTheDtmSelectsItsButton()
        {
            using (var host = new UiHost())
            {
                host.Navigate("2");
                host.Dtm.SendUpdate(100, "<ViewData><ControlData tag='TAG_BDC1_MODE' value='Window'/></ViewData>");
                // A mode received from the DTM marks its button with white text, resets the others
                // and shows the second set-point box, without sending the mode back.
                Assert.Equal(Color.White, host.Find<Button>("btnStdBDC1Window").ForeColor);
                Assert.Equal(SystemColors.ControlText, host.Find<Button>("btnStdBDC1SingleValueTeach").ForeColor);
                Assert.True(host.Find<FdtTextControl>("txtStdBDC1Set2").Visible);
                Assert.Empty(host.Sent("SetValue::TAG_BDC1_MODE"));

                foreach (string button in new[] { "SingleValueTeach", "TwoPoint", "Deactivate", "TwoValueTeach", "DynamicTeach", "Window" })
                {
                    host.Find<Button>("btnStdBDC1" + button).PerformClick();
                }

                host.Find<Button>("btnStdBDC2TwoPoint").PerformClick();
                // Six BDC1 clicks produce five recorded modes, and the BDC2 click is recorded only
                // under its own tag.
                Assert.Equal(new[] { "Single Point", "Two Point", "Deactivate", "Single Point", "Window" }, host.Sent("SetValue::TAG_BDC1_MODE"));
                Assert.Equal(new[] { "Two Point" }, host.Sent("SetValue::TAG_BDC2_MODE"));
                Assert.Equal(Color.White, host.Find<Button>("btnStdBDC1Window").ForeColor);
            }
        }

        [Fact]
        public void ChoosingNormallyClosedSendsLogicOne()
        {
            using (var host = new UiHost())
            {
                host.Navigate("2");
                // Index 1 sends logic "1", and the BDC1 box on the combination tab follows it and
                // reads "NC".
                host.Find<FdtComboBoxControl>("cmbBoxStdBDC1").Controls.OfType<ComboBox>().Single().SelectedIndex = 1;

                Assert.Equal(new[] { "1" }, host.Sent("SetValue::TAG_BDC1_LOGIC"));
                Assert.Equal("NC", host.Find<FdtComboBoxControl>("cmbBoxCmbiBDC1").Controls.OfType<ComboBox>().Single().Text);
            }
        }

        [Fact]
        public void TeachInButtonsSendTheTeachTagOfTheMode()
        {
            using (var host = new UiHost())
            {
                host.Navigate("2");
                // The teach-setting button opens the teach panel; before any mode click, Teachin1
                // sends the single-value tag, and after TwoPoint it sends the two-point tags.
                host.Find<Button>("buttonTeachSetting").PerformClick();
                host.Find<Button>("btn_StdBDC1_Teachin1").PerformClick();
                host.Find<Button>("btnStdBDC1TwoPoint").PerformClick();
                host.Find<Button>("btn_StdBDC1_Teachin1").PerformClick();
                host.Find<Button>("btn_StdBDC1_Teachin2").PerformClick();

                Assert.Equal(new[] { "TAG_STD_TEACH1_SINGLEVALUE_BDC1", "TAG_STD_TEACH1_TWOPOINT_BDC1", "TAG_STD_TEACH2_TWOPOINT_BDC1" }, TeachTags(host));
            }
        }

        [Fact]
        public void DynamicTeachSendsTeachPointsWhileRunning()
        {
            using (var host = new UiHost())
            {
                host.Navigate("2");
                host.Find<Button>("buttonTeachSetting").PerformClick();
                host.Find<Button>("btnStdBDC1DynamicTeach").PerformClick();
                var start = host.Find<Button>("btn_StdBDC1_Teachin1");
                var end = host.Find<Button>("btn_StdBDC1_Teachin2");
                Assert.Equal(new[] { "Teach Start", "Teach End" }, new[] { start.Text, end.Text });

                // While a dynamic teach runs, teach points are sent repeatedly until Teach End is
                // clicked.
                start.PerformClick();
                host.Pump(1000);
                end.PerformClick();
                int points = TeachTags(host).Count(tag => tag == "TAG_STD_DYNAMIC_TEACHPOINT_BDC1");
                // Pumping after the end click shows that the last tag sent is still the end tag,
                // so no teach points follow it.
                host.Pump(700);

                Assert.True(points >= 2, points + " teach points");
                Assert.Equal("TAG_STD_TEACH1_DYNAMIC_BDC1", TeachTags(host).First());
                Assert.Equal("TAG_STD_TEACH2_DYNAMIC_BDC1", TeachTags(host).Last());
            }
        }

        [Fact]
        public void RateOver255IsSentAs255()
        {
            using (var host = new UiHost())
            {
                host.Navigate("2");
                host.Find<Button>("buttonTeachSetting").PerformClick();
                var rate = host.Find<TextBox>("txtStdBDC1Rate");
                rate.Focus();
                rate.Text = "300";
                // Moving the focus away commits the rate: the typed 300 is sent first, then 255,
                // which the box then shows.
                host.Find<Button>("btn_StdBDC1_Teachin1").Focus();

                Assert.Equal(new[] { "300", "255" }, host.Sent("SetValue::TAG_STD_RATE"));
                Assert.Equal("255", rate.Text);
            }
        }

        [Fact]
        public void CombinationTeachInAndApplySendTheirTags()
        {
            using (var host = new UiHost())
            {
                host.Navigate("2");
                host.Find<TabControl>("tabControl1").SelectedIndex = 1;
                // The fourth teach button stays hidden until 4-point mode is chosen; Apply sends
                // the apply tag of the point count that is active at the time.
                Assert.False(host.Find<Button>("btnTeachin4").Visible);
                foreach (string button in new[] { "btnTeachin1", "btnTeachin2", "btnTeachin3", "btnCmbiApply", "btnCmbi4Point", "btnTeachin4", "btnCmbiApply", "btnCmbi2Point", "btnCmbiApply" })
                {
                    host.Find<Button>(button).PerformClick();
                }

                Assert.Equal(new[] { "TAG_PNL_CMBI_TEACH1", "TAG_PNL_CMBI_TEACH2", "TAG_PNL_CMBI_TEACH3", "TAG_PNL_CMBI_TEACH4" }, TeachTags(host));
                Assert.Equal(new[] { "TAG_TEACH_APPLY_COMBI_3P", "TAG_TEACH_APPLY_COMBI_4P", "TAG_TEACH_APPLY_COMBI_2P" }, host.Sent("TeachApply::2"));
            }
        }

        [Fact]
        public void ScaleKeepsMinBelowMaxAndSetsTheTrackbarRange()
        {
            using (var host = new UiHost())
            {
                host.Navigate("2");
                ComboBox min = host.Find<ComboBox>("cmbStdMin"), max = host.Find<ComboBox>("cmbStdMax");
                var trackBar = host.Find<TrackBar>("trkBarStdBDC2Set1");
                Assert.Equal(new[] { 0, 4095 }, new[] { trackBar.Minimum, trackBar.Maximum });

                min.SelectedIndex = 7;
                // Choosing a minimum of 3500 narrows the trackbar to 3500 to 4095 and is copied to
                // the BDC2 minimum box.
                Assert.Equal(new[] { 3500, 4095 }, new[] { trackBar.Minimum, trackBar.Maximum });
                Assert.Equal("3500", host.Find<ComboBox>("cmbStdMinB2").Text);

                max.SelectedIndex = 0;
                // The same min/max rule as the Observation gauge applies: a max of 500 takes the
                // min down to 0.
                Assert.Equal(new[] { "0", "500" }, new[] { min.Text, max.Text });
                Assert.Equal(new[] { 0, 500 }, new[] { trackBar.Minimum, trackBar.Maximum });
            }
        }

        [Fact]
        public void HideBoxesAndTheTeachArrowHideAndShowThePanels()
        {
            using (var host = new UiHost())
            {
                host.Navigate("2");
                host.Find<CheckBox>("checkBoxHide").Checked = true;
                host.Find<CheckBox>("checkBoxHideBDC2").Checked = true;
                // Each hide box hides the set-point panel of its own output.
                Assert.False(host.Find<Panel>("panelBdcSetPoint").Visible);
                Assert.False(host.Find<Panel>("panelBdc2SetPoint").Visible);

                host.Find<CheckBox>("checkBoxHide").Checked = false;
                Assert.True(host.Find<Panel>("panelBdcSetPoint").Visible);

                host.Find<Button>("buttonTeachSetting").PerformClick();
                // The teach-setting button toggles the apply panel on each click.
                Assert.True(host.Find<Panel>("pnlApplyBDC1").Visible);
                host.Find<Button>("buttonTeachSetting").PerformClick();
                Assert.False(host.Find<Panel>("pnlApplyBDC1").Visible);
            }
        }

        [Fact]
        public void SetPointValidatorAcceptsOnlyNumbersFrom0To4095()
        {
            using (var host = new UiHost())
            {
                host.Navigate("2");
                TextBox text = EditBox(host, "txtStdBDC2Set1");
                var viewModel = (ParameterControlViewModel)host.Find<FdtTextControl>("txtStdBDC2Set1").ViewModelElement;
                // Only 0 and 4095 are valid here: 4096 and -1 are out of range and "12a" is not a
                // number.
                foreach (string typed in new[] { "4096", "0", "-1", "4095", "12a" })
                {
                    Enter(text, typed);
                    Assert.Equal(typed == "0" || typed == "4095", viewModel.Valid);
                }

                // Only the valid entries are sent, and the model keeps 4095 after the invalid
                // "12a" that follows it.
                Assert.Equal(new[] { "0", "4095" }, host.Sent("SetValue::TAG_BDC2_SET1"));
                Assert.Equal("4095", viewModel.ConvertValueToString());
            }
        }

        private static string[] TeachTags(UiHost host)
        {
            return host.Sent(Teach).Where(tag => tag != "TAG_PROCESS_DATA").ToArray();
        }

        private static TextBox EditBox(UiHost host, string name)
        {
            // Single throws unless the control holds exactly one TextBox.
            return host.Find<FdtTextControl>(name).Controls.OfType<TextBox>().Single();
        }

        /// <summary>Types the text into the box and presses Enter.</summary>
        private static void Enter(TextBox box, string text)
        {
            box.Focus();
            box.Text = text;
            Press(box, Keys.Enter);
        }

        /// <summary>A key pressed on the focused control, delivered as the window system does (WM_KEYDOWN).</summary>
        private static void Press(Control control, Keys key)
        {
            control.Focus();
            // Reading Handle creates the window if it does not exist yet, and OnMessage runs the
            // control's own message handling as if the key had come from the queue.
            var message = Message.Create(control.Handle, 0x0100, (IntPtr)key, IntPtr.Zero);
            control.WindowTarget.OnMessage(ref message);
        }

        private static bool SameImage(Image expected, Image shown)
        {
            // Sizes are compared first; each index i is then checked at column i % width and row i
            // / width.
            Bitmap a = new Bitmap(expected), b = new Bitmap(shown);
            return a.Size == b.Size && Enumerable.Range(0, a.Width * a.Height).All(i => a.GetPixel(i % a.Width, i / a.Width).ToArgb() == b.GetPixel(i % a.Width, i / a.Width).ToArgb());
        }

        /// <summary>The leftmost column of the bar picture drawn in the PV colour, or -1.</summary>
        private static int PvLineColumn(PictureBox bar)
        {
            using (var bitmap = new Bitmap(bar.Width, bar.Height))
            {
                bar.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bar.Size));
                int pv = ColorTranslator.FromHtml("#2f5bab").ToArgb();
                // Columns are scanned from left to right, and the first one with any pixel in the
                // PV colour is returned, or -1 if there is none.
                return Enumerable.Range(0, bar.Width).Where(x => Enumerable.Range(0, bar.Height).Any(y => bitmap.GetPixel(x, y).ToArgb() == pv)).DefaultIfEmpty(-1).First();
            }
        }
    }
}
