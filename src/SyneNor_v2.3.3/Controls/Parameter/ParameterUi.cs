/*
 * Keeps the combination-mode trackbars, set point text boxes and a painted bar diagram in step
 * with the parameter view models, and turns button clicks into tags on the view model. Set point
 * values go from the view models into the trackbars in SetDeviceValue and the Leave handlers, and
 * come back out through the Scroll handlers. Each such change calls Invalidate on
 * pictureBox_CmbBDC so that its Paint handler redraws. The paint path maps every value onto pixels
 * with one linear formula between the Min and Max combo boxes, then draws bars, a PV marker, teach
 * lines and set point lines. The shared field SelectOpeCmbi is set to 0, 1 or 2 by the 2, 3 and 4
 * point buttons, and it decides which bars, lines and apply tag are used.
 */
using MmSoftware.DtmManager.DtmUi.ViewModel;
using MmSoftware.DtmManager.DtmUi.WinFormsControls;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SyneNor.Controls.Parameter
{
    public partial class ParameterUi : UserControl, IDtmUiArea<ParameterViewModel>
    {
        /// <summary>
        /// Repaints the combination diagram from the current view model values and combo box texts.
        /// Everything runs inside one try with an empty catch. If a text fails to convert before
        /// the first draw call, nothing is drawn. If a later call throws, whatever was already
        /// drawn stays.
        /// </summary>
        private void pictureBox_CmbBDC_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // When the view model string is not a valid unsigned number, the set point falls
                // back to 4096, so the diagram still draws.
                uint bdc1Set1;
                if (!uint.TryParse(((ParameterControlViewModel)txtCmbiBDC1Set1.ViewModelElement).ConvertValueToString(), out bdc1Set1))
                {
                    bdc1Set1 = 4096u;
                }

                uint bdc1Set2;
                if (!uint.TryParse(((ParameterControlViewModel)txtCmbiBDC1Set2.ViewModelElement).ConvertValueToString(), out bdc1Set2))
                {
                    bdc1Set2 = 4096u;
                }

                uint bdc2Set1;
                if (!uint.TryParse(((ParameterControlViewModel)txtCmbiBDC2Set1.ViewModelElement).ConvertValueToString(), out bdc2Set1))
                {
                    bdc2Set1 = 4096u;
                }

                // Min and Max are read from the combo box text on every paint. Convert.ToInt16
                // throws on non-numeric text or on values outside the short range, which ends the
                // paint through the catch.
                int maxValue = Convert.ToInt16(cmbCmbMax.Text);
                int minValue = Convert.ToInt16(cmbCmbMin.Text);
                double bdc1Set1Offset = (double)bdc1Set1 - Convert.ToInt16(cmbCmbMin.Text);
                double bdc2Set1Offset = (double)bdc2Set1 - Convert.ToInt16(cmbCmbMin.Text);
                double bdc1Hysteresis = Convert.ToInt16(lblBDC1Hysteresis.Text);
                double bdc2Hysteresis = Convert.ToInt16(lblBDC2Hysteresis.Text);
                double bdc1Set2Offset = (double)bdc1Set2 - Convert.ToInt16(cmbCmbMin.Text);
                // The pixel offset is ceil((value - min) / (max - min) * Bar_Size). For example,
                // with min 0, max 100, a set point of 25 and a Bar_Size of 200, the offset is
                // ceil(0.25 * 200) = 50. Values below min give negative offsets and values above
                // max give offsets past Bar_Size; the line drawers later skip these.
                int bdc1Set1Position = (int)Math.Ceiling(bdc1Set1Offset / (double)(maxValue - Convert.ToInt16(cmbCmbMin.Text)) * (double)Bar_Size);
                int bdc2Set1Position = (int)Math.Ceiling(bdc2Set1Offset / (double)(maxValue - Convert.ToInt16(cmbCmbMin.Text)) * (double)Bar_Size);
                // Hysteresis is a width rather than a point on the scale, so min is not
                // subtracted. A hysteresis of 10 over a 0..100 range with a Bar_Size of 200
                // becomes 20 pixels.
                int bdc1HystPosition = (int)Math.Ceiling(bdc1Hysteresis / (double)(maxValue - Convert.ToInt16(cmbCmbMin.Text)) * (double)Bar_Size);
                int bdc2HystPosition = (int)Math.Ceiling(bdc2Hysteresis / (double)(maxValue - Convert.ToInt16(cmbCmbMin.Text)) * (double)Bar_Size);
                int bdc1Set2Position = (int)Math.Ceiling(bdc1Set2Offset / (double)(maxValue - Convert.ToInt16(cmbCmbMin.Text)) * (double)Bar_Size);
                // Bars are drawn first so that the PV, teach and set point lines are painted on
                // top of them.
                CombinationMode_Bar_Depiction(e, bdc1Set1Position, bdc2Set1Position, bdc1HystPosition, bdc2HystPosition, bdc1Set2Position);
                CombinationMode_PV_line_Depiction(e, minValue, maxValue);
                CombinationMode_T_line_Depiction(e, maxValue);
                CombinationMode_S_line_Depiction(e, bdc1Set1Position, bdc2Set1Position, bdc1Set2Position);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Draws the BDC1 and BDC2 bars through the Cmb_BDC1 and Cmb_BDC2 objects, passing pixel
        /// positions that were already computed, plus a pen and a polarity each.
        /// </summary>
        private void CombinationMode_Bar_Depiction(PaintEventArgs e, int iBDC1_Set1_Posision, int iBDC2_Set1_Posision, int iBDC1_Hyst_Posision, int iBDC2_Hyst_Posision, int iBDC1_Set2_Posision)
        {
            // Each polarity is the combo view model's string value converted to a short. A
            // non-numeric value throws here, and the catch in the Paint handler absorbs it because
            // this call runs inside that try.
            int bDC1Polarity = Convert.ToInt16(((TypedParameterControlViewModel<string>)cmbBoxCmbiBDC1.ViewModelElement).Value);
            int bDC2Polarity = Convert.ToInt16(((TypedParameterControlViewModel<string>)cmbBoxCmbiBDC2.ViewModelElement).Value);
            // Only 4-point mode (SelectOpeCmbi 2) draws BDC1 with both set points. The 2 and 3
            // point modes use the single set point pattern.
            if (SelectOpeCmbi != 2)
            {
                Cmb_BDC1.bar_Depiction_pattern1(e, iBDC1_Set1_Posision, iBDC1_Hyst_Posision, BDC1Pen, bDC1Polarity);
            }
            else
            {
                Cmb_BDC1.bar_Depiction_pattern2(e, iBDC1_Set1_Posision, iBDC1_Set2_Posision, iBDC1_Hyst_Posision, BDC1Pen, bDC1Polarity);
            }

            // BDC2 is drawn with one set point in every mode.
            Cmb_BDC2.bar_Depiction_pattern1(e, iBDC2_Set1_Posision, iBDC2_Hyst_Posision, BDC2Pen, bDC2Polarity);
        }

        /// <summary>
        /// Draws the process value as a vertical line with a marker glyph, using the same scale as
        /// the bars.
        /// </summary>
        private void CombinationMode_PV_line_Depiction(PaintEventArgs e, int cmbCmbMinNum, int cmbCmbMaxNum)
        {
            // Clamping PV to [min, max] pins the marker to the nearest bar end instead of hiding
            // it. With a range of 0..100, a PV of 150 is drawn at 100.
            short pvValue = Convert.ToInt16(lblStdPV.Text);
            if (pvValue < cmbCmbMinNum)
            {
                pvValue = (short)cmbCmbMinNum;
            }

            if (pvValue > cmbCmbMaxNum)
            {
                pvValue = (short)cmbCmbMaxNum;
            }

            double pvOffset = (double)pvValue - Convert.ToInt16(cmbCmbMin.Text);
            int pvPosition = (int)Math.Ceiling(pvOffset / (double)(cmbCmbMaxNum - Convert.ToInt16(cmbCmbMin.Text)) * (double)Bar_Size);
            // The range check keeps the line inside the bar area; positions outside 0..Bar_Size
            // draw nothing.
            if (pvPosition >= 0 && pvPosition <= Bar_Size)
            {
                Point[] points = new Point[2]
                {
                    new Point(pvPosition + Bar_Start_Posision, CmbPvLine_Start),
                    new Point(pvPosition + Bar_Start_Posision, CmbPvLine_End)
                };
                e.Graphics.DrawLines(PvPen, points);
                Font font = new Font("@ＭＳＰ ゴシック", 7f, FontStyle.Bold);
                // The glyph is drawn at the top of the control (y 0), at x = pvPosition + 3.
                e.Graphics.DrawString("▼", font, PvBrush, (float)(pvPosition + 3), 0f);
            }
        }

        /// <summary>
        /// Draws the orange teach point lines T1 to T4. Unlike PV, a teach value outside the range
        /// is not clamped; its line and label are simply left out.
        /// </summary>
        private void CombinationMode_T_line_Depiction(PaintEventArgs e, int cmbCmbMaxNum)
        {
            double teach1Offset = Convert.ToInt16(lblCombiTeach1.Text) - Convert.ToInt16(cmbCmbMin.Text);
            int teach1Position = (int)Math.Ceiling(teach1Offset / (double)(cmbCmbMaxNum - Convert.ToInt16(cmbCmbMin.Text)) * (double)Bar_Size);
            // T1 and T2 are drawn in every mode when they fall inside the bar.
            if (teach1Position >= 0 && teach1Position <= Bar_Size)
            {
                Pen pen = new Pen(Color.Orange, 2f);
                Point[] points = new Point[2]
                {
                    new Point(teach1Position + Bar_Start_Posision, CmbTLine_Start),
                    new Point(teach1Position + Bar_Start_Posision, CmbTLine_End)
                };
                e.Graphics.DrawLines(pen, points);
                Font font = new Font("@ＭＳＰ ゴシック", 7f, FontStyle.Bold);
                e.Graphics.DrawString("T1", font, Brushes.Black, teach1Position, Font_Posision1_2);
            }

            double teach2Offset = Convert.ToInt16(lblCombiTeach2.Text) - Convert.ToInt16(cmbCmbMin.Text);
            int teach2Position = (int)Math.Ceiling(teach2Offset / (double)(cmbCmbMaxNum - Convert.ToInt16(cmbCmbMin.Text)) * (double)Bar_Size);
            if (teach2Position >= 0 && teach2Position <= Bar_Size)
            {
                Pen pen2 = new Pen(Color.Orange, 2f);
                Point[] points2 = new Point[2]
                {
                    new Point(teach2Position + Bar_Start_Posision, CmbTLine_Start),
                    new Point(teach2Position + Bar_Start_Posision, CmbTLine_End)
                };
                e.Graphics.DrawLines(pen2, points2);
                Font font2 = new Font("@ＭＳＰ ゴシック", 7f, FontStyle.Bold);
                e.Graphics.DrawString("T2", font2, Brushes.Black, teach2Position, Font_Posision1_2);
            }

            // T3 is drawn in the 3 and 4 point modes (SelectOpeCmbi 1 or 2).
            if (SelectOpeCmbi != 0)
            {
                double teach3Offset = Convert.ToInt16(lblCombiTeach3.Text) - Convert.ToInt16(cmbCmbMin.Text);
                int teach3Position = (int)Math.Ceiling(teach3Offset / (double)(cmbCmbMaxNum - Convert.ToInt16(cmbCmbMin.Text)) * (double)Bar_Size);
                if (teach3Position >= 0 && teach3Position <= Bar_Size)
                {
                    Pen pen3 = new Pen(Color.Orange, 2f);
                    Point[] points3 = new Point[2]
                    {
                        new Point(teach3Position + Bar_Start_Posision, CmbTLine_Start),
                        new Point(teach3Position + Bar_Start_Posision, CmbTLine_End)
                    };
                    e.Graphics.DrawLines(pen3, points3);
                    Font font3 = new Font("@ＭＳＰ ゴシック", 7f, FontStyle.Bold);
                    e.Graphics.DrawString("T3", font3, Brushes.Black, teach3Position, Font_Posision1_2);
                }
            }

            // Only 4-point mode continues on to T4. The other modes leave here.
            if (SelectOpeCmbi != 2)
            {
                return;
            }

            double teach4Offset = Convert.ToInt16(lblCombiTeach4.Text) - Convert.ToInt16(cmbCmbMin.Text);
            int teach4Position = (int)Math.Ceiling(teach4Offset / (double)(cmbCmbMaxNum - Convert.ToInt16(cmbCmbMin.Text)) * (double)Bar_Size);
            if (teach4Position >= 0 && teach4Position <= Bar_Size)
            {
                Pen pen4 = new Pen(Color.Orange, 2f);
                Point[] points4 = new Point[2]
                {
                    new Point(teach4Position + Bar_Start_Posision, CmbTLine_Start),
                    new Point(teach4Position + Bar_Start_Posision, CmbTLine_End)
                };
                e.Graphics.DrawLines(pen4, points4);
                Font font4 = new Font("@ＭＳＰ ゴシック", 7f, FontStyle.Bold);
                e.Graphics.DrawString("T4", font4, Brushes.Black, teach4Position, Font_Posision1_2);
            }
        }

        /// <summary>
        /// Draws the purple set point lines. BDC1 and BDC2 use separate vertical bands
        /// (CmbSLineBDC1_* and CmbSLineBDC2_*), and their labels sit at separate heights. Each line
        /// is drawn only when its position lies within 0..Bar_Size.
        /// </summary>
        private void CombinationMode_S_line_Depiction(PaintEventArgs e, int iBDC1_Set1_Posision, int iBDC2_Set1_Posision, int iBDC1_Set2_Posision)
        {
            if (iBDC1_Set1_Posision >= 0 && iBDC1_Set1_Posision <= Bar_Size)
            {
                Pen pen = new Pen(Color.Purple, 2f);
                Point[] points = new Point[2]
                {
                    new Point(iBDC1_Set1_Posision + Bar_Start_Posision, CmbSLineBDC1_Start),
                    new Point(iBDC1_Set1_Posision + Bar_Start_Posision, CmbSLineBDC1_End)
                };
                e.Graphics.DrawLines(pen, points);
                Font font = new Font("@ＭＳＰ ゴシック", 7f, FontStyle.Bold);
                e.Graphics.DrawString("S1", font, Brushes.Black, iBDC1_Set1_Posision, Font_Posision1);
            }

            // The second BDC1 set point, labelled S2, exists only in 4-point mode, matching the
            // pattern2 bar chosen in CombinationMode_Bar_Depiction.
            if (SelectOpeCmbi == 2)
            {
                if (iBDC1_Set2_Posision >= 0 && iBDC1_Set2_Posision <= Bar_Size)
                {
                    Pen pen2 = new Pen(Color.Purple, 2f);
                    Point[] points2 = new Point[2]
                    {
                        new Point(iBDC1_Set2_Posision + Bar_Start_Posision, CmbSLineBDC1_Start),
                        new Point(iBDC1_Set2_Posision + Bar_Start_Posision, CmbSLineBDC1_End)
                    };
                    e.Graphics.DrawLines(pen2, points2);
                    Font font2 = new Font("@ＭＳＰ ゴシック", 7f, FontStyle.Bold);
                    e.Graphics.DrawString("S2", font2, Brushes.Black, iBDC1_Set2_Posision, Font_Posision1);
                }
            }

            // The BDC2 set point reuses the label S1, but a dashed pen and its own band keep it
            // distinct from BDC1's S1.
            if (iBDC2_Set1_Posision >= 0 && iBDC2_Set1_Posision <= Bar_Size)
            {
                Pen pen3 = new Pen(Color.Purple, 2f)
                {
                    DashStyle = DashStyle.Dash
                };
                Point[] points3 = new Point[2]
                {
                    new Point(iBDC2_Set1_Posision + Bar_Start_Posision, CmbSLineBDC2_Start),
                    new Point(iBDC2_Set1_Posision + Bar_Start_Posision, CmbSLineBDC2_End)
                };
                e.Graphics.DrawLines(pen3, points3);
                Font font3 = new Font("@ＭＳＰ ゴシック", 7f, FontStyle.Bold);
                e.Graphics.DrawString("S1", font3, Brushes.Black, iBDC2_Set1_Posision, Font_Posision2);
            }
        }


        /// <summary>
        /// Writes the trackbar position into the set point view model as a string. The following
        /// repaint reads it back through ConvertValueToString, so the diagram shows the value the
        /// view model actually holds.
        /// </summary>
        private void trkBarCmbBDC1_Scroll(object sender, EventArgs e)
        {
            ((ParameterControlViewModel)txtCmbiBDC1Set1.ViewModelElement).ApplyValueFromString(Convert.ToString(trkBarCmbBDC1.Value));
            pictureBox_CmbBDC.Invalidate();
        }

        private void trkBarCmbBDC2_Scroll(object sender, EventArgs e)
        {
            ((ParameterControlViewModel)txtCmbiBDC2Set1.ViewModelElement).ApplyValueFromString(Convert.ToString(trkBarCmbBDC2.Value));
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// Runs on tab change. It first resyncs the trackbars from the view models, then records
        /// the active tab tag and restores the per-tab mode.
        /// </summary>
        private void tab1_select(object sender, EventArgs e)
        {
            SetDeviceValue();
            int selectedIndex = tabControl1.SelectedIndex;
            if (selectedIndex == 0)
            {
                ViewModelElement.ActiveTab = "TAG_TAB_STD_MODE";
                SetSwitchMode(0, ((TypedParameterControlViewModel<string>)txtStdBDC1Mode.ViewModelElement).Value);
                SetSwitchMode(1, ((TypedParameterControlViewModel<string>)txtStdBDC2Mode.ViewModelElement).Value);
            }
            else
            {
                ViewModelElement.ActiveTab = "TAG_TAB_COMBI_MODE";
                // On the combination tab, a BDC1 mode equal to MODE_SINGLE_POINT_STR selects
                // 3-point mode and any other value selects 4-point mode. PerformClick raises the
                // button's Click event, so the button colours, visibility and SelectOpeCmbi are
                // set through the attached handler. This path never selects 2-point mode.
                if (((TypedParameterControlViewModel<string>)txtSBCmbiBDC1Mode.ViewModelElement).Value == MODE_SINGLE_POINT_STR)
                {
                    btnCmbi3Point.PerformClick();
                }
                else
                {
                    btnCmbi4Point.PerformClick();
                }

                // The dynamic teach timer is turned off whenever the combination tab is shown.
                timerDynamicTeach.Enabled = false;
            }
        }

        /// <summary>
        /// Each teach button publishes the Tag of its matching panel's view model element as the
        /// active control tag on the view model.
        /// </summary>
        private void btnTeachin1_Click(object sender, EventArgs e)
        {
            ViewModelElement.ActiveControlTag = pnlCmbiTeachin1.ViewModelElement.Tag;
        }

        private void btnTeachin2_Click(object sender, EventArgs e)
        {
            ViewModelElement.ActiveControlTag = pnlTCmbieachin2.ViewModelElement.Tag;
        }

        private void btnTeachin3_Click(object sender, EventArgs e)
        {
            ViewModelElement.ActiveControlTag = pnlCmbiTeachin3.ViewModelElement.Tag;
        }

        private void btnTeachin4_Click(object sender, EventArgs e)
        {
            ViewModelElement.ActiveControlTag = pnlCmbiTeachin4.ViewModelElement.Tag;
        }

        /// <summary>
        /// Picks the apply tag from the current mode: 0 gives the 2P tag, 1 gives the 3P tag, and
        /// any other value gives the 4P tag.
        /// </summary>
        private void btnCombiApply_Click(object sender, EventArgs e)
        {
            if (SelectOpeCmbi == 0)
            {
                ViewModelElement.ActiveControlTag = "TAG_TEACH_APPLY_COMBI_2P";
            }
            else if (SelectOpeCmbi == 1)
            {
                ViewModelElement.ActiveControlTag = "TAG_TEACH_APPLY_COMBI_3P";
            }
            else
            {
                ViewModelElement.ActiveControlTag = "TAG_TEACH_APPLY_COMBI_4P";
            }
        }

        /// <summary>
        /// Copies four set point values from their view models into the trackbars. Parse failures
        /// fall back to 4096. TrackBar.Value throws ArgumentOutOfRangeException outside
        /// Minimum..Maximum, so each value is clamped to the ends first and assigned directly only
        /// when it is in range. For example, with Maximum 1000, a result of 1200 sets Value to
        /// 1000, and the in-range branch then does nothing. Because all four values share one try,
        /// an exception stops the values that follow it.
        /// </summary>
        private void SetDeviceValue()
        {
            try
            {
                if (!uint.TryParse(((ParameterControlViewModel)txtStdBDC1Set1.ViewModelElement).ConvertValueToString(), out var result))
                {
                    result = 4096u;
                }

                // Comparing the uint result with the int Maximum promotes both to long, so
                // negative trackbar bounds compare correctly.
                if (result > trkBarCmbBDC1.Maximum)
                {
                    trkBarCmbBDC1.Value = trkBarCmbBDC1.Maximum;
                }

                if (result < trkBarCmbBDC1.Minimum)
                {
                    trkBarCmbBDC1.Value = trkBarCmbBDC1.Minimum;
                }

                // The same value also drives the standard-mode trackbar, which has its own range
                // and so needs its own clamping.
                if (result > trkBarStdBDC1Set1.Maximum)
                {
                    trkBarStdBDC1Set1.Value = trkBarStdBDC1Set1.Maximum;
                }

                if (result < trkBarStdBDC1Set1.Minimum)
                {
                    trkBarStdBDC1Set1.Value = trkBarStdBDC1Set1.Minimum;
                }

                if (result <= trkBarCmbBDC1.Maximum && result >= trkBarCmbBDC1.Minimum)
                {
                    trkBarCmbBDC1.Value = (int)result;
                }

                if (result <= trkBarStdBDC1Set1.Maximum && result >= trkBarStdBDC1Set1.Minimum)
                {
                    trkBarStdBDC1Set1.Value = (int)result;
                }

                if (!uint.TryParse(((ParameterControlViewModel)txtCmbiBDC1Set2.ViewModelElement).ConvertValueToString(), out result))
                {
                    result = 4096u;
                }

                if (result > trkBarCmbBDC1SP2.Maximum)
                {
                    trkBarCmbBDC1SP2.Value = trkBarCmbBDC1SP2.Maximum;
                }

                if (result < trkBarCmbBDC1SP2.Minimum)
                {
                    trkBarCmbBDC1SP2.Value = trkBarCmbBDC1SP2.Minimum;
                }

                if (result > trkBarStdBDC1Set2.Maximum)
                {
                    trkBarStdBDC1Set2.Value = trkBarStdBDC1Set2.Maximum;
                }

                if (result < trkBarStdBDC1Set2.Minimum)
                {
                    trkBarStdBDC1Set2.Value = trkBarStdBDC1Set2.Minimum;
                }

                if (result <= trkBarCmbBDC1SP2.Maximum && result >= trkBarCmbBDC1SP2.Minimum)
                {
                    trkBarCmbBDC1SP2.Value = (int)result;
                }

                if (result <= trkBarStdBDC1Set2.Maximum && result >= trkBarStdBDC1Set2.Minimum)
                {
                    trkBarStdBDC1Set2.Value = (int)result;
                }

                if (!uint.TryParse(((ParameterControlViewModel)txtCmbiBDC2Set1.ViewModelElement).ConvertValueToString(), out result))
                {
                    result = 4096u;
                }

                if (result > trkBarCmbBDC2.Maximum)
                {
                    trkBarCmbBDC2.Value = trkBarCmbBDC2.Maximum;
                }

                if (result < trkBarCmbBDC2.Minimum)
                {
                    trkBarCmbBDC2.Value = trkBarCmbBDC2.Minimum;
                }

                if (result > trkBarStdBDC2Set1.Maximum)
                {
                    trkBarStdBDC2Set1.Value = trkBarStdBDC2Set1.Maximum;
                }

                if (result < trkBarStdBDC2Set1.Minimum)
                {
                    trkBarStdBDC2Set1.Value = trkBarStdBDC2Set1.Minimum;
                }

                if (result <= trkBarCmbBDC2.Maximum && result >= trkBarCmbBDC2.Minimum)
                {
                    trkBarCmbBDC2.Value = (int)result;
                }

                if (result <= trkBarStdBDC2Set1.Maximum && result >= trkBarStdBDC2Set1.Minimum)
                {
                    trkBarStdBDC2Set1.Value = (int)result;
                }

                // The last value feeds a single trackbar, so one if/else-if/else chain covers all
                // three cases.
                if (!uint.TryParse(((ParameterControlViewModel)txtStdBDC2Set2.ViewModelElement).ConvertValueToString(), out result))
                {
                    result = 4096u;
                }

                if (result > trkBarStdBDC2Set2.Maximum)
                {
                    trkBarStdBDC2Set2.Value = trkBarStdBDC2Set2.Maximum;
                }
                else if (result < trkBarStdBDC2Set2.Minimum)
                {
                    trkBarStdBDC2Set2.Value = trkBarStdBDC2Set2.Minimum;
                }
                else
                {
                    trkBarStdBDC2Set2.Value = (int)result;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When the text box loses focus, moves the combination trackbar to the typed value,
        /// clamped to its range, and repaints. Empty or non-numeric text makes Convert.ToInt16
        /// throw, and the catch then leaves the trackbar and the diagram unchanged.
        /// </summary>
        private void txtCmbiBDC1Set1_Leave(object sender, EventArgs e)
        {
            try
            {
                int value = Convert.ToInt16(((ParameterControlViewModel)txtCmbiBDC1Set1.ViewModelElement).ConvertValueToString());
                if (value > trkBarCmbBDC1.Maximum)
                {
                    trkBarCmbBDC1.Value = trkBarCmbBDC1.Maximum;
                }
                else if (value < trkBarCmbBDC1.Minimum)
                {
                    trkBarCmbBDC1.Value = trkBarCmbBDC1.Minimum;
                }
                else
                {
                    trkBarCmbBDC1.Value = Convert.ToInt16(((ParameterControlViewModel)txtCmbiBDC1Set1.ViewModelElement).ConvertValueToString());
                }

                pictureBox_CmbBDC.Invalidate();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does the same for the second BDC1 set point and its trackbar, trkBarCmbBDC1SP2.
        /// </summary>
        private void txtCmbiBDC1Set2_Leave(object sender, EventArgs e)
        {
            try
            {
                int value = Convert.ToInt16(((ParameterControlViewModel)txtCmbiBDC1Set2.ViewModelElement).ConvertValueToString());
                if (value > trkBarCmbBDC1.Maximum)
                {
                    trkBarCmbBDC1SP2.Value = trkBarCmbBDC1.Maximum;
                }
                else if (value < trkBarCmbBDC1.Minimum)
                {
                    trkBarCmbBDC1SP2.Value = trkBarCmbBDC1.Minimum;
                }
                else
                {
                    trkBarCmbBDC1SP2.Value = value;
                }

                pictureBox_CmbBDC.Invalidate();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does the same for BDC2's set point, using trkBarCmbBDC2's own bounds.
        /// </summary>
        private void txtCmbiBDC2Set1_Leave(object sender, EventArgs e)
        {
            try
            {
                int value = Convert.ToInt16(((ParameterControlViewModel)txtCmbiBDC2Set1.ViewModelElement).ConvertValueToString());
                if (value > trkBarCmbBDC2.Maximum)
                {
                    trkBarCmbBDC2.Value = trkBarCmbBDC2.Maximum;
                }
                else if (value < trkBarCmbBDC2.Minimum)
                {
                    trkBarCmbBDC2.Value = trkBarCmbBDC2.Minimum;
                }
                else
                {
                    trkBarCmbBDC2.Value = value;
                }

                pictureBox_CmbBDC.Invalidate();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Selects 3-point mode. It clears the highlight from the other two mode buttons and
        /// highlights the sender. It shows the third teach button and shows a placeholder label
        /// where the fourth teach button would be. It also hides and disables the second BDC1 set
        /// point before repainting.
        /// </summary>
        private void btnCmb3Point_Click(object sender, EventArgs e)
        {
            btnCmbi4Point.ForeColor = SystemColors.ControlText;
            btnCmbi4Point.BackColor = Color.Transparent;
            btnCmbi2Point.ForeColor = SystemColors.ControlText;
            btnCmbi2Point.BackColor = Color.Transparent;
            // The sender is used rather than a named button, so the highlight lands on whichever
            // button raised the click, including clicks from PerformClick in tab1_select.
            Button button = (Button)sender;
            button.BackColor = PvColor;
            button.ForeColor = Color.White;
            btnTeachin3.Visible = true;
            btnTeachin4.Visible = false;
            labelTp3Dummy.Visible = false;
            labelTp4Dummy.Visible = true;
            ((Control)txtCmbiBDC1Set2).Enabled = false;
            // SelectOpeCmbi must be set before Invalidate, because the repaint reads it to choose
            // bars and lines.
            SelectOpeCmbi = 1;
            visibleBdc1Sp2(flg: false);
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// Selects 4-point mode. It shows both extra teach buttons, enables and shows the second
        /// BDC1 set point controls, and sets SelectOpeCmbi to 2 so that the second BDC1 set point
        /// (S2), the pattern2 BDC1 bar and T4 are drawn.
        /// </summary>
        private void btnCmb4Point_Click(object sender, EventArgs e)
        {
            btnCmbi3Point.ForeColor = SystemColors.ControlText;
            btnCmbi3Point.BackColor = Color.Transparent;
            btnCmbi2Point.ForeColor = SystemColors.ControlText;
            btnCmbi2Point.BackColor = Color.Transparent;
            Button button = (Button)sender;
            button.BackColor = PvColor;
            button.ForeColor = Color.White;
            btnTeachin3.Visible = true;
            btnTeachin4.Visible = true;
            labelTp3Dummy.Visible = false;
            labelTp4Dummy.Visible = false;
            ((Control)txtCmbiBDC1Set2).Enabled = true;
            SelectOpeCmbi = 2;
            visibleBdc1Sp2(flg: true);
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// Selects 2-point mode. It hides both extra teach buttons behind placeholder labels and
        /// hides the second set point controls. With SelectOpeCmbi at 0, T3, T4 and S2 are not
        /// drawn.
        /// </summary>
        private void btnCmb2Point_Click(object sender, EventArgs e)
        {
            btnCmbi4Point.ForeColor = SystemColors.ControlText;
            btnCmbi4Point.BackColor = Color.Transparent;
            btnCmbi3Point.ForeColor = SystemColors.ControlText;
            btnCmbi3Point.BackColor = Color.Transparent;
            Button button = (Button)sender;
            button.BackColor = PvColor;
            button.ForeColor = Color.White;
            visibleBdc1Sp2(flg: false);
            ((Control)txtCmbiBDC1Set2).Enabled = false;
            btnTeachin3.Visible = false;
            btnTeachin4.Visible = false;
            labelTp3Dummy.Visible = true;
            labelTp4Dummy.Visible = true;
            SelectOpeCmbi = 0;
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// Shows or hides, as one group, every control for the second BDC1 set point: its trackbar,
        /// label, step buttons and text box.
        /// </summary>
        private void visibleBdc1Sp2(bool flg)
        {
            trkBarCmbBDC1SP2.Visible = flg;
            labelCmbBdc1S1.Visible = flg;
            buttonCmbBdc1S1P.Visible = flg;
            buttonCmbBdc1S1PP.Visible = flg;
            buttonCmbBdc1S1M.Visible = flg;
            buttonCmbBdc1S1MM.Visible = flg;
            ((Control)txtCmbiBDC1Set2).Visible = flg;
        }

        /// <summary>
        /// Handles a change to the range minimum. The handler is attached to SelectedIndexChanged,
        /// and it returns early while either combo has no selection.
        /// </summary>
        private void cmbCmbMin_TextChanged(object sender, EventArgs e)
        {
            if (cmbCmbMin.SelectedIndex < 0 || cmbCmbMax.SelectedIndex < 0)
            {
                return;
            }

            int minValue = Convert.ToInt16(cmbCmbMin.Text);
            int maxValue = Convert.ToInt16(cmbCmbMax.Text);
            // Keeps max from falling below min by moving Max to the same index as Min. For
            // example, choosing min index 5 while max is at index 3 moves max to index 5.
            if (minValue >= maxValue)
            {
                // The Max handler is detached while Max is changed in code, so it does not run
                // inside this handler and re-adjust Min. It is reattached immediately after.
                cmbCmbMax.SelectedIndexChanged -= cmbCmbMax_TextChanged;
                cmbCmbMax.SelectedIndex = cmbCmbMin.SelectedIndex;
                cmbCmbMax.SelectedIndexChanged += cmbCmbMax_TextChanged;
            }

            int newMaximum = Convert.ToInt16(cmbCmbMax.Text);
            int minimum = Convert.ToInt16(cmbCmbMin.Text);
            // The new range goes to all three combination trackbars before SetDeviceValue runs, so
            // that SetDeviceValue clamps the stored set points against the new bounds.
            trkBarCmbBDC1.Minimum = minimum;
            trkBarCmbBDC1.Maximum = newMaximum;
            trkBarCmbBDC2.Minimum = minimum;
            trkBarCmbBDC2.Maximum = newMaximum;
            trkBarCmbBDC1SP2.Minimum = minimum;
            trkBarCmbBDC1SP2.Maximum = newMaximum;
            SetDeviceValue();
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// Mirrors cmbCmbMin_TextChanged for a change to the range maximum. When min &gt;= max, Min
        /// is moved to Max's index with the Min handler detached, for the same re-entrancy reason.
        /// Here the range update runs even when a combo has no selection.
        /// </summary>
        private void cmbCmbMax_TextChanged(object sender, EventArgs e)
        {
            if (cmbCmbMin.SelectedIndex >= 0 && cmbCmbMax.SelectedIndex >= 0)
            {
                int minValue = Convert.ToInt16(cmbCmbMin.Text);
                int maxValue = Convert.ToInt16(cmbCmbMax.Text);
                if (minValue >= maxValue)
                {
                    cmbCmbMin.SelectedIndexChanged -= cmbCmbMin_TextChanged;
                    cmbCmbMin.SelectedIndex = cmbCmbMax.SelectedIndex;
                    cmbCmbMin.SelectedIndexChanged += cmbCmbMin_TextChanged;
                }
            }

            int newMaximum = Convert.ToInt16(cmbCmbMax.Text);
            int minimum = Convert.ToInt16(cmbCmbMin.Text);
            trkBarCmbBDC1.Minimum = minimum;
            trkBarCmbBDC1.Maximum = newMaximum;
            trkBarCmbBDC2.Minimum = minimum;
            trkBarCmbBDC2.Maximum = newMaximum;
            trkBarCmbBDC1SP2.Minimum = minimum;
            trkBarCmbBDC1SP2.Maximum = newMaximum;
            SetDeviceValue();
            pictureBox_CmbBDC.Invalidate();
        }

        /// <summary>
        /// Writes the second BDC1 set point from its trackbar into the view model and repaints, in
        /// the same way as the other Scroll handlers.
        /// </summary>
        private void trkBarCmbBDC1SP2_Scroll(object sender, EventArgs e)
        {
            ((ParameterControlViewModel)txtCmbiBDC1Set2.ViewModelElement).ApplyValueFromString(Convert.ToString(trkBarCmbBDC1SP2.Value));
            pictureBox_CmbBDC.Invalidate();
        }
    }
}
