/*
 * Paints a horizontal state bar for a parameter screen from setpoint positions already given as
 * pixel offsets along the bar. bar_Depiction_pattern3 handles two setpoints and
 * bar_Depiction_pattern4 handles none; both choose segments and pass them to painters that share
 * the Bar_Depiction fields for bar origin, width, vertical placement, images and scale. An OFF
 * segment is a light gray image with a line at line_off_point_Y, and an ON segment is a gray image
 * with a line at line_on_point_Y. A hysteresis segment is a dark gray image with both lines. Tab
 * index 0 and any other tab mirror each other's ON and OFF sides.
 */
using System.Drawing;
using System.Windows.Forms;
using MmSoftware.DtmManager.DtmUi.WinFormsControls;

namespace SyneNor.Controls.Parameter
{
    public partial class ParameterUi : UserControl, IDtmUiArea<ParameterViewModel>, IApplicationView
    {
        /// <summary>
        /// バー描画
        /// </summary>
        private partial class Bar_Depiction
        {
            /// <summary>
            /// 2点設定時のバー描画
            /// </summary>
            public void bar_Depiction_pattern3(PaintEventArgs e, int iBDC_Set1_Posision, int iBDC_Set2_Posision, int iHysteresis_Posision, Pen BDCPen, int SelectTabIndex)
            {
                // Setpoint offsets are relative to the bar start, so adding bdc_posision_X gives
                // the screen x; for example, origin 10 and offset 50 give x 60.
                int set1X = iBDC_Set1_Posision + bdc_posision_X;
                int set2X = iBDC_Set2_Posision + bdc_posision_X;
                // True when one setpoint lies before the bar start and the other lies past its
                // end, in either order; the whole bar then falls between them and is drawn as
                // hysteresis only. With bar size 200, offsets -5 and 230 give true.
                bool crossesWholeBar = (iBDC_Set1_Posision < 0 && iBDC_Set2_Posision > bdc_bar_size)
                    || (iBDC_Set1_Posision > bdc_bar_size && iBDC_Set2_Posision < 0);

                // Tab 0 treats the span before set 1 as ON and the span after set 2 as OFF, and
                // the else branch swaps them. The checks run in order, so each single-setpoint
                // branch below is reached only when the other setpoint lies within 0 to
                // bdc_bar_size.
                if (SelectTabIndex == 0)
                {
                    if (crossesWholeBar)
                    {
                        Bar_Hysteresis_TwoPoint_Draw(e, bdc_posision_X, bdc_bar_size,
                            bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y,
                            bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set1_Posision < 0 && iBDC_Set2_Posision < 0)
                    {
                        // Both setpoints lie before the bar start, so the whole bar is past them
                        // and is all OFF.
                        Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size,
                            bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set1_Posision > bdc_bar_size && iBDC_Set2_Posision > bdc_bar_size)
                    {
                        // Both setpoints lie past the bar end, so the whole bar is before them and
                        // is all ON.
                        Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size,
                            bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                    }
                    else if (iBDC_Set1_Posision < 0)
                    {
                        // Set 1 is before the bar, so the bar starts inside the hysteresis span:
                        // OFF from set 2 to the end, and hysteresis from the start up to set 2.
                        // The OFF line still spans the full bar because line endpoints are passed
                        // separately from the image position.
                        Bar_OFF_Draw(e, set2X, bdc_bar_size - iBDC_Set2_Posision,
                            bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, bdc_posision_X, iBDC_Set2_Posision,
                            bdc_posision_X, line_on_point_Y, set2X, line_on_point_Y,
                            bdc_posision_X, line_off_point_Y, set2X, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set1_Posision > bdc_bar_size)
                    {
                        // Set 1 is past the bar end. The full bar is painted ON first, then the
                        // hysteresis image from set 2 to the end is painted over it; this order
                        // decides which shade stays visible.
                        Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size,
                            bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, set2X, bdc_bar_size - iBDC_Set2_Posision,
                            bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y,
                            set2X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set2_Posision < 0)
                    {
                        // Set 2 is before the bar: OFF from set 1 to the end, and hysteresis from
                        // the start to set 1.
                        Bar_OFF_Draw(e, set1X, bdc_bar_size - iBDC_Set1_Posision,
                            bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, bdc_posision_X, iBDC_Set1_Posision,
                            bdc_posision_X, line_on_point_Y, set1X, line_on_point_Y,
                            bdc_posision_X, line_off_point_Y, set1X, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set2_Posision > bdc_bar_size)
                    {
                        // Set 2 is past the bar end: the full bar is painted ON first, then
                        // hysteresis from set 1 to the end is drawn on top.
                        Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size,
                            bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, set1X, bdc_bar_size - iBDC_Set1_Posision,
                            bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y,
                            set1X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else
                    {
                        // Both setpoints lie on the bar: ON up to set 1, OFF from set 2, and
                        // hysteresis between them. Example: origin 10, bar size 200, set 1 at 50
                        // and set 2 at 120 give ON at x 10 with width 50, OFF at x 130 with width
                        // 80, and hysteresis at x 60 with width 70.
                        Bar_ON_Draw(e, bdc_posision_X, iBDC_Set1_Posision,
                            bdc_posision_X, line_on_point_Y, set1X, line_on_point_Y, BDCPen);
                        Bar_OFF_Draw(e, set2X, bdc_bar_size - iBDC_Set2_Posision,
                            set2X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, set1X, iBDC_Set2_Posision - iBDC_Set1_Posision,
                            set1X, line_on_point_Y, set2X, line_on_point_Y,
                            set1X, line_off_point_Y, set2X, line_off_point_Y, BDCPen);
                    }
                }
                else
                {
                    // Same classification as tab 0 with ON and OFF exchanged: the span before set
                    // 1 is OFF and the span after set 2 is ON.
                    if (crossesWholeBar)
                    {
                        Bar_Hysteresis_TwoPoint_Draw(e, bdc_posision_X, bdc_bar_size,
                            bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y,
                            bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set1_Posision < 0 && iBDC_Set2_Posision < 0)
                    {
                        // Both setpoints lie before the bar, so this tab shows the whole bar ON.
                        Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size,
                            bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                    }
                    else if (iBDC_Set1_Posision > bdc_bar_size && iBDC_Set2_Posision > bdc_bar_size)
                    {
                        Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size,
                            bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set1_Posision < 0)
                    {
                        // Set 1 is before the bar: ON from set 2 to the end, and hysteresis from
                        // the start to set 2. In the hysteresis call the ON line spans the whole
                        // bar, while the OFF line stops at set 2.
                        Bar_ON_Draw(e, set2X, bdc_bar_size - iBDC_Set2_Posision,
                            bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, bdc_posision_X, iBDC_Set2_Posision,
                            bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y,
                            bdc_posision_X, line_off_point_Y, set2X, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set1_Posision > bdc_bar_size)
                    {
                        // Set 1 is past the bar end: the full bar is painted OFF first, then the
                        // hysteresis image from set 2 onward is painted over it.
                        Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size,
                            bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, set2X, bdc_bar_size - iBDC_Set2_Posision,
                            set2X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y,
                            bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set2_Posision < 0)
                    {
                        // Set 2 is before the bar: ON from set 1 to the end, and hysteresis from
                        // the start to set 1, with the OFF line passed first.
                        Bar_ON_Draw(e, set1X, bdc_bar_size - iBDC_Set1_Posision,
                            bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, bdc_posision_X, iBDC_Set1_Posision,
                            bdc_posision_X, line_off_point_Y, set1X, line_off_point_Y,
                            bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                    }
                    else if (iBDC_Set2_Posision > bdc_bar_size)
                    {
                        // Set 2 is past the bar end: the full bar is painted OFF, then hysteresis
                        // from set 1 to the end is drawn on top.
                        Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size,
                            bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, set1X, bdc_bar_size - iBDC_Set1_Posision,
                            bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y,
                            set1X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                    }
                    else
                    {
                        // Both setpoints lie on the bar: OFF up to set 1, ON from set 2, and
                        // hysteresis between them. The widths match the tab 0 example, with the
                        // gray shades swapped.
                        Bar_OFF_Draw(e, bdc_posision_X, iBDC_Set1_Posision,
                            bdc_posision_X, line_off_point_Y, set1X, line_off_point_Y, BDCPen);
                        Bar_ON_Draw(e, set2X, bdc_bar_size - iBDC_Set2_Posision,
                            set2X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, set1X, iBDC_Set2_Posision - iBDC_Set1_Posision,
                            set1X, line_off_point_Y, set2X, line_off_point_Y,
                            set1X, line_on_point_Y, set2X, line_on_point_Y, BDCPen);
                    }
                }
            }

            /// <summary>
            /// 設定点なし時のバー描画
            /// </summary>
            public void bar_Depiction_pattern4(PaintEventArgs e, Pen BDCPen, int SelectTabIndex)
            {
                // With no setpoint the whole bar shows a single state: OFF for tab 0 and ON for
                // any other tab.
                if (SelectTabIndex == 0)
                {
                    Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size,
                        bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                }
                else
                {
                    Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size,
                        bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                }
            }

            /// <summary>
            /// OFF区間の描画
            /// </summary>
            private void Bar_OFF_Draw(PaintEventArgs e, int position1, int Barsize, int DrowParam1, int DrowParam2, int DrowParam3, int DrowParam4, Pen PenConfig)
            {
                // The image is stretched to Barsize pixels wide starting at position1, and its
                // height is scaled by scale_y. The line endpoints do not depend on the image, so
                // callers can draw a line longer than the segment.
                e.Graphics.DrawImage(BarImage_LightGray, (float)position1, (float)bdc_posision_Y, (float)Barsize, BarImage_LightGray.Height * scale_y);
                Point[] line = { new Point(DrowParam1, DrowParam2), new Point(DrowParam3, DrowParam4) };
                e.Graphics.DrawLines(PenConfig, line);
            }

            /// <summary>
            /// ON区間の描画
            /// </summary>
            private void Bar_ON_Draw(PaintEventArgs e, int position1, int Barsize, int DrowParam1, int DrowParam2, int DrowParam3, int DrowParam4, Pen PenConfig)
            {
                // Works like the OFF painter but uses the gray image, which is the ON shade.
                e.Graphics.DrawImage(BarImage_Gray, (float)position1, (float)bdc_posision_Y, (float)Barsize, BarImage_Gray.Height * scale_y);
                Point[] line = { new Point(DrowParam1, DrowParam2), new Point(DrowParam3, DrowParam4) };
                e.Graphics.DrawLines(PenConfig, line);
            }

            /// <summary>
            /// ヒステリシス区間の描画（折れ線）
            /// </summary>
            private void Bar_Hysteresis_Draw(PaintEventArgs e, int position1, int Barsize, int DrowParam1, int DrowParam2, int DrowParam3, int DrowParam4, int DrowParam5, int DrowParam6, Pen PenConfig)
            {
                // Draws the dark gray image and a two-segment polyline through three points, so
                // the two lines join at the middle point.
                e.Graphics.DrawImage(BarImage_DarkGray, (float)position1, (float)bdc_posision_Y, (float)Barsize, BarImage_DarkGray.Height * scale_y);
                Point[] line =
                {
                    new Point(DrowParam1, DrowParam2),
                    new Point(DrowParam3, DrowParam4),
                    new Point(DrowParam5, DrowParam6)
                };
                e.Graphics.DrawLines(PenConfig, line);
            }

            /// <summary>
            /// ヒステリシス区間の描画（ON線・OFF線の2本）
            /// </summary>
            private void Bar_Hysteresis_TwoPoint_Draw(PaintEventArgs e, int position1, int Barsize, int DrowParam1, int DrowParam2, int DrowParam3, int DrowParam4, int DrowParam5, int DrowParam6, int DrowParam7, int DrowParam8, Pen PenConfig)
            {
                // Draws the dark gray image, then two separate two-point lines. Callers pass one
                // line at the ON height and one at the OFF height, in either order.
                e.Graphics.DrawImage(BarImage_DarkGray, (float)position1, (float)bdc_posision_Y, (float)Barsize, BarImage_DarkGray.Height * scale_y);
                Point[] firstLine = { new Point(DrowParam1, DrowParam2), new Point(DrowParam3, DrowParam4) };
                e.Graphics.DrawLines(PenConfig, firstLine);
                Point[] secondLine = { new Point(DrowParam5, DrowParam6), new Point(DrowParam7, DrowParam8) };
                e.Graphics.DrawLines(PenConfig, secondLine);
            }
        }
    }
}
