/*
 * Builds the bar graph for a contact output inside ParameterUi's nested Bar_Depiction helper. The
 * helper takes its pixel geometry once, in the constructor: start X and Y, the Y values of the OFF
 * and ON lines, the bar length and a scale factor. Each public method receives setpoint and
 * hysteresis values, which it uses as pixel offsets from the bar start. It picks a case by
 * comparing them with 0 and with the bar length, then splits the bar into spans that it passes to
 * Bar_ON_Draw, Bar_OFF_Draw and Bar_Hysteresis_Draw, all sharing the caller's PaintEventArgs and
 * pen. bar_Depiction_pattern1 handles one setpoint and bar_Depiction_pattern2 a band between two;
 * a SelectTabIndex of 0 gives one layout and any other value swaps the ON and OFF lines.
 */
using System.Drawing;
using System.Windows.Forms;
using MmSoftware.DtmManager.DtmUi.WinFormsControls;
using SyneNor.Properties;

namespace SyneNor.Controls.Parameter
{
    /// <summary>
    /// Displays, controls and updates the viewmodels parameter collection
    /// </summary>
    public partial class ParameterUi : UserControl, IDtmUiArea<ParameterViewModel>
    {
        private static readonly int POS_OFFSET = 10;

        #region 12.7.4 DisplayAdapter

        private partial class Bar_Depiction
        {

            /// <summary>
            /// Offset of the bar's left edge: a setpoint below 0 lies before the bar start, one
            /// above bdc_bar_size lies past its end, and each case in the pattern methods is chosen
            /// from these two comparisons.
            /// </summary>
            private const int Setpoint_Min = 0;
            /// <summary>
            /// SelectTabIndex is compared only with this value, so every index other than 0 (not
            /// just 1) takes the swapped branch of each pattern method.
            /// </summary>
            private const int NormalyOpen = 0;
            private const int NormaryClose = 1;
            /// <summary>
            /// Absolute X of the bar's right end, worked out once in the constructor (for example
            /// 10 + 200 = 210). Setting bdc_posision_X or bdc_bar_size afterwards does not update
            /// it, so spans reaching the far end would still stop at the old X.
            /// </summary>
            private int bar_drow_end_posision;

            /// <summary>
            /// 棒グラフのバー描画開始位置X座標
            /// </summary>
            private int _bdc_posision_X;
            /// <summary>
            /// 棒グラフのバー描画開始位置X座標
            /// </summary>
            public int bdc_posision_X
            {
                get { return _bdc_posision_X; }
                set { _bdc_posision_X = value; }
            }

            /// <summary>
            /// 棒グラフのバー描画開始位置Y座標
            /// </summary>
            private int _bdc_posision_Y;
            /// <summary>
            /// 棒グラフのバー描画開始位置Y座標
            /// </summary>
            public int bdc_posision_Y
            {
                get { return _bdc_posision_Y; }
                set { _bdc_posision_Y = value; }
            }

            /// <summary>
            /// 接点表現線：OFFのY座標値
            /// </summary>
            private int _line_off_point_Y;
            /// <summary>
            /// 接点表現線：OFFのY座標値
            /// </summary>
            public int line_off_point_Y
            {
                get { return _line_off_point_Y; }
                set { _line_off_point_Y = value; }
            }

            /// <summary>
            /// 接点表現線：ONのY座標値
            /// </summary>
            private int _line_on_point_Y;
            /// <summary>
            /// 接点表現線：ONのY座標値
            /// </summary>
            public int line_on_point_Y
            {
                get { return _line_on_point_Y; }
                set { _line_on_point_Y = value; }
            }
            /// <summary>
            /// 棒グラフバー長さ
            /// </summary>
            private int _bdc_bar_size;
            /// <summary>
            /// 棒グラフバー長さ
            /// </summary>
            public int bdc_bar_size
            {
                get { return _bdc_bar_size; }
                set { _bdc_bar_size = value; }
            }

