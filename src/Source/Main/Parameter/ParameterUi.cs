/*
 * Partial WinForms code-behind for ParameterUi that keeps two parallel channels, BDC1 and BDC2, in
 * step between on-screen controls and their parameter view models. The standard min and max combo
 * boxes set a range that is copied to the B2 combos and applied to four trackbars. Scrolling a
 * trackbar writes its value into a text box's view model, and leaving a text box clamps the
 * view-model value back onto its trackbar. Mode buttons store a mode number in SelectOpeStdBDC1 or
 * SelectOpeStdBDC2, which the Teach-in buttons later turn into an ActiveControlTag. Both channels
 * share timerDynamicTeach, and DynamicTeachChannel_BDC1 records which channel started it.
 */
using MmSoftware.DtmManager.DtmUi.ViewModel;
using MmSoftware.DtmManager.DtmUi.WinFormsControls;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace SyneNor.Controls.Parameter
{
    public partial class ParameterUi : UserControl, IDtmUiArea<ParameterViewModel>, IApplicationView
    {
        /// <summary>
        /// Standard Min. Value Select Event
        /// </summary>
        /// <param name="sender">source object</param>
        /// <param name="e">event</param>
        private void cmbStdMin_TextChanged(object sender, EventArgs e)
        {
            // Runs only when both combos have a selection, because SelectedIndex is -1 while a
            // combo is empty or cleared, and the Text parsing below would then have no item to
            // read.
            if (cmbStdMin.SelectedIndex >= 0 && cmbStdMax.SelectedIndex >= 0)
            {
                // Both combo texts are parsed as Int16 and widened to Int32, so each item must be
                // a whole number in the Int16 range for the parse to succeed.
                Int32 nMin = Convert.ToInt16(cmbStdMin.Text);
                Int32 nMax = Convert.ToInt16(cmbStdMax.Text);
                // Keeps min no greater than max. If min becomes 50 while max shows 30, then 50 >=
                // 30, so the max combo is moved to min's index. Equal values also take this
                // branch, but the result is the same.
                if (nMin >= nMax)
                {
                    // The max handler is detached while its index is set from code, so
                    // cmbStdMax_TextChanged does not run again from inside this handler. Removing
                    // a freshly built delegate works because delegates compare equal when they
                    // share a target and method.
                    cmbStdMax.SelectedIndexChanged -= new System.EventHandler(this.cmbStdMax_TextChanged);
                    cmbStdMax.SelectedIndex = cmbStdMin.SelectedIndex;
                    cmbStdMax.SelectedIndexChanged += new System.EventHandler(this.cmbStdMax_TextChanged);
                }
                // Copies the final max and min indexes onto the B2 combos. Their own handlers are
                // detached around the copy so it does not start a second round of updates, and
                // they are reattached afterwards.
                cmbStdMaxB2.SelectedIndexChanged -= new System.EventHandler(this.cmbStdMaxB2_TextChanged);
                cmbStdMinB2.SelectedIndexChanged -= new System.EventHandler(this.cmbStdMinB2_TextChanged);
                cmbStdMaxB2.SelectedIndex = cmbStdMax.SelectedIndex;
                cmbStdMinB2.SelectedIndex = cmbStdMin.SelectedIndex;
                cmbStdMaxB2.SelectedIndexChanged += new System.EventHandler(this.cmbStdMaxB2_TextChanged);
                cmbStdMinB2.SelectedIndexChanged += new System.EventHandler(this.cmbStdMinB2_TextChanged);

                // The texts are read again after the possible correction above, so the trackbars
                // get the adjusted max rather than the value the user picked.
                Int32 nStdMax = Convert.ToInt16(cmbStdMax.Text);
                Int32 nStdMin = Convert.ToInt16(cmbStdMin.Text);
                // All four trackbars, both setpoints of both channels, share one range, so
                // changing the standard min or max moves every slider's limits at once.
                trkBarStdBDC1Set1.Minimum = nStdMin;
                trkBarStdBDC1Set1.Maximum = nStdMax;
                trkBarStdBDC1Set2.Minimum = nStdMin;
                trkBarStdBDC1Set2.Maximum = nStdMax;
                trkBarStdBDC2Set1.Minimum = nStdMin;
                trkBarStdBDC2Set1.Maximum = nStdMax;
                trkBarStdBDC2Set2.Minimum = nStdMin;
                trkBarStdBDC2Set2.Maximum = nStdMax;
                // SetDeviceValue is called only after the ranges are set, so it runs against the
                // updated trackbar limits.
                SetDeviceValue();

                // Both picture boxes are invalidated, because the range change affects the drawing
                // for each channel.
                pictureBox_StdBDC1.Invalidate();
                pictureBox_StdBDC2.Invalidate();
            }
        }
        /// <summary>
        /// Standard Max. Value Select Event
        /// </summary>
        /// <param name="sender">source object</param>
        /// <param name="e">event</param>
        private void cmbStdMax_TextChanged(object sender, EventArgs e)
        {
            // Mirror of the min handler. Here a max at or below min pulls the min combo down to
            // max's index.
            if (cmbStdMin.SelectedIndex >= 0 && cmbStdMax.SelectedIndex >= 0)
            {
                Int32 nMin = Convert.ToInt16(cmbStdMin.Text);
                Int32 nMax = Convert.ToInt16(cmbStdMax.Text);
                // Example: max drops to 20 while min is 40. Since 40 >= 20, the min combo takes
                // max's index, so min is never left above max.
                if (nMin >= nMax)
                {
                    // The min handler is detached so that setting its index from code does not run
                    // cmbStdMin_TextChanged in turn.
                    cmbStdMin.SelectedIndexChanged -= new System.EventHandler(this.cmbStdMin_TextChanged);
                    cmbStdMin.SelectedIndex = cmbStdMax.SelectedIndex;
                    cmbStdMin.SelectedIndexChanged += new System.EventHandler(this.cmbStdMin_TextChanged);
                }
            }
            // From here on the code runs whatever the selection state, unlike the min handler,
            // where the same block sits inside the check. The B2 combos copy both indexes with
            // their handlers detached.
            cmbStdMaxB2.SelectedIndexChanged -= new System.EventHandler(this.cmbStdMaxB2_TextChanged);
            cmbStdMinB2.SelectedIndexChanged -= new System.EventHandler(this.cmbStdMinB2_TextChanged);
            cmbStdMaxB2.SelectedIndex = cmbStdMax.SelectedIndex;
            cmbStdMinB2.SelectedIndex = cmbStdMin.SelectedIndex;
            cmbStdMaxB2.SelectedIndexChanged += new System.EventHandler(this.cmbStdMaxB2_TextChanged);
            cmbStdMinB2.SelectedIndexChanged += new System.EventHandler(this.cmbStdMinB2_TextChanged);

            // The texts are re-read after any correction and the same range is applied to all four
            // trackbars.
            Int32 nStdMax = Convert.ToInt16(cmbStdMax.Text);
            Int32 nStdMin = Convert.ToInt16(cmbStdMin.Text);
            trkBarStdBDC1Set1.Minimum = nStdMin;
            trkBarStdBDC1Set1.Maximum = nStdMax;
            trkBarStdBDC1Set2.Minimum = nStdMin;
            trkBarStdBDC1Set2.Maximum = nStdMax;
            trkBarStdBDC2Set1.Minimum = nStdMin;
            trkBarStdBDC2Set1.Maximum = nStdMax;
            trkBarStdBDC2Set2.Minimum = nStdMin;
            trkBarStdBDC2Set2.Maximum = nStdMax;
            // Same follow-up as the min handler: push the values, then repaint both channel
            // drawings.
            SetDeviceValue();

            pictureBox_StdBDC1.Invalidate();
            pictureBox_StdBDC2.Invalidate();
        }
        #region ■ Standard - Setting - Trackbar ■
        /// <summary>
        /// Standard SP1 Trackbar Change Event
        /// </summary>
        /// <param name="sender">原因となったオブジェクト</param>
        /// <param name="e">イベント</param>
        private void trkBarStdBDC1Set1_Scroll(object sender, EventArgs e)
        {
            ((ParameterControlViewModel)txtStdBDC1Set1.ViewModelElement).ApplyValueFromString(Convert.ToString(trkBarStdBDC1Set1.Value));
            // The preceding line passes the trackbar value as text through the view model's
            // ApplyValueFromString, so the value goes through the same string path a typed entry
            // would. The drawing is then refreshed for channel 1.
            pictureBox_StdBDC1.Invalidate();
        }
        /// <summary>
        /// Standard SP2 Trackbar Change Event
        /// </summary>
        /// <param name="sender">原因となったオブジェクト</param>
        /// <param name="e">イベント</param>
        private void trkBarStdBDC1Set2_Scroll(object sender, EventArgs e)
        {
            ((ParameterControlViewModel)txtStdBDC1Set2.ViewModelElement).ApplyValueFromString(Convert.ToString(trkBarStdBDC1Set2.Value));
            // Same pattern for the second setpoint of channel 1: the value goes to
            // txtStdBDC1Set2's view model, then the channel 1 drawing is repainted.
            pictureBox_StdBDC1.Invalidate();
        }
        /// <summary>
        /// Standard
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void trkBarStdBDC2Set1_Scroll(object sender, EventArgs e)
        {
            ((ParameterControlViewModel)txtStdBDC2Set1.ViewModelElement).ApplyValueFromString(Convert.ToString(trkBarStdBDC2Set1.Value));
            // Channel 2, first setpoint. Only pictureBox_StdBDC2 is repainted, since channel 1's
            // drawing does not use this value.
            pictureBox_StdBDC2.Invalidate();
        }
        /// <summary>
        /// Standard
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void trkBarStdBDC2Set2_Scroll(object sender, EventArgs e)
        {
            ((ParameterControlViewModel)txtStdBDC2Set2.ViewModelElement).ApplyValueFromString(Convert.ToString(trkBarStdBDC2Set2.Value));
            // Channel 2, second setpoint. It goes to txtStdBDC2Set2's view model, then the channel
            // 2 picture is repainted.
            pictureBox_StdBDC2.Invalidate();
        }
        #endregion

        #region ■ Standard - BDC1 - OperatingMode - Event handling and function  ■
        /// <summary>
        ///Change operation mode
        /// </summary>
        /// <param name="enable">true:valid, false:invalid</param>
        private void StdSp1Enable(bool enable)
        {
            // One flag drives the whole first-setpoint group of channel 1: the four step buttons,
            // the trackbar, the value box and its label appear or disappear together.
            buttonSlideSp1LAdd.Visible = enable;
            buttonSlideSp1Add.Visible = enable;
            buttonSlideSp1LSub.Visible = enable;
            buttonSlideSp1Sub.Visible = enable;
            trkBarStdBDC1Set1.Visible = enable;      //Trackbar for slider
            ((Control)txtStdBDC1Set1).Visible = enable;         //Value setting for text box
            labelBDC1SP1.Visible = enable;
        }
        /// <summary>
        ///Change operation mode
        /// </summary>
        /// <param name="slider_enable">true:valid, false:invalid</param>
        /// <param name="txt_eable">true:valid, false:invalid</param>
        private void StdSp2Enable(bool slider_enable, bool txt_eable)
        {
            // The second setpoint splits the flags: slider_enable drives the step buttons and
            // trackbar, while txt_eable drives the value box and its label. The callers in this
            // file always pass the two flags equal.
            buttonSlideSp2LAdd.Visible = slider_enable;
            buttonSlideSp2Add.Visible = slider_enable;
            buttonSlideSp2LSub.Visible = slider_enable;
            buttonSlideSp2Sub.Visible = slider_enable;
            trkBarStdBDC1Set2.Visible = slider_enable;      //Trackbar for slider
            ((Control)txtStdBDC1Set2).Visible = txt_eable;             //Value setting for text box
            // The label follows the text-box flag, not the slider flag, so it shows whenever the
            // value box shows.
            labelBDC1SP2.Visible = txt_eable;
        }
        #endregion

        #region ■ Standard - BDC2 - OperatingMode - Event handling and function  ■
        /// <summary>
        ///Change operation mode
        /// </summary>
        /// <param name="enable">true:valid, false:invalid</param>
        private void StdBDC2Sp1Enable(bool enable)
        {
            // Channel 2 version of StdSp1Enable, acting on the B2 step buttons,
            // trackBarStdBDC2Set1, its value box and labelBDC2SP1.
            buttonSlideB2Sp1LAdd.Visible = enable;
            buttonSlideB2Sp1Add.Visible = enable;
            buttonSlideB2Sp1LSub.Visible = enable;
            buttonSlideB2Sp1Sub.Visible = enable;
            trkBarStdBDC2Set1.Visible = enable;     //Trackbar for slider
            ((Control)txtStdBDC2Set1).Visible = enable;        //Value setting for text box
            labelBDC2SP1.Visible = enable;
        }
        /// <summary>
        /// Change operation mode
        /// </summary>
        /// <param name="slider_enable">true:valid, false:invalid</param>
        /// <param name="txt_eable">true:valid, false:invalid</param>
        private void StdBDC2Sp2Enable(bool slider_enable, bool txt_eable)
        {
            // Channel 2 version of StdSp2Enable, with the same split: the sliders follow
            // slider_enable, and the text box and label follow txt_eable.
            buttonSlideB2Sp2LAdd.Visible = slider_enable;
            buttonSlideB2Sp2Add.Visible = slider_enable;
            buttonSlideB2Sp2Sub.Visible = slider_enable;
            buttonSlideB2Sp2LSub.Visible = slider_enable;
            trkBarStdBDC2Set2.Visible = slider_enable;     //Trackbar for slider
            ((Control)txtStdBDC2Set2).Visible = txt_eable;            //Value setting for text box
            labelBDC2SP2.Visible = txt_eable;
        }
        #endregion

        #region ■ Standard - BDC1 - Teach  ■
        /// <summary>
        /// Teach UI Change
        /// </summary>
        /// <param name="idx">list The number of</param>
        private void setStdBDC1Teach(int idx)
        {
            // idx is the mode number from SelectOpeStdBDC1. Only 0 shows the rate entry. Every
            // other value, including 5 and any out-of-range number, shows pnlStdBdc1Teach2 and
            // hides the rate box and its label.
            switch (idx)
            {
                // Mode 0: the rate box and label are visible and the second teach panel is hidden.
                case 0:
                    {
                        txtStdBDC1Rate.Visible = true;
                        pnlStdBdc1Teach2.Visible = false;
                        lblBCD1Rate.Visible = true;
                        break;
                    }
                // Modes 1 and 2 set the same visibility as the default branch, so they show
                // pnlStdBdc1Teach2 and hide the rate controls.
                case 1:
                    {
                        txtStdBDC1Rate.Visible = false;
                        pnlStdBdc1Teach2.Visible = true;
                        lblBCD1Rate.Visible = false;
                        break;
                    }
                case 2:
                    {
                        txtStdBDC1Rate.Visible = false;
                        pnlStdBdc1Teach2.Visible = true;
                        lblBCD1Rate.Visible = false;
                        break;
                    }
                // Covers modes 3, 4 and 5, as passed by the two-point, window and deactivate
                // handlers.
                default:
                    {
                        txtStdBDC1Rate.Visible = false;
                        pnlStdBdc1Teach2.Visible = true;
                        lblBCD1Rate.Visible = false;
                        break;
                    }
            }
        }
        #endregion

        #region ■ Standard - BDC2 - Teach ■
        /// <summary>
        ///Teach UI Change
        /// </summary>
        /// <param name="idx">list The number of</param>
        private void setStdBDC2Teach(int idx)
        {
            // Same switch for channel 2: only mode 0 shows txtStdBDC2Rate and lblBCD2Rate, and all
            // other values show pnlStdBdc2Teach2.
            switch (idx)
            {
                // Mode 0 is the only case that hides pnlStdBdc2Teach2.
                case 0:
                    {
                        txtStdBDC2Rate.Visible = true;
                        pnlStdBdc2Teach2.Visible = false;
                        lblBCD2Rate.Visible = true;
                        break;
                    }
                case 1:
                    {
                        txtStdBDC2Rate.Visible = false;
                        pnlStdBdc2Teach2.Visible = true;
                        lblBCD2Rate.Visible = false;
                        break;
                    }
                case 2:
                    {
                        txtStdBDC2Rate.Visible = false;
                        pnlStdBdc2Teach2.Visible = true;
                        lblBCD2Rate.Visible = false;
                        break;
                    }
                // Reached for modes 3, 4 and 5, and for any other value. The layout matches cases
                // 1 and 2.
                default:
                    {
                        txtStdBDC2Rate.Visible = false;
                        pnlStdBdc2Teach2.Visible = true;
                        lblBCD2Rate.Visible = false;
                        break;
                    }
            }
        }
        #endregion

        #region■ Standard - BDC1 - Operating Mode  ■

        #region■    Button Color Change ■
        /// <summary>
        ///Change button color
        /// </summary>
        /// <param name="idx">list The number of</param>
        private void changeStdBDC1ButtonColor(int idx)
        {
            // Each mode click handler passes the same number here that it stores in
            // SelectOpeStdBDC1 (0 to 5), so the order of std_bdc1_btnlist ties each position to a
            // mode. An idx outside the list leaves every button in the plain style.
            for (int idlist = 0; idlist < std_bdc1_btnlist.Count; idlist++)
            {
                // Every button except the selected one is reset, so at most one button is
                // highlighted after the loop.
                if (idlist != idx)
                {
                    std_bdc1_btnlist[idlist].ForeColor = SystemColors.ControlText;
                    std_bdc1_btnlist[idlist].BackColor = Color.Transparent;
                }
                else
                {
                    // The selected button gets PvColor behind white text.
                    std_bdc1_btnlist[idlist].BackColor = PvColor;
                    std_bdc1_btnlist[idlist].ForeColor = Color.White;
                }
            }
        }
        #endregion

        #region■    Change display UI of Teach ■
        /// <summary>
        /// BCD1 SINGLE-VALUE TEACHING
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void btnStdBDC1SingleValueTeach_Click(object sender, EventArgs e)
        {
            // The highlight index and the mode number (0 here) are kept equal so that the button
            // colour and the Teach-in dispatch stay in step.
            changeStdBDC1ButtonColor(0);
            ((Control)txtStdBDC1Set1).Enabled = true;
            // SelectOpeStdBDC1 is what btn_StdBDC1_Teachin1_Click and btn_StdBDC1_Teachin2_Click
            // switch on, so it must be set before either button is pressed.
            SelectOpeStdBDC1 = 0;
            pnlTeachBDC1.Visible = true;
            StdSp1Enable(true);
            StdSp2Enable(false, false);
            setStdBDC1Teach(0);
            // Single value uses only the first teach button, so only its caption is set here.
            btn_StdBDC1_Teachin1.Text = "Teach-in 1";
            // The mode string is written only when it differs, so reselecting the current mode
            // does not send the same value again. Modes 0, 1 and 2 all write
            // MODE_SINGLE_POINT_STR. Only SelectOpeStdBDC1 tells them apart.
            if (((TypedParameterControlViewModel<string>)txtStdBDC1Mode.ViewModelElement).Value != MODE_SINGLE_POINT_STR)
            {
                ((ParameterControlViewModel)txtStdBDC1Mode.ViewModelElement).ApplyValueFromString(MODE_SINGLE_POINT_STR);
            }
            // Repaint so the channel 1 drawing reflects the new mode.
            pictureBox_StdBDC1.Invalidate();

            // Selecting a non-dynamic mode stops the shared dynamic teach timer, whichever channel
            // started it.
            timerDynamicTeach.Enabled = false;

        }
        /// <summary>
        /// BCD1 TWO-VALUE TEACHING
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void btnStdBDC1TwoValueTeach_Click(object sender, EventArgs e)
        {
            // Two-value mode is number 1. It shows the first setpoint only and the second teach
            // panel, by way of setStdBDC1Teach(1).
            changeStdBDC1ButtonColor(1);
            ((Control)txtStdBDC1Set1).Enabled = true;
            // Mode 1 makes Teach-in 2 produce TAG_STD_TEACH2_TWOVALUE_BDC1.
            SelectOpeStdBDC1 = 1;
            pnlTeachBDC1.Visible = true;
            StdSp1Enable(true);
            StdSp2Enable(false, false);
            setStdBDC1Teach(1);
            btn_StdBDC1_Teachin1.Text = "Teach-in 1";
            // Both teach buttons get their plain captions back, replacing "Teach Start" and "Teach
            // End" if dynamic mode set them earlier.
            btn_StdBDC1_Teachin2.Text = "Teach-in 2";
            // Two-value teaching stores the same mode string as single value.
            if (((TypedParameterControlViewModel<string>)txtStdBDC1Mode.ViewModelElement).Value != MODE_SINGLE_POINT_STR)
            {
                ((ParameterControlViewModel)txtStdBDC1Mode.ViewModelElement).ApplyValueFromString(MODE_SINGLE_POINT_STR);
            }
            pictureBox_StdBDC1.Invalidate();
            timerDynamicTeach.Enabled = false;
        }
        /// <summary>
        /// BCD1 DYNAMIC TEACHING
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void btnStdBDC1DynamicTeach_Click(object sender, EventArgs e)
        {
            // Dynamic mode is number 2. Pressing Teach-in 1 in this mode starts timerDynamicTeach,
            // and Teach-in 2 stops it.
            changeStdBDC1ButtonColor(2);
            ((Control)txtStdBDC1Set1).Enabled = true;
            SelectOpeStdBDC1 = 2;
            pnlTeachBDC1.Visible = true;
            StdSp1Enable(true);
            StdSp2Enable(false, false);
            setStdBDC1Teach(2);
            // In dynamic mode the two buttons act as start and stop, and the captions show that.
            btn_StdBDC1_Teachin1.Text = "Teach Start";
            btn_StdBDC1_Teachin2.Text = "Teach End";
            // Dynamic teaching also stores MODE_SINGLE_POINT_STR in the view model.
            if (((TypedParameterControlViewModel<string>)txtStdBDC1Mode.ViewModelElement).Value != MODE_SINGLE_POINT_STR)
            {
                ((ParameterControlViewModel)txtStdBDC1Mode.ViewModelElement).ApplyValueFromString(MODE_SINGLE_POINT_STR);
            }
            // This handler ends after the repaint and does not change timerDynamicTeach.
            pictureBox_StdBDC1.Invalidate();
        }
        /// <summary>
        /// BCD1 TWO-POINT TEACHING
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void btnStdBDC1TwoPoint_Click(object sender, EventArgs e)
        {
            // Two-point mode is number 3. It is the first of two modes that show both setpoint
            // groups.
            changeStdBDC1ButtonColor(3);
            ((Control)txtStdBDC1Set1).Enabled = true;
            SelectOpeStdBDC1 = 3;
            pnlTeachBDC1.Visible = true;
            StdSp1Enable(true);
            // Both flags are true, so the second setpoint's buttons, trackbar, text box and label
            // all become visible.
            StdSp2Enable(true, true);
            setStdBDC1Teach(3);
            btn_StdBDC1_Teachin1.Text = "Teach-in 1";
            btn_StdBDC1_Teachin2.Text = "Teach-in 2";
            // Two-point writes MODE_TWO_POINT_STR, a different mode string from modes 0 to 2.
            if (((TypedParameterControlViewModel<string>)txtStdBDC1Mode.ViewModelElement).Value != MODE_TWO_POINT_STR)
            {
                ((ParameterControlViewModel)txtStdBDC1Mode.ViewModelElement).ApplyValueFromString(MODE_TWO_POINT_STR);
            }
            pictureBox_StdBDC1.Invalidate();
            timerDynamicTeach.Enabled = false;
        }
        /// <summary>
        /// BCD1 window
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void btnStdBDC1Window_Click(object sender, EventArgs e)
        {
            // Window mode is number 4. It has the same layout as two-point but writes
            // MODE_WINDOW_STR.
            changeStdBDC1ButtonColor(4);
            ((Control)txtStdBDC1Set1).Enabled = true;
            SelectOpeStdBDC1 = 4;
            pnlTeachBDC1.Visible = true;
            StdSp1Enable(true);
            StdSp2Enable(true, true);
            setStdBDC1Teach(4);
            btn_StdBDC1_Teachin1.Text = "Teach-in 1";
            btn_StdBDC1_Teachin2.Text = "Teach-in 2";
            // The string is written only when it differs from the current view-model value.
            if (((TypedParameterControlViewModel<string>)txtStdBDC1Mode.ViewModelElement).Value != MODE_WINDOW_STR)
            {
                ((ParameterControlViewModel)txtStdBDC1Mode.ViewModelElement).ApplyValueFromString(MODE_WINDOW_STR);
            }
            pictureBox_StdBDC1.Invalidate();
            timerDynamicTeach.Enabled = false;
        }
        /// <summary>
        /// BCD1 invalidate
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void btnStdBDC1Deactivate_Click(object sender, EventArgs e)
        {
            // Deactivate is number 5. It disables the first value box and hides the teach panel
            // and both setpoint groups.
            changeStdBDC1ButtonColor(5);
            ((Control)txtStdBDC1Set1).Enabled = false;
            SelectOpeStdBDC1 = 5;
            // With the teach panel hidden, the Teach-in buttons cannot be reached. If they were
            // pressed anyway, their switches have no case 5 and would do nothing.
            pnlTeachBDC1.Visible = false;
            StdSp1Enable(false);
            StdSp2Enable(false, false);
            setStdBDC1Teach(5);
            // MODE_DEACTIVATE_STR is written only when it is not already the current value.
            if (((TypedParameterControlViewModel<string>)txtStdBDC1Mode.ViewModelElement).Value != MODE_DEACTIVATE_STR)
            {
                ((ParameterControlViewModel)txtStdBDC1Mode.ViewModelElement).ApplyValueFromString(MODE_DEACTIVATE_STR);
            }
            pictureBox_StdBDC1.Invalidate();
            timerDynamicTeach.Enabled = false;
        }
        #endregion
        #endregion

        #region■ Standard - BDC2 - Operating Mode  ■

        #region■   Button Color Change ■
        /// <summary>
        ///Change button color
        /// </summary>
        /// <param name="idx">list The number of</param>
        private void changeStdBDC2ButtonColor(int idx)
        {
            for (int idlist = 0; idlist < std_bdc2_btnlist.Count; idlist++)
            {
                if (idlist != idx)
                {
                    std_bdc2_btnlist[idlist].ForeColor = SystemColors.ControlText;
                    std_bdc2_btnlist[idlist].BackColor = Color.Transparent;
                }
                else
                {
                    std_bdc2_btnlist[idlist].BackColor = PvColor;
                    std_bdc2_btnlist[idlist].ForeColor = Color.White;
                }
            }
        }
        #endregion

        #region■    Change display UI of Teach ■
        /// <summary>
        /// BCD2 SINGLE-VALUE TEACHING
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void btnStdBDC2SingleValueTeach_Click(object sender, EventArgs e)
        {
            // Channel 2 counterpart. Here the teach settings panel and tableLayoutPanel2 are
            // shown, and the rate box's Enabled state is set for each mode.
            changeStdBDC2ButtonColor(0);
            ((Control)txtStdBDC2Set1).Enabled = true;
            SelectOpeStdBDC2 = 0;
            // Every active mode shows these two containers, and only deactivate hides them.
            panel_StdBDC2_TeachSetting.Visible = true;  //Setting panel
            tableLayoutPanel2.Visible = true;           //BCD2 selection button
            StdBDC2Sp1Enable(true);
            StdBDC2Sp2Enable(false, false);
            setStdBDC2Teach(0);
            btn_StdBDC2_Teachin1.Text = "Teach-in 1";
            if (((TypedParameterControlViewModel<string>)txtStdBDC2Mode.ViewModelElement).Value != MODE_SINGLE_POINT_STR)
            {
                ((ParameterControlViewModel)txtStdBDC2Mode.ViewModelElement).ApplyValueFromString(MODE_SINGLE_POINT_STR);
            }
            pictureBox_StdBDC2.Invalidate();
            timerDynamicTeach.Enabled = false;
            // Single value is the only channel 2 mode that enables txtStdBDC2Rate. The other modes
            // disable it.
            txtStdBDC2Rate.Enabled = true;
        }
        /// <summary>
        /// BCD2.TWO-VALUE TEACHING
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void btnStdBDC2TwoValueTeach_Click(object sender, EventArgs e)
        {
            // Mode 1 for channel 2. It has the same layout as single value but with both teach
            // captions set.
            changeStdBDC2ButtonColor(1);
            ((Control)txtStdBDC2Set1).Enabled = true;
            SelectOpeStdBDC2 = 1;
            panel_StdBDC2_TeachSetting.Visible = true;  //Setting panel
            tableLayoutPanel2.Visible = true;           //BCD2 selection button
            StdBDC2Sp1Enable(true);
            StdBDC2Sp2Enable(false, false);
            setStdBDC2Teach(1);
            btn_StdBDC2_Teachin1.Text = "Teach-in 1";
            btn_StdBDC2_Teachin2.Text = "Teach-in 2";
            if (((TypedParameterControlViewModel<string>)txtStdBDC2Mode.ViewModelElement).Value != MODE_SINGLE_POINT_STR)
            {
                ((ParameterControlViewModel)txtStdBDC2Mode.ViewModelElement).ApplyValueFromString(MODE_SINGLE_POINT_STR);
            }
            pictureBox_StdBDC2.Invalidate();
            timerDynamicTeach.Enabled = false;
            // The rate box is disabled outside single-value mode.
            txtStdBDC2Rate.Enabled = false;
        }
        /// <summary>
        /// BCD2 DYNAMIC TEACHING
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void btnStdBDC2DynamicTeach_Click(object sender, EventArgs e)
        {
            // Dynamic mode for channel 2. Teach-in 1 in this mode starts the shared timer and sets
            // DynamicTeachChannel_BDC1 to false.
            changeStdBDC2ButtonColor(2);
            ((Control)txtStdBDC2Set1).Enabled = true;
            SelectOpeStdBDC2 = 2;
            panel_StdBDC2_TeachSetting.Visible = true;  //Setting panel
            tableLayoutPanel2.Visible = true;           //BCD2 selection button
            StdBDC2Sp1Enable(true);
            StdBDC2Sp2Enable(false, false);
            setStdBDC2Teach(2);
            btn_StdBDC2_Teachin1.Text = "Teach Start";
            btn_StdBDC2_Teachin2.Text = "Teach End";
            if (((TypedParameterControlViewModel<string>)txtStdBDC2Mode.ViewModelElement).Value != MODE_SINGLE_POINT_STR)
            {
                ((ParameterControlViewModel)txtStdBDC2Mode.ViewModelElement).ApplyValueFromString(MODE_SINGLE_POINT_STR);
            }
            pictureBox_StdBDC2.Invalidate();
            // The handler ends after disabling the rate box and does not change timerDynamicTeach.
            txtStdBDC2Rate.Enabled = false;
        }
        /// <summary>
        /// BCD2 TWO-POINT TEACHING
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void btnStdBDC2TwoPoint_Click(object sender, EventArgs e)
        {
            // Two-point for channel 2 shows both setpoint groups and writes MODE_TWO_POINT_STR.
            changeStdBDC2ButtonColor(3);
            ((Control)txtStdBDC2Set1).Enabled = true;
            SelectOpeStdBDC2 = 3;
            panel_StdBDC2_TeachSetting.Visible = true;  //Setting panel
            tableLayoutPanel2.Visible = true;           //BCD2 selection button
            StdBDC2Sp1Enable(true);
            StdBDC2Sp2Enable(true, true);
            setStdBDC2Teach(3);
            btn_StdBDC2_Teachin1.Text = "Teach-in 1";
            btn_StdBDC2_Teachin2.Text = "Teach-in 2";
            if (((TypedParameterControlViewModel<string>)txtStdBDC2Mode.ViewModelElement).Value != MODE_TWO_POINT_STR)
            {
                ((ParameterControlViewModel)txtStdBDC2Mode.ViewModelElement).ApplyValueFromString(MODE_TWO_POINT_STR);
            }
            pictureBox_StdBDC2.Invalidate();
            timerDynamicTeach.Enabled = false;
            txtStdBDC2Rate.Enabled = false;
        }
        /// <summary>
        /// BCD2 window
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void btnStdBDC2Window_Click(object sender, EventArgs e)
        {
            // Window for channel 2. It shows both setpoint groups and writes MODE_WINDOW_STR. Its
            // last step stops the shared timer.
            changeStdBDC2ButtonColor(4);
            ((Control)txtStdBDC2Set1).Enabled = true;
            SelectOpeStdBDC2 = 4;
            panel_StdBDC2_TeachSetting.Visible = true;  //Setting panel
            tableLayoutPanel2.Visible = true;           //BCD2 selection button
            StdBDC2Sp1Enable(true);
            StdBDC2Sp2Enable(true, true);
            setStdBDC2Teach(4);
            btn_StdBDC2_Teachin1.Text = "Teach-in 1";
            btn_StdBDC2_Teachin2.Text = "Teach-in 2";
            if (((TypedParameterControlViewModel<string>)txtStdBDC2Mode.ViewModelElement).Value != MODE_WINDOW_STR)
            {
                ((ParameterControlViewModel)txtStdBDC2Mode.ViewModelElement).ApplyValueFromString(MODE_WINDOW_STR);
            }
            pictureBox_StdBDC2.Invalidate();
            timerDynamicTeach.Enabled = false;
        }
        /// <summary>
        /// BCD2 invalidate
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void btnStdBDC2Deactivate_Click(object sender, EventArgs e)
        {
            // Deactivate for channel 2 disables the first value box and hides every setpoint and
            // teach control.
            changeStdBDC2ButtonColor(5);
            ((Control)txtStdBDC2Set1).Enabled = false;
            SelectOpeStdBDC2 = 5;
            // Hiding the settings panel and tableLayoutPanel2 takes the channel 2 teach controls
            // off screen.
            panel_StdBDC2_TeachSetting.Visible = false; //Setting panel
            tableLayoutPanel2.Visible = false;          //BCD2 selection button
            StdBDC2Sp1Enable(false);
            StdBDC2Sp2Enable(false, false);
            setStdBDC2Teach(5);
            if (((TypedParameterControlViewModel<string>)txtStdBDC2Mode.ViewModelElement).Value != MODE_DEACTIVATE_STR)
            {
                ((ParameterControlViewModel)txtStdBDC2Mode.ViewModelElement).ApplyValueFromString(MODE_DEACTIVATE_STR);
            }
            pictureBox_StdBDC2.Invalidate();
            timerDynamicTeach.Enabled = false;
            txtStdBDC2Rate.Enabled = false;
        }
        #endregion
        #endregion

        #region ■ Standard - BDC1 - Teach  ■

        #region[ BDC1 ]The value of the teaching point▼

        /// <summary>
        /// When the user leaves the first value box, its view-model value is copied onto the
        /// matching trackbar. The trackbar is the one that must stay in range.
        /// </summary>
        private void txtStdBDC1Set1_Leave(object sender, EventArgs e)
        {
            try
            {
                // The value is read back through the view model, not from the box text, so the
                // trackbar follows what the view model holds.
                int wStdSetVal = Convert.ToInt16(((ParameterControlViewModel)txtStdBDC1Set1.ViewModelElement).ConvertValueToString());
                // TrackBar.Value rejects numbers outside Minimum..Maximum, so the value is clamped
                // first. With range 10..100, an entry of 250 puts the slider at 100 and an entry
                // of 5 puts it at 10. The view-model value itself is not changed.
                if (wStdSetVal > trkBarStdBDC1Set1.Maximum)
                {
                    trkBarStdBDC1Set1.Value = trkBarStdBDC1Set1.Maximum;
                }
                else if (wStdSetVal < trkBarStdBDC1Set1.Minimum)
                {
                    trkBarStdBDC1Set1.Value = trkBarStdBDC1Set1.Minimum;
                }
                else
                {
                    // The value is within range and is used as it is.
                    trkBarStdBDC1Set1.Value = wStdSetVal;
                }
                // The repaint runs only on success. If the parse throws for non-numeric text or a
                // value outside Int16, the catch skips both the trackbar update and this repaint.
                pictureBox_StdBDC1.Invalidate();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Same clamp-and-copy for channel 1's second setpoint, against trkBarStdBDC1Set2's range.
        /// </summary>
        private void txtStdBDC1Set2_Leave(object sender, EventArgs e)
        {
            try
            {
                // The same Int16 parse applies, so a value that cannot be parsed leaves
                // trkBarStdBDC1Set2 as it was.
                int wStdSetVal = Convert.ToInt16(((ParameterControlViewModel)txtStdBDC1Set2.ViewModelElement).ConvertValueToString());
                if (wStdSetVal > trkBarStdBDC1Set2.Maximum)
                {
                    trkBarStdBDC1Set2.Value = trkBarStdBDC1Set2.Maximum;
                }
                else if (wStdSetVal < trkBarStdBDC1Set2.Minimum)
                {
                    trkBarStdBDC1Set2.Value = trkBarStdBDC1Set2.Minimum;
                }
                else
                {
                    trkBarStdBDC1Set2.Value = wStdSetVal;
                }
                pictureBox_StdBDC1.Invalidate();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Channel 2 first setpoint: clamps into trkBarStdBDC2Set1's range and repaints
        /// pictureBox_StdBDC2.
        /// </summary>
        private void txtStdBDC2Set1_Leave(object sender, EventArgs e)
        {
            try
            {
                int wStdSetVal = Convert.ToInt16(((ParameterControlViewModel)txtStdBDC2Set1.ViewModelElement).ConvertValueToString());
                if (wStdSetVal > trkBarStdBDC2Set1.Maximum)
                {
                    trkBarStdBDC2Set1.Value = trkBarStdBDC2Set1.Maximum;
                }
                else if (wStdSetVal < trkBarStdBDC2Set1.Minimum)
                {
                    trkBarStdBDC2Set1.Value = trkBarStdBDC2Set1.Minimum;
                }
                else
                {
                    trkBarStdBDC2Set1.Value = wStdSetVal;
                }
                pictureBox_StdBDC2.Invalidate();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Channel 2 second setpoint: clamps into trkBarStdBDC2Set2's range and repaints
        /// pictureBox_StdBDC2.
        /// </summary>
        private void txtStdBDC2Set2_Leave(object sender, EventArgs e)
        {
            try
            {
                int wStdSetVal = Convert.ToInt16(((ParameterControlViewModel)txtStdBDC2Set2.ViewModelElement).ConvertValueToString());
                if (wStdSetVal > trkBarStdBDC2Set2.Maximum)
                {
                    trkBarStdBDC2Set2.Value = trkBarStdBDC2Set2.Maximum;
                }
                else if (wStdSetVal < trkBarStdBDC2Set2.Minimum)
                {
                    trkBarStdBDC2Set2.Value = trkBarStdBDC2Set2.Minimum;
                }
                else
                {
                    trkBarStdBDC2Set2.Value = wStdSetVal;
                }
                pictureBox_StdBDC2.Invalidate();
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region [ BDC1 ] Setup switching▼
        /// <summary>
        ///Teach1setting, switch 1 value setting 2 point teach 2.3 value setting/setting
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void btn_StdBDC1_Teachin1_Click(object sender, EventArgs e)
        {
            // Turns the mode chosen by the last mode button into the view model's
            // ActiveControlTag. Mode 5 and any other value match no case and leave the tag
            // unchanged.
            switch (SelectOpeStdBDC1)
            {
                case 0:
                    // Each tag names the teach step (TEACH1), the mode and the channel, so mode
                    // and channel must both be right for the correct tag to be set.
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH1_SINGLEVALUE_BDC1";
                    break;
                case 1:
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH1_TWOVALUE_BDC1";
                    break;
                // Dynamic mode also starts the shared timer, beyond setting the tag.
                case 2:
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH1_DYNAMIC_BDC1";
                    // The flag records that channel 1 started the timer. Channel 2's Teach-in 1
                    // sets it to false, so the flag follows whichever channel started last.
                    DynamicTeachChannel_BDC1 = true;
                    timerDynamicTeach.Enabled = true;
                    break;
                case 3:
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH1_TWOPOINT_BDC1";
                    break;
                case 4:
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH1_WINDOW_BDC1";
                    break;
            }
        }
        /// <summary>
        ///2Setting teach2 for value setting 2 point teach 2 point setting
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void btn_StdBDC1_Teachin2_Click(object sender, EventArgs e)
        {
            // Second teach step for channel 1. There is no case 0 because single value has only
            // one teach point, so in modes 0 and 5 only the timer line below runs.
            switch (SelectOpeStdBDC1)
            {
                // Each case sets the matching TEACH2 tag for its mode.
                case 1:
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH2_TWOVALUE_BDC1";
                    break;
                case 2:
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH2_DYNAMIC_BDC1";
                    break;
                case 3:
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH2_TWOPOINT_BDC1";
                    break;
                case 4:
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH2_WINDOW_BDC1";
                    break;
            }
            // Runs for every mode, so pressing Teach-in 2 always stops the shared timer and ends a
            // dynamic teach started on either channel.
            timerDynamicTeach.Enabled = false;
        }
        #endregion
        #endregion

        #region ■ Standard - BDC2 - Teach■

        #region [ BDC2] Setup switching▼
        /// <summary>
        /// Teach1setting, switch 1 value setting 2 point teach 2.3 value setting/setting
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void btn_StdBDC2_Teachin1_Click(object sender, EventArgs e)
        {
            // Channel 2 dispatch uses the same mode numbers and _BDC2 tags. Mode 5 and unknown
            // values leave the tag unchanged.
            switch (SelectOpeStdBDC2)
            {
                case 0:
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH1_SINGLEVALUE_BDC2";
                    break;
                case 1:
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH1_TWOVALUE_BDC2";
                    break;
                case 2:
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH1_DYNAMIC_BDC2";
                    // False marks channel 2 as the channel that started the shared timer.
                    DynamicTeachChannel_BDC1 = false;
                    timerDynamicTeach.Enabled = true;
                    break;
                case 3:
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH1_TWOPOINT_BDC2";
                    break;
                case 4:
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH1_WINDOW_BDC2";
                    break;
            }
        }
        /// <summary>
        /// 2Setting teach2 for value setting 2 point teach 2 point setting
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void btn_StdBDC2_Teachin2_Click(object sender, EventArgs e)
        {
            // Channel 2 second teach step. As on channel 1, there is no single-value case.
            switch (SelectOpeStdBDC2)
            {
                case 1:
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH2_TWOVALUE_BDC2";
                    break;
                case 2:
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH2_DYNAMIC_BDC2";
                    break;
                case 3:
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH2_TWOPOINT_BDC2";
                    break;
                case 4:
                    ViewModelElement.ActiveControlTag = "TAG_STD_TEACH2_WINDOW_BDC2";
                    break;
            }
            // The shared timer is stopped after every Teach-in 2 press on channel 2 as well.
            timerDynamicTeach.Enabled = false;
        }
        #endregion

        #endregion

        /// <summary>
        /// Check numerical input KeyPress event.
        /// </summary>
        /// <param name="sender">source object</param>
        /// <param name="e">event</param>
        private void NumericData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only the digits 0 to 9 and backspace, so a minus sign, decimal point or
            // letter never reaches the box from the keyboard.
            if ((e.KeyChar < '0' || '9' < e.KeyChar) && e.KeyChar != '\b')
            {
                // Marking the key handled stops the control from inserting the character.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Check numerical input SetPoint Validating event.
        /// </summary>
        /// <param name="sender">source object</param>
        /// <param name="e">event</param>
        private void SetPoint_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // An empty or non-numeric text, or a number outside the Int16 range, throws here
                // and goes to the catch, which marks the box red.
                int nSetVal = Convert.ToInt16(((TextBox)sender).Text);
                // The upper limit is the last item of cmbCmbMax, parsed as Int16. There is no
                // lower-limit check.
                int nStdMax = Convert.ToInt16(cmbCmbMax.Items[cmbCmbMax.Items.Count - 1]);
                // Example: if the last item is 1000, then 1200 turns red and keeps focus, while
                // 800 gets normal text colour.
                if (nSetVal > nStdMax)
                {
                    ((TextBox)sender).ForeColor = Color.Red;
                    // Cancelling validation keeps focus in the box until the value is acceptable.
                    e.Cancel = true;
                }
                else
                {
                    ((TextBox)sender).ForeColor = SystemColors.WindowText;
                }
            }
            catch (Exception ex)
            {
                ((TextBox)sender).ForeColor = Color.Red;
                // A parse failure is handled the same way as an over-limit value: red text and
                // focus held.
                e.Cancel = true;
            }
        }

        /// <summary>
        ///  BCD1   Teach speed Changed
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void txtStdBDC1Rate_Leave(object sender, EventArgs e)
        {
            // Copies the typed text into the view model as it is when the box loses focus. It is
            // not parsed here.
            txtStdBDC1Rate.ViewModelElement.TextValue = txtStdBDC1Rate.Text;
        }

        /// <summary>
        ///  BCD2   Teach speed Changed
        /// </summary>
        /// <param name="sender">Caused object</param>
        /// <param name="e">event</param>
        private void txtStdBDC2Rate_Leave(object sender, EventArgs e)
        {
            // Channel 2 rate: the raw text goes into txtStdBDC2Rate's view model.
            txtStdBDC2Rate.ViewModelElement.TextValue = txtStdBDC2Rate.Text;
        }


        /// <summary>
        /// Check the validity of the input value. 
        /// If the input value exceeds the threshold value, change it to the threshold value. 
        /// </summary>
        /// <param name="sender">source object</param>
        /// <param name="e">event</param>
        private void Rate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Non-numeric text or a value outside the Int16 range throws and goes to the catch
                // below.
                int nVal = Convert.ToInt16(((TextBox)sender).Text);
                // Only values above rateMax are replaced. Values at or below it, including 0, stay
                // as typed.
                if (nVal > rateMax)
                {
                    // The replacement is the fixed text "255" written into txtStdBDC1Rate's view
                    // model. e.Cancel is not set, so focus still moves on.
                    txtStdBDC1Rate.ViewModelElement.TextValue = "255";
                }
            }
            catch (Exception ex)
            {
                // A value that fails to parse gets the same "255" replacement, with focus allowed
                // to leave.
                txtStdBDC1Rate.ViewModelElement.TextValue = "255";
            }
        }
    }

}
