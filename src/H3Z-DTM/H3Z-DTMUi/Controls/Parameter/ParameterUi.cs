/*
 * Handles the input and display events of a two-channel (BDC1, BDC2) parameter page that has a
 * standard tab and a combination tab. It keeps trackbars, the view models of the bound text boxes
 * and the diagram picture boxes in step. User actions flow one way: a trackbar click or step
 * button moves the trackbar, writes its value as a string into the paired text box's
 * ParameterControlViewModel, and invalidates the matching diagram. View-model PropertyChanged
 * callbacks flow the other way: they call SetDeviceValue and request repaints, or click mode
 * buttons through SetSwitchMode. These handlers share the selected tab index, PvColor as the
 * marker of a selected button, and the dynamic teach timer with its channel flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using System.Timers;
using SyneNor.Common;

using MmSoftware.DtmManager.DtmUi.WinFormsControls;

namespace SyneNor.Controls.Parameter
{
    public partial class ParameterUi : UserControl, IDtmUiArea<ParameterViewModel>
    {
        //Rev1.0.1
        #region private method

        private void Enter_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Enter key is handled here; every other key passes through with Handled left
            // as it was.
            if (e.KeyCode == Keys.Enter)
            {
                // Only Shift on its own reverses direction, because Modifiers must equal
                // Keys.Shift exactly. Shift+Enter moves back, while plain Enter or
                // Ctrl+Shift+Enter moves forward.
                bool moveForward = e.Modifiers != Keys.Shift;
                // Searches from the focused control among tab-stop controls, including nested
                // ones, and wraps past the last or first control, so Enter moves focus the way Tab
                // does within this user control.
                this.SelectNextControl(this.ActiveControl, moveForward, true ,true ,true);
                // Set only after focus has moved, so later KeyUp handlers that check Handled skip
                // this Enter press.
                e.Handled = true;
            }
        }

        #endregion 

        #region event

        #region StandardMode
        /// <summary>
        /// Rev1.9.1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblStdPV_TextChanged(object sender, EventArgs e)
        {
            // Tab index 0 is treated as the standard page, and the combination label handler uses
            // the opposite test. So a PV text change calls SetDeviceValue and requests repaints
            // only from the label of the selected tab, and the two handlers never both act for one
            // tab selection.
            if (tabControl1.SelectedIndex == 0)
            {
                SetDeviceValue();
                // Both standard diagrams are invalidated because this PV label is not tied to one
                // channel.
                pictureBox_StdBDC1.Invalidate();
                pictureBox_StdBDC2.Invalidate();
            }
        }
        #endregion

        #region CombinationMode
        /// <summary>
        /// Counterpart of the standard PV handler. It acts for any tab index other than 0 and
        /// invalidates only pictureBox_CmbBDC, the picture box that the callbacks of both channels
        /// also redraw.
        /// </summary>
        private void lblCombiPV_TextChanged(object sender, EventArgs e)
        {
            //Rev1.5
            if (tabControl1.SelectedIndex != 0)
            {
                SetDeviceValue();
                pictureBox_CmbBDC.Invalidate();
            }
        }
        #endregion

        //[Rev1.4]

        #region Tick
        private void timerDynamicTeach_Tick(object sender, EventArgs e)
        {
            // Runs on every tick while timerDynamicTeach is enabled, and reads
            // CommonInformation.OnlineState afresh on each tick.
            if (CommonInformation.OnlineState == true)
            {
                // DynamicTeachChannel_BDC1 chooses which channel's dynamic teach tag is written,
                // and false selects the BDC2 tag. The flag is read on every tick, so changing it
                // while the timer runs switches the tag on the next tick.
                if (DynamicTeachChannel_BDC1 == true)
                {
                    // The same tag string is assigned again on every tick while online, not just
                    // once.
                    ViewModelElement.ActiveControlTag = "TAG_STD_DYNAMIC_TEACHPOINT_BDC1"; //Rev1.7
                }
                else
                {
                    ViewModelElement.ActiveControlTag = "TAG_STD_DYNAMIC_TEACHPOINT_BDC2"; //Rev1.7
                }
            }
            else
            {
                // Going offline stops the timer from inside its own tick, so no further ticks
                // assign a teach tag until the timer is enabled again.
                timerDynamicTeach.Enabled = false;
                // Replaces the dynamic teach tag with a placeholder tag once the device is
                // offline.
                ViewModelElement.ActiveControlTag = "DUMMY_TAG";
            }
        }

        /// <summary>
        /// Any visibility change, whether the control is shown or hidden, stops the dynamic teach
        /// timer. This handler never restarts it.
        /// </summary>
        private void ParameterUi_VisibleChanged(object sender, EventArgs e)
        {
            timerDynamicTeach.Enabled = false;
        }
        #endregion

        #region Out img
        private void lblBDC1Out_TextChanged(object sender, EventArgs e)
        {
            // Only the exact text "1" counts as active. "0", empty text or any other value shows
            // the BDC_none image.
            if (lblBDC1Out.Text == "1")
            {
                // The standard and combination output pictures are set together, so both tabs show
                // the same state whichever tab is visible.
                picStdBDC1Out.Image = SyneNor.Properties.Resources.BDC_Orange;
                picCmbiBDC1Out.Image = SyneNor.Properties.Resources.BDC_Orange;
            }
            else
            {
                picStdBDC1Out.Image = SyneNor.Properties.Resources.BDC_none;
                picCmbiBDC1Out.Image = SyneNor.Properties.Resources.BDC_none;
            }
        }

        private void lblBDC2Out_TextChanged(object sender, EventArgs e)
        {
            // Same rule as the BDC1 output: only "1" is active. The BDC2 channel uses the blue
            // image instead of the orange one.
            if (lblBDC2Out.Text == "1")
            {
                picStdBDC2Out.Image = SyneNor.Properties.Resources.BDC_Blue;
                picCmbiBDC2Out.Image = SyneNor.Properties.Resources.BDC_Blue;
            }
            else
            {
                picStdBDC2Out.Image = SyneNor.Properties.Resources.BDC_none;
                picCmbiBDC2Out.Image = SyneNor.Properties.Resources.BDC_none;
            }
        }
        #endregion

        #region change SetPoit value
        /// <summary>
        /// Public, with the PropertyChangedEventHandler signature, so it can be subscribed to
        /// set-point view models. Changes to any property other than Value are ignored.
        /// </summary>
        public void callbackSetPoint(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value")
            {
                // The sender must be a TextControlViewModel; a sender of any other type makes this
                // direct cast throw InvalidCastException.
                TextControlViewModel tctrvm = (TextControlViewModel)sender;
                //value set
                SetDeviceValue();
                //Rev1.5
                if (tctrvm.Tag == "TAG_BDC1_SET1" || tctrvm.Tag == "TAG_BDC1_SET2")
                {
                    // Only the tags TAG_BDC1_SET1 and TAG_BDC1_SET2 map to the BDC1 diagram. Any
                    // other tag, including an unexpected one, falls through to the BDC2 diagram.
                    pictureBox_StdBDC1.Invalidate();
                }
                else
                {
                    pictureBox_StdBDC2.Invalidate();
                }
                // The combination diagram is invalidated after a set-point change on either
                // channel.
                pictureBox_CmbBDC.Invalidate();
            }
        }
        #endregion

        #region change SwithLogic value
        /// <summary>
        /// Handles Value changes from switch-logic combo boxes. Unlike the set-point callback, it
        /// does not call SetDeviceValue; it only requests repaints.
        /// </summary>
        public void callbackSwitchLogic(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value")
            {
                // The sender must be a ComboBoxControlViewModel, or this cast throws.
                ComboBoxControlViewModel tctrvm = (ComboBoxControlViewModel)sender;
                //Rev1.5
                if (tctrvm.Tag == "TAG_BDC1_LOGIC")
                {
                    // Only TAG_BDC1_LOGIC selects the BDC1 diagram; every other tag is treated as
                    // BDC2.
                    pictureBox_StdBDC1.Invalidate();
                }
                else
                {
                    pictureBox_StdBDC2.Invalidate();
                }
                pictureBox_CmbBDC.Invalidate();
            }
        }
        #endregion

        #region change mode value
        /// <summary>
        /// Turns a mode view-model change into a channel number and a mode string and passes them
        /// to SetSwitchMode. Changes to properties other than Value are ignored.
        /// </summary>
        public void callbackSwitchMode(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value")
            {
                int channelNum;
                TextControlViewModel tctrvm = (TextControlViewModel)sender;
                // TAG_BDC1_MODE maps to channel 0 and any other tag maps to 1. This matches
                // SetSwitchMode, which treats every non-zero channel as BDC2.
                if (tctrvm.Tag == "TAG_BDC1_MODE")
                {
                    channelNum = 0;//BDC1
                }
                else
                {
                    channelNum = 1;//BDC2
                }
                //value set
                SetSwitchMode(channelNum, tctrvm.Value);
            }
        }
        #endregion

        #region SetSwitchMode
        /// <summary>
        /// Brings one channel's mode buttons into line with a mode string by clicking the matching
        /// button, so that button's own Click handler applies the mode. A button whose BackColor
        /// equals PvColor is treated as already selected and is not clicked again, so a repeated
        /// call with the same mode does not run the click twice. BDC 0 selects BDC1; any other
        /// value, including a negative one, selects BDC2.
        /// </summary>
        public void SetSwitchMode(int BDC, string mode)
        {
            if (BDC == 0)//BDC1
            {
                // Change
                switch (mode)
                {
                    // Single-point mode has three teach buttons. If any one of them already shows
                    // PvColor, nothing is clicked, so a teach variant that is already chosen is
                    // kept. For example, with the dynamic teach button highlighted,
                    // MODE_SINGLE_POINT_STR leaves it highlighted and does not switch to
                    // single-value teach.
                    case MODE_SINGLE_POINT_STR:
                        if (btnStdBDC1SingleValueTeach.BackColor != PvColor &&
                            btnStdBDC1TwoValueTeach.BackColor != PvColor &&
                            btnStdBDC1DynamicTeach.BackColor != PvColor)
                        {
                            btnStdBDC1SingleValueTeach.PerformClick();
                        }
                        break;
                    case MODE_TWO_POINT_STR:
                        if (btnStdBDC1TwoPoint.BackColor != PvColor) btnStdBDC1TwoPoint.PerformClick();
                        break;
                    case MODE_WINDOW_STR:
                        if (btnStdBDC1Window.BackColor != PvColor) btnStdBDC1Window.PerformClick();
                        break;
                    case MODE_DEACTIVATE_STR:
                        if (btnStdBDC1Deactivate.BackColor != PvColor) btnStdBDC1Deactivate.PerformClick();
                        break;
                    // A mode string that matches no case, including null, lands here and clicks
                    // single-value teach without the PvColor check, so the click runs even when
                    // that button is already highlighted.
                    default:
                        btnStdBDC1SingleValueTeach.PerformClick();
                        break;
                }
                // The BDC1 standard diagram is invalidated whether or not a button was clicked.
                pictureBox_StdBDC1.Invalidate();
            }
            else//BDC2
            {
                // Change
                switch (mode)
                {
                    // Same three-button check as for BDC1, applied to the BDC2 teach buttons.
                    case MODE_SINGLE_POINT_STR:
                        if (btnStdBDC2SingleValueTeach.BackColor != PvColor &&
                            btnStdBDC2TwoValueTeach.BackColor != PvColor &&
                            btnStdBDC2DynamicTeach.BackColor != PvColor)
                        {
                            btnStdBDC2SingleValueTeach.PerformClick();
                        }
                        break;
                    case MODE_TWO_POINT_STR:
                        if (btnStdBDC2TwoPoint.BackColor != PvColor) btnStdBDC2TwoPoint.PerformClick();
                        break;
                    case MODE_WINDOW_STR:
                        if (btnStdBDC2Window.BackColor != PvColor) btnStdBDC2Window.PerformClick();
                        break;
                    case MODE_DEACTIVATE_STR:
                        if (btnStdBDC2Deactivate.BackColor != PvColor) btnStdBDC2Deactivate.PerformClick();
                        break;
                    // An unmatched mode again clicks BDC2 single-value teach without checking its
                    // color.
                    default:
                        btnStdBDC2SingleValueTeach.PerformClick();
                        break;
                }
                pictureBox_StdBDC2.Invalidate();
            }
            //Rev1.5
            pictureBox_CmbBDC.Invalidate();
        }
        #endregion

        //[Rev1.2]
        #region BDC1
        #region SetPoint1
        private void buttonSlideSp1Add_Click(object sender, EventArgs e)
        {
            // Value+1
            if (trkBarStdBDC1Set1.Value < trkBarStdBDC1Set1.Maximum) trkBarStdBDC1Set1.Value += 1;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC1Set1.ViewModelElement;
            // The trackbar is moved first, bounded by Maximum. Its resulting value is then written
            // as a decimal string into the ParameterControlViewModel of txtStdBDC1Set1. At
            // Maximum, the unchanged value is still applied again.
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC1Set1.Value));
            // Requests a repaint of the BDC1 standard diagram so it is drawn again after the
            // set-point change.
            pictureBox_StdBDC1.Invalidate();
        }

        /// <summary>
        /// Mirror of the +1 button for set point 1: it steps down by one but never below Minimum,
        /// then applies the value and invalidates the BDC1 diagram.
        /// </summary>
        private void buttonSlideSp1Sub_Click(object sender, EventArgs e)
        {
            // Value-1
            if (trkBarStdBDC1Set1.Value > trkBarStdBDC1Set1.Minimum) trkBarStdBDC1Set1.Value -= 1;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC1Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC1Set1.Value));
            pictureBox_StdBDC1.Invalidate();
        }

        /// <summary>
        /// Steps set point 1 up by ten and clamps to Maximum. With Maximum 100, a value of 85
        /// becomes 95, while 92 (not below 90) is set straight to 100 instead of being pushed past
        /// the range.
        /// </summary>
        private void buttonSlideSp1LAdd_Click(object sender, EventArgs e)
        {
            // The amount of change of SlideBar
            Int32 changeValue = 10;
            // Value+10
            if (trkBarStdBDC1Set1.Value < trkBarStdBDC1Set1.Maximum - changeValue) trkBarStdBDC1Set1.Value += changeValue;
            else trkBarStdBDC1Set1.Value = trkBarStdBDC1Set1.Maximum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC1Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC1Set1.Value));
            pictureBox_StdBDC1.Invalidate();
        }

        /// <summary>
        /// Steps set point 1 down by ten and clamps to Minimum. With Minimum 0, a value of 15
        /// becomes 5, and a value of 8 becomes 0.
        /// </summary>
        private void buttonSlideSp1LSub_Click(object sender, EventArgs e)
        {
            // The amount of change of SlideBar
            Int32 changeValue = 10;
            // Value-10
            if (trkBarStdBDC1Set1.Value > trkBarStdBDC1Set1.Minimum + changeValue) trkBarStdBDC1Set1.Value -= changeValue;
            else trkBarStdBDC1Set1.Value = trkBarStdBDC1Set1.Minimum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC1Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC1Set1.Value));
            pictureBox_StdBDC1.Invalidate();
        }

        /// <summary>
        /// Moves the trackbar straight to the clicked position, then applies the value the same way
        /// the step buttons do.
        /// </summary>
        private void trkBarStdBDC1Set1_MouseDown(object sender, MouseEventArgs e)
        {
            // p is the click position as a fraction of the control width. For example, e.X 50 on a
            // bar 200 pixels wide gives 0.25.
            double p = Convert.ToDouble(e.X) / Convert.ToDouble(trkBarStdBDC1Set1.Width);
            // Scales the fraction onto the value range and truncates toward zero. With Minimum 0
            // and Maximum 100, 0.25 gives 25 and 0.337 gives 33.
            Int32 c = (Int32)((trkBarStdBDC1Set1.Maximum - trkBarStdBDC1Set1.Minimum) * p);
            // Adds Minimum back so a non-zero lower bound is kept. With Minimum 10, Maximum 110
            // and p 0.25, the value becomes 10 + 25 = 35.
            trkBarStdBDC1Set1.Value = c + trkBarStdBDC1Set1.Minimum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC1Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC1Set1.Value));
            pictureBox_StdBDC1.Invalidate();
        }
         #endregion

        #region SetPoint2
        /// <summary>
        /// Same click-to-position mapping for BDC1 set point 2, writing into the view model of
        /// txtStdBDC1Set2.
        /// </summary>
        private void trkBarStdBDC1Set2_MouseDown(object sender, MouseEventArgs e)
        {
            double p = Convert.ToDouble(e.X) / Convert.ToDouble(trkBarStdBDC1Set2.Width);
            Int32 c = (Int32)((trkBarStdBDC1Set2.Maximum - trkBarStdBDC1Set2.Minimum) * p);
            trkBarStdBDC1Set2.Value = c + trkBarStdBDC1Set2.Minimum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC1Set2.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC1Set2.Value));
            pictureBox_StdBDC1.Invalidate();
        }

        /// <summary>
        /// Set point 2 steps follow the set point 1 pattern: move the trackbar within its bounds,
        /// copy the value to txtStdBDC1Set2, then invalidate the BDC1 diagram. This one adds one,
        /// up to Maximum.
        /// </summary>
        private void buttonSlideSp2Add_Click(object sender, EventArgs e)
        {
            // Value+1
            if (trkBarStdBDC1Set2.Value < trkBarStdBDC1Set2.Maximum) trkBarStdBDC1Set2.Value += 1;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC1Set2.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC1Set2.Value));
            pictureBox_StdBDC1.Invalidate();
        }

        /// <summary>
        /// Adds ten to set point 2. Any value at or above Maximum - 10 is set to Maximum.
        /// </summary>
        private void buttonSlideSp2LAdd_Click(object sender, EventArgs e)
        {
            // The amount of change of SlideBar
            Int32 changeValue = 10;
            // Value+10
            if (trkBarStdBDC1Set2.Value < trkBarStdBDC1Set2.Maximum - changeValue) trkBarStdBDC1Set2.Value += changeValue;
            else trkBarStdBDC1Set2.Value = trkBarStdBDC1Set2.Maximum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC1Set2.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC1Set2.Value));
            pictureBox_StdBDC1.Invalidate();
        }

        /// <summary>
        /// Subtracts one from set point 2, stopping at Minimum.
        /// </summary>
        private void buttonSlideSp2Sub_Click(object sender, EventArgs e)
        {
            // Value-1
            if (trkBarStdBDC1Set2.Value > trkBarStdBDC1Set2.Minimum) trkBarStdBDC1Set2.Value -= 1;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC1Set2.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC1Set2.Value));
            pictureBox_StdBDC1.Invalidate();
        }

        /// <summary>
        /// Subtracts ten from set point 2. Any value at or below Minimum + 10 is set to Minimum, so
        /// the result never falls under the range.
        /// </summary>
        private void buttonSlideSp2LSub_Click(object sender, EventArgs e)
        {
            // The amount of change of SlideBar
            Int32 changeValue = 10;
            // Value-10
            if (trkBarStdBDC1Set2.Value > trkBarStdBDC1Set2.Minimum + changeValue) trkBarStdBDC1Set2.Value -= changeValue;
            else trkBarStdBDC1Set2.Value = trkBarStdBDC1Set2.Minimum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC1Set2.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC1Set2.Value));
            pictureBox_StdBDC1.Invalidate();
        }
        #endregion
        #endregion

        //[Rev 1.3
        #region BDC1 Combination mode
        private void trkBarCmbBDC1_MouseDown(object sender, MouseEventArgs e)
        {
            // Combination-page trackbars use the same fraction-of-width formula, but they write
            // into the combination text boxes and invalidate only the combination diagram.
            double p = Convert.ToDouble(e.X) / Convert.ToDouble(trkBarCmbBDC1.Width);
            Int32 c = (Int32)((trkBarCmbBDC1.Maximum - trkBarCmbBDC1.Minimum) * p);
            trkBarCmbBDC1.Value = c + trkBarCmbBDC1.Minimum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtCmbiBDC1Set1.ViewModelElement;
            // trkBarCmbBDC1 is paired with txtCmbiBDC1Set1. These pairings match the step buttons
            // below, which write into the same view models.
            pcvm.ApplyValueFromString(Convert.ToString(trkBarCmbBDC1.Value));
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// Second BDC1 trackbar on the combination page, paired with txtCmbiBDC1Set2.
        /// </summary>
        private void trkBarCmbBDC1SP2_MouseDown(object sender, MouseEventArgs e)
        {
            double p = Convert.ToDouble(e.X) / Convert.ToDouble(trkBarCmbBDC1SP2.Width);
            Int32 c = (Int32)((trkBarCmbBDC1SP2.Maximum - trkBarCmbBDC1SP2.Minimum) * p);
            trkBarCmbBDC1SP2.Value = c + trkBarCmbBDC1SP2.Minimum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtCmbiBDC1Set2.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarCmbBDC1SP2.Value));
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// The single BDC2 trackbar on the combination page, paired with txtCmbiBDC2Set1.
        /// </summary>
        private void trkBarCmbBDC2_MouseDown(object sender, MouseEventArgs e)
        {
            double p = Convert.ToDouble(e.X) / Convert.ToDouble(trkBarCmbBDC2.Width);
            Int32 c = (Int32)((trkBarCmbBDC2.Maximum - trkBarCmbBDC2.Minimum) * p);
            trkBarCmbBDC2.Value = c + trkBarCmbBDC2.Minimum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtCmbiBDC2Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarCmbBDC2.Value));
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// Increases trkBarCmbBDC1 by one, stopping at Maximum, and writes the result into the view
        /// model of txtCmbiBDC1Set1.
        /// </summary>
        private void buttonCmbBdc1M_Click(object sender, EventArgs e)
        {
            // Value+1
            if (trkBarCmbBDC1.Value < trkBarCmbBDC1.Maximum) trkBarCmbBDC1.Value += 1;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtCmbiBDC1Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarCmbBDC1.Value));
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// Decreases trkBarCmbBDC1 by one, stopping at Minimum.
        /// </summary>
        private void buttonCmbBdc1P_Click(object sender, EventArgs e)
        {
            // Value-1
            if (trkBarCmbBDC1.Value > trkBarCmbBDC1.Minimum) trkBarCmbBDC1.Value -= 1;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtCmbiBDC1Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarCmbBDC1.Value));
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// Adds ten to trkBarCmbBDC1 with the same clamp as the standard page, so a value of 95 out
        /// of 100 jumps to 100.
        /// </summary>
        private void buttonCmbBdc1MM_Click(object sender, EventArgs e)
        {
            // The amount of change of SlideBar
            Int32 changeValue = 10;
            // Value+10
            if (trkBarCmbBDC1.Value < trkBarCmbBDC1.Maximum - changeValue) trkBarCmbBDC1.Value += changeValue;
            else trkBarCmbBDC1.Value = trkBarCmbBDC1.Maximum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtCmbiBDC1Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarCmbBDC1.Value));
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// Subtracts ten from trkBarCmbBDC1, clamping to Minimum.
        /// </summary>
        private void buttonCmbBdc1PP_Click(object sender, EventArgs e)
        {
            // The amount of change of SlideBar
            Int32 changeValue = 10;
            // Value-10
            if (trkBarCmbBDC1.Value > trkBarCmbBDC1.Minimum + changeValue) trkBarCmbBDC1.Value -= changeValue;
            else trkBarCmbBDC1.Value = trkBarCmbBDC1.Minimum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtCmbiBDC1Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarCmbBDC1.Value));
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// The four handlers from here act on trkBarCmbBDC1SP2 and txtCmbiBDC1Set2. This one adds
        /// one, up to Maximum.
        /// </summary>
        private void buttonCmbBdc1S1M_Click(object sender, EventArgs e)
        {
            // Value+1
            if (trkBarCmbBDC1SP2.Value < trkBarCmbBDC1SP2.Maximum) trkBarCmbBDC1SP2.Value += 1;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtCmbiBDC1Set2.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarCmbBDC1SP2.Value));
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// Subtracts one from trkBarCmbBDC1SP2, never going below Minimum.
        /// </summary>
        private void buttonCmbBdc1S1P_Click(object sender, EventArgs e)
        {
            // Value-1
            if (trkBarCmbBDC1SP2.Value > trkBarCmbBDC1SP2.Minimum) trkBarCmbBDC1SP2.Value -= 1;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtCmbiBDC1Set2.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarCmbBDC1SP2.Value));
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// Adds ten to trkBarCmbBDC1SP2. Values from Maximum - 10 upward land exactly on Maximum.
        /// </summary>
        private void buttonCmbBdc1S1MM_Click(object sender, EventArgs e)
        {
            // The amount of change of SlideBar
            Int32 changeValue = 10;
            // Value+10
            if (trkBarCmbBDC1SP2.Value < trkBarCmbBDC1SP2.Maximum - changeValue) trkBarCmbBDC1SP2.Value += changeValue;
            else trkBarCmbBDC1SP2.Value = trkBarCmbBDC1SP2.Maximum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtCmbiBDC1Set2.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarCmbBDC1SP2.Value));
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// Subtracts ten from trkBarCmbBDC1SP2. Values from Minimum + 10 downward land exactly on
        /// Minimum.
        /// </summary>
        private void buttonCmbBdc1S1PP_Click(object sender, EventArgs e)
        {
            // The amount of change of SlideBar
            Int32 changeValue = 10;
            // Value-10
            if (trkBarCmbBDC1SP2.Value > trkBarCmbBDC1SP2.Minimum + changeValue) trkBarCmbBDC1SP2.Value -= changeValue;
            else trkBarCmbBDC1SP2.Value = trkBarCmbBDC1SP2.Minimum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtCmbiBDC1Set2.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarCmbBDC1SP2.Value));
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// The BDC2 combination handlers act on trkBarCmbBDC2 and txtCmbiBDC2Set1. This one adds
        /// one, up to Maximum.
        /// </summary>
        private void buttonCmbBdc2M_Click(object sender, EventArgs e)
        {
            // Value+1
            if (trkBarCmbBDC2.Value < trkBarCmbBDC2.Maximum) trkBarCmbBDC2.Value += 1;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtCmbiBDC2Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarCmbBDC2.Value));
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// Subtracts one from trkBarCmbBDC2, stopping at Minimum.
        /// </summary>
        private void buttonCmbBdc2P_Click(object sender, EventArgs e)
        {
            // Value-1
            if (trkBarCmbBDC2.Value > trkBarCmbBDC2.Minimum) trkBarCmbBDC2.Value -= 1;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtCmbiBDC2Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarCmbBDC2.Value));
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// Adds ten to trkBarCmbBDC2, clamping to Maximum.
        /// </summary>
        private void buttonCmbBdc2MM_Click(object sender, EventArgs e)
        {
            // The amount of change of SlideBar
            Int32 changeValue = 10;
            // Value+10
            if (trkBarCmbBDC2.Value < trkBarCmbBDC2.Maximum - changeValue) trkBarCmbBDC2.Value += changeValue;
            else trkBarCmbBDC2.Value = trkBarCmbBDC2.Maximum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtCmbiBDC2Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarCmbBDC2.Value));
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// Subtracts ten from trkBarCmbBDC2, clamping to Minimum.
        /// </summary>
        private void buttonCmbBdc2PP_Click(object sender, EventArgs e)
        {
            // The amount of change of SlideBar
            Int32 changeValue = 10;
            // Value-10
            if (trkBarCmbBDC2.Value > trkBarCmbBDC2.Minimum + changeValue) trkBarCmbBDC2.Value -= changeValue;
            else trkBarCmbBDC2.Value = trkBarCmbBDC2.Minimum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtCmbiBDC2Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarCmbBDC2.Value));
            // Only the combination diagram is invalidated; the combination-page handlers here
            // never request a repaint of the standard BDC2 diagram.
            pictureBox_CmbBDC.Invalidate();
        }
        #endregion
        //Rev1.3]
        #region SetPointOpenClose

        #region STD BDC1
        private void checkBoxHide_CheckedChanged(object sender, EventArgs e)
        {
            // Checked hides panelBdcSetPoint and unchecked shows it, so the panel's visibility
            // always follows the check box.
            if (checkBoxHide.Checked == true)
            {
                panelBdcSetPoint.Visible = false;
            }
            else
            {
                panelBdcSetPoint.Visible = true;
            }
        }

        /// <summary>
        /// Toggles pnlApplyBDC2 and switches the button caption between two glyph strings. Each
        /// caption is set in the same branch as the panel state it goes with, so the caption and
        /// the panel stay paired.
        /// </summary>
        private void StdBDC2_TeachSetting_Click(object sender, EventArgs e)
        {
            if (pnlApplyBDC2.Visible == true)
            {
                pnlApplyBDC2.Visible = false;
                // This caption is set when the panel has just been hidden.
                StdBDC2_TeachSetting.Text = "à";
            }
            else
            {
                pnlApplyBDC2.Visible = true;
                // This caption is set when the panel has just been shown.
                StdBDC2_TeachSetting.Text = "â";
            }
        }
        #endregion

        #region STD BDC2
        private void checkBoxHideBDC2_CheckedChanged(object sender, EventArgs e)
        {
            // Same hide rule as for BDC1, applied to panelBdc2SetPoint.
            if (checkBoxHideBDC2.Checked == true)
            {
                panelBdc2SetPoint.Visible = false;
            }
            else
            {
                panelBdc2SetPoint.Visible = true;
            }
        }

        /// <summary>
        /// Click-to-position for BDC2 set point 1. It writes into the view model of txtStdBDC2Set1
        /// and invalidates the BDC2 standard diagram.
        /// </summary>
        private void trkBarStdBDC2Set1_MouseDown(object sender, MouseEventArgs e)
        {
            double p = Convert.ToDouble(e.X) / Convert.ToDouble(trkBarStdBDC2Set1.Width);
            Int32 c = (Int32)((trkBarStdBDC2Set1.Maximum - trkBarStdBDC2Set1.Minimum) * p);
            trkBarStdBDC2Set1.Value = c + trkBarStdBDC2Set1.Minimum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC2Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC2Set1.Value));
            pictureBox_StdBDC2.Invalidate();
        }

        /// <summary>
        /// Adds one to BDC2 set point 1, bounded by Maximum.
        /// </summary>
        private void buttonSlideB2Sp1Add_Click(object sender, EventArgs e)
        {
            // Value+1
            if (trkBarStdBDC2Set1.Value < trkBarStdBDC2Set1.Maximum) trkBarStdBDC2Set1.Value += 1;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC2Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC2Set1.Value));
            pictureBox_StdBDC2.Invalidate();
        }

        /// <summary>
        /// Decreases BDC2 set point 1 by one, stopping at Minimum.
        /// </summary>
        private void buttonSlideB2Sp1_Click(object sender, EventArgs e)
        {
            // Value-1
            if (trkBarStdBDC2Set1.Value > trkBarStdBDC2Set1.Minimum) trkBarStdBDC2Set1.Value -= 1;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC2Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC2Set1.Value));
            pictureBox_StdBDC2.Invalidate();
        }

        /// <summary>
        /// Adds ten to BDC2 set point 1 with the Maximum clamp. With Maximum 100, 93 becomes 100
        /// and 80 becomes 90.
        /// </summary>
        private void buttonSlideB2Sp1LAdd_Click(object sender, EventArgs e)
        {
            // The amount of change of SlideBar
            Int32 changeValue = 10;
            // Value+10
            if (trkBarStdBDC2Set1.Value < trkBarStdBDC2Set1.Maximum - changeValue) trkBarStdBDC2Set1.Value += changeValue;
            else trkBarStdBDC2Set1.Value = trkBarStdBDC2Set1.Maximum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC2Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC2Set1.Value));
            pictureBox_StdBDC2.Invalidate();
        }

        /// <summary>
        /// Subtracts ten from BDC2 set point 1 with the Minimum clamp. With Minimum 0, 25 becomes
        /// 15 and 7 becomes 0.
        /// </summary>
        private void buttonSlideB2Sp1LSub_Click(object sender, EventArgs e)
        {
            // The amount of change of SlideBar
            Int32 changeValue = 10;
            // Value-10
            if (trkBarStdBDC2Set1.Value > trkBarStdBDC2Set1.Minimum + changeValue) trkBarStdBDC2Set1.Value -= changeValue;
            else trkBarStdBDC2Set1.Value = trkBarStdBDC2Set1.Minimum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC2Set1.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC2Set1.Value));
            pictureBox_StdBDC2.Invalidate();
        }

        /// <summary>
        /// Click-to-position for BDC2 set point 2, paired with txtStdBDC2Set2.
        /// </summary>
        private void trkBarStdBDC2Set2_MouseDown(object sender, MouseEventArgs e)
        {
            double p = Convert.ToDouble(e.X) / Convert.ToDouble(trkBarStdBDC2Set2.Width);
            Int32 c = (Int32)((trkBarStdBDC2Set2.Maximum - trkBarStdBDC2Set2.Minimum) * p);
            trkBarStdBDC2Set2.Value = c + trkBarStdBDC2Set2.Minimum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC2Set2.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC2Set2.Value));
            pictureBox_StdBDC2.Invalidate();
        }

        /// <summary>
        /// Adds one to BDC2 set point 2, bounded by Maximum.
        /// </summary>
        private void buttonSlideB2Sp2Add_Click(object sender, EventArgs e)
        {
            // Value+1
            if (trkBarStdBDC2Set2.Value < trkBarStdBDC2Set2.Maximum) trkBarStdBDC2Set2.Value += 1;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC2Set2.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC2Set2.Value));
            pictureBox_StdBDC2.Invalidate();
        }

        /// <summary>
        /// Decreases BDC2 set point 2 by one, stopping at Minimum.
        /// </summary>
        private void buttonSlideB2Sp2_Click(object sender, EventArgs e)
        {
            // Value-1
            if (trkBarStdBDC2Set2.Value > trkBarStdBDC2Set2.Minimum) trkBarStdBDC2Set2.Value -= 1;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC2Set2.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC2Set2.Value));
            pictureBox_StdBDC2.Invalidate();
        }

        /// <summary>
        /// Adds ten to BDC2 set point 2, clamped to Maximum.
        /// </summary>
        private void buttonSlideB2Sp2LAdd_Click(object sender, EventArgs e)
        {
            // The amount of change of SlideBar
            Int32 changeValue = 10;
            // Value+10
            if (trkBarStdBDC2Set2.Value < trkBarStdBDC2Set2.Maximum - changeValue) trkBarStdBDC2Set2.Value += changeValue;
            else trkBarStdBDC2Set2.Value = trkBarStdBDC2Set2.Maximum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC2Set2.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC2Set2.Value));
            pictureBox_StdBDC2.Invalidate();
        }

        /// <summary>
        /// Subtracts ten from BDC2 set point 2, clamped to Minimum.
        /// </summary>
        private void buttonSlideB2Sp2LSub_Click(object sender, EventArgs e)
        {
            // The amount of change of SlideBar
            Int32 changeValue = 10;
            // Value-10
            if (trkBarStdBDC2Set2.Value > trkBarStdBDC2Set2.Minimum + changeValue) trkBarStdBDC2Set2.Value -= changeValue;
            else trkBarStdBDC2Set2.Value = trkBarStdBDC2Set2.Minimum;
            //Value after the
            ParameterControlViewModel pcvm = (ParameterControlViewModel)txtStdBDC2Set2.ViewModelElement;
            pcvm.ApplyValueFromString(Convert.ToString(trkBarStdBDC2Set2.Value));
            // Every BDC2 standard trackbar handler ends by invalidating pictureBox_StdBDC2 only.
            pictureBox_StdBDC2.Invalidate();
        }
        #endregion

        #region CMB BDC
        private void checkBoxCmbHide_CheckedChanged(object sender, EventArgs e)
        {
            // Checked hides pnlCmbSlide and unchecked shows it again.
            if (checkBoxCmbHide.Checked == true)
            {
                pnlCmbSlide.Visible = false;
            }
            else
            {
                pnlCmbSlide.Visible = true;
            }
        }
        #endregion

        #endregion
        #endregion
    }
}