            /// <summary>
            /// 倍率
            /// </summary>
            private float _scale_y;
            /// <summary>
            /// 倍率
            /// </summary>
            public float scale_y
            {
                // Stored as passed in; neither pattern method reads it, since both work from the
                // integer offsets they are given.
                get { return _scale_y; }
                set { _scale_y = value; }
            }

            /// <summary>
            /// These initializers load the images from Resources for every new instance and run
            /// before the constructor body.
            /// </summary>
            private Image BarImage_Gray = Resources.left_line;
            private Image BarImage_LightGray = Resources.right_line;
            private Image BarImage_DarkGray = Resources.center_line;
            private Image BarImage_None = Resources.none_line;

            /// <summary>
            /// VHCPC_POS_GRAPH用Constractor
            /// </summary>
            /// <param name="Bdc_posision_X">描画開始位置X座標</param>
            /// <param name="Bdc_posision_Y">描画開始位置Y座標</param>
            /// <param name="Line_off_point_Y">接点表現線：OFFのY座標値</param>
            /// <param name="Line_on_point_Y">接点表現線：ONのY座標値</param>
            /// <param name="Bdc_bar_size">棒グラフバー長さ</param>
            /// <param name="Scale_y">上下限 - 上下限パラメータ表示から算出した倍率</param>
            public Bar_Depiction(int Bdc_posision_X, int Bdc_posision_Y, int Line_off_point_Y, int Line_on_point_Y, int Bdc_bar_size, float Scale_y)
            {
                // The properties must be set before the end position below, which reads
                // bdc_bar_size and bdc_posision_X and would get 0 for both if it ran first.
                bdc_posision_X = Bdc_posision_X;
                bdc_posision_Y = Bdc_posision_Y;
                line_off_point_Y = Line_off_point_Y;
                line_on_point_Y = Line_on_point_Y;
                bdc_bar_size = Bdc_bar_size;
                scale_y = Scale_y;
                bar_drow_end_posision = bdc_bar_size + bdc_posision_X;
            }

            /// <summary>
            /// BDC設定位置をもとに棒グラフ表示を行う
            /// </summary>
            /// <param name="e">PEECEIVED_TIMING用PaintEventArgs</param>
            /// <param name="iBDC_Set_Posision">BDC設定位置</param>
            /// <param name="iHysteresis_Posision">ヒステリシス</param>
            /// <param name="BDCPen">色指定</param>
            /// <param name="SelectTabIndex">接点出力選択</param>
            public void bar_Depiction_pattern1(PaintEventArgs e, int iBDC_Set_Posision, int iHysteresis_Posision, Pen BDCPen, int SelectTabIndex)
            {
                // Index 0 puts the span before the setpoint on the ON line and the span after
                // setpoint + hysteresis on the OFF line; the else branch mirrors this with the
                // lines swapped.
                if (SelectTabIndex == Bar_Depiction.NormalyOpen)
                {
                    // The setpoint is below the bar start but setpoint + hysteresis is inside it.
                    // Example: setpoint -5 and hysteresis 20 give 15, so the OFF segment runs from
                    // X+15 to the bar end, and the hysteresis step runs from X, 15 wide, rising
                    // from the ON line to the OFF line at X+15.
                    if (iBDC_Set_Posision < Setpoint_Min && (iBDC_Set_Posision + iHysteresis_Posision) > Setpoint_Min)
                    {
                        this.Bar_OFF_Draw(e, this.bdc_posision_X, this.bdc_bar_size, iBDC_Set_Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, BDCPen);
                        this.Bar_Hysteresis_Draw(e, this.bdc_posision_X, iHysteresis_Posision + iBDC_Set_Posision, this.bdc_posision_X, this.line_on_point_Y, iBDC_Set_Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_on_point_Y, iBDC_Set_Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set_Posision < Setpoint_Min)
                    {
                        // Setpoint below 0 with setpoint + hysteresis not above 0: the whole bar,
                        // from bdc_posision_X to the stored end X, goes to the OFF line.
                        this.Bar_OFF_Draw(e, this.bdc_posision_X, this.bdc_bar_size, this.bdc_posision_X, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set_Posision > this.bdc_bar_size)
                    {
                        // Setpoint beyond the bar length puts the whole bar on the ON line. A
                        // setpoint exactly equal to bdc_bar_size is not caught here; it falls to
                        // the split case, whose ON span then covers the full bar.
                        this.Bar_ON_Draw(e, this.bdc_posision_X, this.bdc_bar_size, this.bdc_posision_X, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, BDCPen);
                    }
                    else
                    {
                        // Split case, worked with X=10, length 200, setpoint 50, hysteresis 20: ON
                        // runs from 10 to 60, then the next test (70 ≤ 200) gives OFF from 80 to
                        // 210 (width 130) and a 20-wide hysteresis step (60,on)→(80,on)→(80,off).
                        this.Bar_ON_Draw(e, this.bdc_posision_X, iBDC_Set_Posision, this.bdc_posision_X, this.line_on_point_Y, iBDC_Set_Posision + this.bdc_posision_X, this.line_on_point_Y, BDCPen);
                        // The hysteresis zone ends inside the bar only when setpoint + hysteresis
                        // is at most bdc_bar_size; otherwise no OFF span fits after it.
                        if ((iBDC_Set_Posision + iHysteresis_Posision) <= this.bdc_bar_size)
                        {
                            this.Bar_OFF_Draw(e, iBDC_Set_Posision + iHysteresis_Posision + this.bdc_posision_X, this.bdc_bar_size - (iBDC_Set_Posision + iHysteresis_Posision), iBDC_Set_Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, BDCPen);
                            this.Bar_Hysteresis_Draw(e, iBDC_Set_Posision + this.bdc_posision_X, iHysteresis_Posision, iBDC_Set_Posision + this.bdc_posision_X, this.line_on_point_Y, iBDC_Set_Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_on_point_Y, iBDC_Set_Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_off_point_Y, BDCPen);
                        }
                        else
                        {
                            // The zone overruns the bar, so it is cut to bdc_bar_size - setpoint
                            // wide and stays on the ON line up to the stored end X, with no drop
                            // to the OFF line.
                            this.Bar_Hysteresis_Draw(e, iBDC_Set_Posision + this.bdc_posision_X, this.bdc_bar_size - iBDC_Set_Posision, iBDC_Set_Posision + this.bdc_posision_X, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, BDCPen);
                        }
                    }
                }
                else
                {
                    // Mirror of the crossing case above: the span after setpoint + hysteresis goes
                    // to the ON line, and the step runs along the OFF line before rising to the ON
                    // line.
                    if (iBDC_Set_Posision < Setpoint_Min && (iBDC_Set_Posision + iHysteresis_Posision) > Setpoint_Min)
                    {
                        this.Bar_ON_Draw(e, this.bdc_posision_X, this.bdc_bar_size, iBDC_Set_Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, BDCPen);
                        this.Bar_Hysteresis_Draw(e, this.bdc_posision_X, iHysteresis_Posision + iBDC_Set_Posision, this.bdc_posision_X, this.line_off_point_Y, iBDC_Set_Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_off_point_Y, iBDC_Set_Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_on_point_Y, BDCPen);
                    }
                    else if ((iBDC_Set_Posision + iHysteresis_Posision) < Setpoint_Min)
                    {
                        // Unlike the index-0 branch, this test checks setpoint + hysteresis below
                        // 0 rather than the setpoint alone; when it holds, the whole bar is on the
                        // ON line.
                        this.Bar_ON_Draw(e, this.bdc_posision_X, this.bdc_bar_size, this.bdc_posision_X, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, BDCPen);
                    }
                    else if (iBDC_Set_Posision > this.bdc_bar_size)
                    {
                        // Setpoint past the bar length: whole bar on the OFF line.
                        this.Bar_OFF_Draw(e, this.bdc_posision_X, this.bdc_bar_size, this.bdc_posision_X, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, BDCPen);
                    }
                    else
                    {
                        // Split case with the lines swapped: OFF up to the setpoint, then an ON
                        // span after setpoint + hysteresis, or a clipped hysteresis span on the
                        // OFF line when that sum passes the bar length.
                        this.Bar_OFF_Draw(e, this.bdc_posision_X, iBDC_Set_Posision, this.bdc_posision_X, this.line_off_point_Y, iBDC_Set_Posision + this.bdc_posision_X, this.line_off_point_Y, BDCPen);
                        if ((iBDC_Set_Posision + iHysteresis_Posision) <= this.bdc_bar_size)
                        {
                            this.Bar_ON_Draw(e, iBDC_Set_Posision + iHysteresis_Posision + this.bdc_posision_X, this.bdc_bar_size - (iBDC_Set_Posision + iHysteresis_Posision), iBDC_Set_Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, BDCPen);
                            this.Bar_Hysteresis_Draw(e, iBDC_Set_Posision + this.bdc_posision_X, iHysteresis_Posision, iBDC_Set_Posision + this.bdc_posision_X, this.line_off_point_Y, iBDC_Set_Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_off_point_Y, iBDC_Set_Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_on_point_Y, BDCPen);
                        }
                        else
                        {
                            this.Bar_Hysteresis_Draw(e, iBDC_Set_Posision + this.bdc_posision_X, this.bdc_bar_size - iBDC_Set_Posision, iBDC_Set_Posision + this.bdc_posision_X, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, BDCPen);
                        }
                    }
                }
            }

            /// <summary>
            /// BDC設定位置をもとに棒グラフ表示を行う
            /// </summary>
            /// <param name="e">PEECEIVED_TIMING用PaintEventArgs</param>
            /// <param name="iBDC_Set1_Posision">BDC設定位置１</param>
            /// <param name="iBDC_Set2_Posision">BDC設定位置２</param>
            /// <param name="iHysteresis_Posision">ヒステリシス</param>
            /// <param name="BDCPen">色指定</param>
            /// <param name="SelectTabIndex">接点出力選択</param>
            public void bar_Depiction_pattern2(PaintEventArgs e, int iBDC_Set1_Posision, int iBDC_Set2_Posision, int iHysteresis_Posision, Pen BDCPen, int SelectTabIndex)
            {
                // The two setpoints may arrive in either order; the lower one is kept here and the
                // higher one below, so every later test can assume lower ≤ upper.
                int iSet1Posision;          //下限値
                int iSet2Posision;          //上限値

                //上限値と下限値を抜き出す
                if (iBDC_Set1_Posision < iBDC_Set2_Posision)
                {
                    // Example: set1 120 and set2 40 become lower 40 and upper 120. Equal inputs
                    // take the else branch and give the same pair.
                    iSet1Posision = iBDC_Set1_Posision;
                    iSet2Posision = iBDC_Set2_Posision;
                }
                else
                {
                    iSet1Posision = iBDC_Set2_Posision;
                    iSet2Posision = iBDC_Set1_Posision;
                }

                // The tests run in order and the first match wins; the earlier ones catch bands
                // that lie wholly or partly outside 0..bdc_bar_size before the general two-edge
                // layout at the end.
                if (SelectTabIndex == Bar_Depiction.NormalyOpen)
                {
                    // Lower edge plus hysteresis below the bar start and upper edge minus
                    // hysteresis at or past its end, so the band covers the whole bar and the full
                    // length goes to the ON line.
                    if ((iSet1Posision + iHysteresis_Posision) < Setpoint_Min && (iSet2Posision - iHysteresis_Posision) >= this.bdc_bar_size)
                    {
                        //制御OFF
                        this.Bar_ON_Draw(e, this.bdc_posision_X, this.bdc_bar_size, this.bdc_posision_X, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, BDCPen);
                    }
                    else if ((iSet2Posision + iHysteresis_Posision) < Setpoint_Min)
                    {
                        // The whole band, hysteresis included, lies before the bar start, so the
                        // full bar goes to the OFF line.
                        this.Bar_OFF_Draw(e, this.bdc_posision_X, this.bdc_bar_size, this.bdc_posision_X, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, BDCPen);
                    }
                    else if ((iSet1Posision - iHysteresis_Posision) >= this.bdc_bar_size)
                    {
                        // The band minus hysteresis starts at or beyond the bar end, so again the
                        // full bar is on the OFF line.
                        this.Bar_OFF_Draw(e, this.bdc_posision_X, this.bdc_bar_size, this.bdc_posision_X, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, BDCPen);
                    }
                    else if (iSet2Posision < Setpoint_Min && (iSet2Posision + iHysteresis_Posision) > Setpoint_Min)
                    {
                        // Only the upper edge's hysteresis zone reaches into the bar. OFF covers
                        // from upper + hysteresis to the end, and the step runs from X, upper +
                        // hysteresis wide, dropping from the ON line to the OFF line.
                        this.Bar_OFF_Draw(e, this.bdc_posision_X, this.bdc_bar_size, (iSet2Posision + iHysteresis_Posision) + this.bdc_posision_X, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, BDCPen);
                        this.Bar_Hysteresis_Draw(e, this.bdc_posision_X, iHysteresis_Posision + iSet2Posision, this.bdc_posision_X, this.line_on_point_Y, (iSet2Posision + iHysteresis_Posision) + this.bdc_posision_X, this.line_on_point_Y, (iSet2Posision + iHysteresis_Posision) + this.bdc_posision_X, this.line_off_point_Y, BDCPen);
                    }
                    else if (iSet1Posision > this.bdc_bar_size && (iSet1Posision - iHysteresis_Posision) < this.bdc_bar_size)
                    {
                        // Only the lower edge's hysteresis zone (lower - hysteresis up to the bar
                        // end) is inside the bar: OFF from X to that point, then a step up to the
                        // ON line that runs to the stored end X.
                        this.Bar_OFF_Draw(e, this.bdc_posision_X, this.bdc_bar_size, this.bdc_posision_X, this.line_off_point_Y, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_off_point_Y, BDCPen);
                        this.Bar_Hysteresis_Draw(e, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.bdc_bar_size - (iSet1Posision - iHysteresis_Posision), (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_off_point_Y, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, BDCPen);
                    }
                    else if (iSet1Posision < Setpoint_Min)
                    {
                        // Lower edge before the bar start: ON from X to the upper edge, then the
                        // upper hysteresis zone, clipped to the bar end when upper + hysteresis
                        // overruns it.
                        this.Bar_ON_Draw(e, this.bdc_posision_X, iSet2Posision, this.bdc_posision_X, this.line_on_point_Y, iSet2Posision + this.bdc_posision_X, this.line_on_point_Y, BDCPen);
                        if ((iSet2Posision + iHysteresis_Posision) > this.bdc_bar_size)
                        {
                            this.Bar_Hysteresis_Draw(e, iSet2Posision + this.bdc_posision_X, this.bdc_bar_size - iSet2Posision, iSet2Posision + this.bdc_posision_X, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, BDCPen);
                        }
                        else
                        {
                            // The zone fits, so OFF resumes at upper + hysteresis and the step
                            // drops from the ON line to the OFF line across the hysteresis width.
                            this.Bar_OFF_Draw(e, iSet2Posision + iHysteresis_Posision + this.bdc_posision_X, this.bdc_bar_size - (iSet2Posision + iHysteresis_Posision), iSet2Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, BDCPen);
                            this.Bar_Hysteresis_Draw(e, iSet2Posision + this.bdc_posision_X, iHysteresis_Posision, iSet2Posision + this.bdc_posision_X, this.line_on_point_Y, iSet2Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_on_point_Y, iSet2Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_off_point_Y, BDCPen);
                        }
                    }
                    else if (iSet2Posision > this.bdc_bar_size)
                    {
                        // Upper edge beyond the bar, so only the lower side is laid out: ON from
                        // the lower edge to the end, plus a hysteresis span either clipped at X or
                        // drawn whole when lower - hysteresis is not below 0.
                        if ((iSet1Posision - iHysteresis_Posision) < Setpoint_Min)
                        {
                            this.Bar_ON_Draw(e, iSet1Posision + this.bdc_posision_X, this.bdc_bar_size - iSet1Posision, iSet1Posision + this.bdc_posision_X, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, BDCPen);
                            this.Bar_Hysteresis_Draw(e, this.bdc_posision_X, iSet1Posision, this.bdc_posision_X, this.line_on_point_Y, iSet1Posision + this.bdc_posision_X, this.line_on_point_Y, this.bdc_posision_X, this.line_on_point_Y, BDCPen);
                        }
                        else
                        {
                            //制御ON
                            this.Bar_OFF_Draw(e, this.bdc_posision_X, iSet1Posision - iHysteresis_Posision, this.bdc_posision_X, this.line_off_point_Y, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_off_point_Y, BDCPen);
                            // ON starts at the lower edge itself, not at lower - hysteresis; the
                            // gap between them is filled by the step drawn next.
                            this.Bar_ON_Draw(e, iSet1Posision + this.bdc_posision_X, this.bdc_bar_size - iSet1Posision, iSet1Posision + this.bdc_posision_X, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, BDCPen);
                            this.Bar_Hysteresis_Draw(e, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, iHysteresis_Posision, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_off_point_Y, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_on_point_Y, iSet1Posision + this.bdc_posision_X, this.line_on_point_Y, BDCPen);
                        }
                    }
                    else
                    {
                        if ((iSet1Posision - iHysteresis_Posision) < Setpoint_Min)
                        {
                            // Both edges inside the bar, with the lower hysteresis zone reaching
                            // before X; this span stays on the ON line and ends at the lower edge.
                            this.Bar_Hysteresis_Draw(e, this.bdc_posision_X, iHysteresis_Posision, this.bdc_posision_X, this.line_on_point_Y, iSet1Posision + this.bdc_posision_X, this.line_on_point_Y, iSet1Posision + this.bdc_posision_X, this.line_on_point_Y, BDCPen);
                        }
                        else
                        {
                            //制御ON
                            this.Bar_OFF_Draw(e, this.bdc_posision_X, iSet1Posision - iHysteresis_Posision, this.bdc_posision_X, this.line_off_point_Y, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_off_point_Y, BDCPen);
                            this.Bar_Hysteresis_Draw(e, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, iHysteresis_Posision, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_off_point_Y, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_on_point_Y, iSet1Posision + this.bdc_posision_X, this.line_on_point_Y, BDCPen);
                        }
                        // Worked with X=10, length 200, band 40..120, hysteresis 10: OFF 10→40, a
                        // step (40,off)→(40,on)→(50,on), ON 50→130 (width 80), then, since 130 ≤
                        // 200, a step (130,on)→(140,on)→(140,off) and OFF 140→210.
                        this.Bar_ON_Draw(e, iSet1Posision + this.bdc_posision_X, iSet2Posision - iSet1Posision, iSet1Posision + this.bdc_posision_X, this.line_on_point_Y, iSet2Posision + this.bdc_posision_X, this.line_on_point_Y, BDCPen);
                        if ((iSet2Posision + iHysteresis_Posision) > this.bdc_bar_size)
                        {
                            // The upper zone overruns the bar, so it is cut to bdc_bar_size -
                            // upper wide and stays on the ON line to the stored end X.
                            this.Bar_Hysteresis_Draw(e, iSet2Posision + this.bdc_posision_X, this.bdc_bar_size - iSet2Posision, iSet2Posision + this.bdc_posision_X, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, BDCPen);
                        }
                        else
                        {
                            this.Bar_OFF_Draw(e, iSet2Posision + iHysteresis_Posision + this.bdc_posision_X, this.bdc_bar_size - (iSet2Posision + iHysteresis_Posision), iSet2Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, BDCPen);
                            this.Bar_Hysteresis_Draw(e, iSet2Posision + this.bdc_posision_X, iHysteresis_Posision, iSet2Posision + this.bdc_posision_X, this.line_on_point_Y, iSet2Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_on_point_Y, iSet2Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_off_point_Y, BDCPen);
                        }
                    }
                }
                else
                {
                    // Swapped-line layout for any index other than 0: the same order of tests,
                    // with every ON span given to the OFF line and the reverse.
                    if ((iSet1Posision + iHysteresis_Posision) < Setpoint_Min && (iSet2Posision - iHysteresis_Posision) >= this.bdc_bar_size)
                    {
                        //制御OFF
                        this.Bar_OFF_Draw(e, this.bdc_posision_X, this.bdc_bar_size, this.bdc_posision_X, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, BDCPen);
                    }
                    else if ((iSet2Posision + iHysteresis_Posision) < Setpoint_Min)
                    {
                        // The band lies wholly before the bar start, so the full bar is on the ON
                        // line in this layout.
                        this.Bar_ON_Draw(e, this.bdc_posision_X, this.bdc_bar_size, this.bdc_posision_X, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, BDCPen);
                    }
                    else if ((iSet1Posision - iHysteresis_Posision) >= this.bdc_bar_size)
                    {
                        this.Bar_ON_Draw(e, this.bdc_posision_X, this.bdc_bar_size, this.bdc_posision_X, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, BDCPen);
                    }
                    else if (iSet2Posision < Setpoint_Min && (iSet2Posision + iHysteresis_Posision) > Setpoint_Min)
                    {
                        // Only the upper hysteresis zone reaches into the bar: ON from upper +
                        // hysteresis to the end, and a step from the OFF line up to the ON line.
                        this.Bar_ON_Draw(e, this.bdc_posision_X, this.bdc_bar_size, (iSet2Posision + iHysteresis_Posision) + this.bdc_posision_X, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, BDCPen);
                        this.Bar_Hysteresis_Draw(e, this.bdc_posision_X, iHysteresis_Posision + iSet2Posision, this.bdc_posision_X, this.line_off_point_Y, (iSet2Posision + iHysteresis_Posision) + this.bdc_posision_X, this.line_off_point_Y, (iSet2Posision + iHysteresis_Posision) + this.bdc_posision_X, this.line_on_point_Y, BDCPen);
                    }
                    else if (iSet1Posision > this.bdc_bar_size && (iSet1Posision - iHysteresis_Posision) < this.bdc_bar_size)
                    {
                        this.Bar_ON_Draw(e, this.bdc_posision_X, this.bdc_bar_size, this.bdc_posision_X, this.line_on_point_Y, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_on_point_Y, BDCPen);
                        this.Bar_Hysteresis_Draw(e, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.bdc_bar_size - (iSet1Posision - iHysteresis_Posision), (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_on_point_Y, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, BDCPen);
                    }
                    else if (iSet1Posision < Setpoint_Min)
                    {
                        // Lower edge before the bar start: OFF from X to the upper edge, then
                        // either a clipped zone on the OFF line or an ON span after upper +
                        // hysteresis.
                        this.Bar_OFF_Draw(e, this.bdc_posision_X, iSet2Posision, this.bdc_posision_X, this.line_off_point_Y, iSet2Posision + this.bdc_posision_X, this.line_off_point_Y, BDCPen);
                        if ((iSet2Posision + iHysteresis_Posision) > this.bdc_bar_size)
                        {
                            this.Bar_Hysteresis_Draw(e, iSet2Posision + this.bdc_posision_X, this.bdc_bar_size - iSet2Posision, iSet2Posision + this.bdc_posision_X, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, BDCPen);
                        }
                        else
                        {
                            this.Bar_ON_Draw(e, iSet2Posision + iHysteresis_Posision + this.bdc_posision_X, this.bdc_bar_size - (iSet2Posision + iHysteresis_Posision), iSet2Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, BDCPen);
                            this.Bar_Hysteresis_Draw(e, iSet2Posision + this.bdc_posision_X, iHysteresis_Posision, iSet2Posision + this.bdc_posision_X, this.line_off_point_Y, iSet2Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_off_point_Y, iSet2Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_on_point_Y, BDCPen);
                        }
                    }
                    else if (iSet2Posision > this.bdc_bar_size)
                    {
                        if ((iSet1Posision - iHysteresis_Posision) < Setpoint_Min)
                        {
                            // Upper edge beyond the bar and lower - hysteresis before X: OFF from
                            // the lower edge to the end, with the hysteresis span kept on the OFF
                            // line from X.
                            this.Bar_OFF_Draw(e, iSet1Posision + this.bdc_posision_X, this.bdc_bar_size - iSet1Posision, iSet1Posision + this.bdc_posision_X, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, BDCPen);
                            this.Bar_Hysteresis_Draw(e, this.bdc_posision_X, iSet1Posision, this.bdc_posision_X, this.line_off_point_Y, iSet1Posision + this.bdc_posision_X, this.line_off_point_Y, this.bdc_posision_X, this.line_off_point_Y, BDCPen);
                        }
                        else
                        {
                            //制御ON
                            this.Bar_ON_Draw(e, this.bdc_posision_X, iSet1Posision - iHysteresis_Posision, this.bdc_posision_X, this.line_on_point_Y, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_on_point_Y, BDCPen);
                            this.Bar_OFF_Draw(e, iSet1Posision + this.bdc_posision_X, this.bdc_bar_size - iSet1Posision, iSet1Posision + this.bdc_posision_X, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, BDCPen);
                            this.Bar_Hysteresis_Draw(e, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, iHysteresis_Posision, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_on_point_Y, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_off_point_Y, iSet1Posision + this.bdc_posision_X, this.line_off_point_Y, BDCPen);
                        }
                    }
                    else
                    {
                        if ((iSet1Posision - iHysteresis_Posision) < Setpoint_Min)
                        {
                            this.Bar_Hysteresis_Draw(e, this.bdc_posision_X, iHysteresis_Posision, this.bdc_posision_X, this.line_off_point_Y, iSet1Posision + this.bdc_posision_X, this.line_off_point_Y, iSet1Posision + this.bdc_posision_X, this.line_off_point_Y, BDCPen);
                        }
                        else
                        {
                            //制御ON
                            this.Bar_ON_Draw(e, this.bdc_posision_X, iSet1Posision - iHysteresis_Posision, this.bdc_posision_X, this.line_on_point_Y, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_on_point_Y, BDCPen);
                            this.Bar_Hysteresis_Draw(e, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, iHysteresis_Posision, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_on_point_Y, (iSet1Posision - iHysteresis_Posision) + this.bdc_posision_X, this.line_off_point_Y, iSet1Posision + this.bdc_posision_X, this.line_off_point_Y, BDCPen);
                        }
                        // The band between the edges goes to the OFF line here, from lower + X to
                        // upper + X, width upper - lower.
                        this.Bar_OFF_Draw(e, iSet1Posision + this.bdc_posision_X, iSet2Posision - iSet1Posision, iSet1Posision + this.bdc_posision_X, this.line_off_point_Y, iSet2Posision + this.bdc_posision_X, this.line_off_point_Y, BDCPen);
                        if ((iSet2Posision + iHysteresis_Posision) > this.bdc_bar_size)
                        {
                            this.Bar_Hysteresis_Draw(e, iSet2Posision + this.bdc_posision_X, this.bdc_bar_size - iSet2Posision, iSet2Posision + this.bdc_posision_X, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, this.bar_drow_end_posision, this.line_off_point_Y, BDCPen);
                        }
                        else
                        {
                            // The upper zone fits, so ON resumes at upper + hysteresis, and the
                            // step rises from the OFF line to the ON line across the hysteresis
                            // width.
                            this.Bar_ON_Draw(e, iSet2Posision + iHysteresis_Posision + this.bdc_posision_X, this.bdc_bar_size - (iSet2Posision + iHysteresis_Posision), iSet2Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_on_point_Y, this.bar_drow_end_posision, this.line_on_point_Y, BDCPen);
                            this.Bar_Hysteresis_Draw(e, iSet2Posision + this.bdc_posision_X, iHysteresis_Posision, iSet2Posision + this.bdc_posision_X, this.line_off_point_Y, iSet2Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_off_point_Y, iSet2Posision + iHysteresis_Posision + this.bdc_posision_X, this.line_on_point_Y, BDCPen);
                        }
                    }
                }
            }
        }
        #endregion

    }
}
