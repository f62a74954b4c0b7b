/*
 * Keeps the B2 standard minimum and maximum combo boxes in order and passes their selections on to
 * the paired cmbStdMin and cmbStdMax boxes, the four StdBDC track bars and the device. Each
 * handler parses both box texts as numbers and stops the maximum from sitting below the minimum by
 * copying a selected index. It then mirrors both indexes into the other pair while that pair's
 * handlers are detached. Finally it narrows the track bar ranges, calls SetDeviceValue and
 * repaints both picture boxes.
 */
namespace SyneNor.Controls.Parameter
{
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    using MmSoftware.DtmManager.DtmUi.WinFormsControls;
    using MmSoftware.DtmManager.DtmUi.ViewModel;

    using SyneNor;	//2010/10/12 追加

    //=========================================================================
    // class:  ParameterUi
    //=========================================================================
    public partial class ParameterUi : UserControl, IDtmUiArea<ParameterViewModel>
    {
        //------- SdtBDC2 ここから ----------------	//2010/11/17 追加
        private void cmbStdMinB2_TextChanged(object sender, EventArgs e)
        {
            // The handler does nothing unless both boxes have a selection.
            if (cmbStdMinB2.SelectedIndex >= 0 && cmbStdMaxB2.SelectedIndex >= 0)
            {
                int max;
                int min;
                // Convert.ToInt16 throws for text that is not numeric or lies outside
                // -32768..32767; the result is widened to int.
                int tmpMin = Convert.ToInt16(cmbStdMinB2.Text);
                int tmpMax = Convert.ToInt16(cmbStdMaxB2.Text);

                // StdMinが大きければStdMaxをStdMinの値にする
                if (tmpMin >= tmpMax)
                {
                    // The max handler is detached so this correction does not re-enter it and run
                    // the clamp again. Copying the index assumes both lists hold the same values
                    // in the same order; for example, min 30 with max 20 moves max to min's index,
                    // giving 30..30.
                    cmbStdMaxB2.SelectedIndexChanged -= cmbStdMaxB2_TextChanged;
                    cmbStdMaxB2.SelectedIndex = this.cmbStdMinB2.SelectedIndex;
                    cmbStdMaxB2.SelectedIndexChanged += cmbStdMaxB2_TextChanged;
                }

                //2010/11/18
                cmbStdMax.SelectedIndexChanged -= cmbStdMax_TextChanged;
                // The other pair's handlers are detached while it is mirrored, so its own sync
                // does not write back into this pair. They are re-attached right after.
                cmbStdMin.SelectedIndexChanged -= cmbStdMin_TextChanged;
                cmbStdMax.SelectedIndex = cmbStdMaxB2.SelectedIndex;
                cmbStdMin.SelectedIndex = cmbStdMinB2.SelectedIndex;
                cmbStdMax.SelectedIndexChanged += cmbStdMax_TextChanged;
                cmbStdMin.SelectedIndexChanged += cmbStdMin_TextChanged;

                // Both texts are read again because the clamp may have just changed the max
                // selection.
                max = Convert.ToInt16(cmbStdMaxB2.Text);
                min = Convert.ToInt16(cmbStdMinB2.Text);
                // All four track bars share one range, which runs from the selected min to the
                // selected max.
                this.trkBarStdBDC1Set1.Minimum = min;
                this.trkBarStdBDC1Set1.Maximum = max;
                this.trkBarStdBDC1Set2.Minimum = min;
                this.trkBarStdBDC1Set2.Maximum = max;
                this.trkBarStdBDC2Set1.Minimum = min;
                this.trkBarStdBDC2Set1.Maximum = max;
                this.trkBarStdBDC2Set2.Minimum = min;
                this.trkBarStdBDC2Set2.Maximum = max;
                // The device is updated only after the ranges are set, and then both previews are
                // invalidated so they repaint.
                SetDeviceValue();
                pictureBox_StdBDC1.Invalidate();
                pictureBox_StdBDC2.Invalidate();

                return;
            }
        }
        /// <summary>
        /// Mirror of the min handler: when max drops to or below min, min is moved to max's index.
        /// Unlike the min handler, the mirroring and range update run even when a box has no
        /// selection.
        /// </summary>
        private void cmbStdMaxB2_TextChanged(object sender, EventArgs e)
        {
            int max;
            int min;

            // StdMinがはみ出ていればStdMinをStdMaxの値にする
            if (cmbStdMinB2.SelectedIndex >= 0 && cmbStdMaxB2.SelectedIndex >= 0)
            {
                int tmpMin = Convert.ToInt16(cmbStdMinB2.Text);
                int tmpMax = Convert.ToInt16(cmbStdMaxB2.Text);
                if (tmpMin >= tmpMax)
                {
                    cmbStdMinB2.SelectedIndexChanged -= cmbStdMinB2_TextChanged;
                    cmbStdMinB2.SelectedIndex = this.cmbStdMaxB2.SelectedIndex;
                    cmbStdMinB2.SelectedIndexChanged += cmbStdMinB2_TextChanged;                	
                }
            }

            //2010/11/18
            cmbStdMax.SelectedIndexChanged -= cmbStdMax_TextChanged;
            cmbStdMin.SelectedIndexChanged -= cmbStdMin_TextChanged;
            cmbStdMax.SelectedIndex = cmbStdMaxB2.SelectedIndex;
            cmbStdMin.SelectedIndex = cmbStdMinB2.SelectedIndex;
            cmbStdMax.SelectedIndexChanged += cmbStdMax_TextChanged;
            cmbStdMin.SelectedIndexChanged += cmbStdMin_TextChanged;

            max = Convert.ToInt16(cmbStdMaxB2.Text);
            min = Convert.ToInt16(cmbStdMinB2.Text);
            this.trkBarStdBDC1Set1.Minimum = min;
            this.trkBarStdBDC1Set1.Maximum = max;
            this.trkBarStdBDC1Set2.Minimum = min;
            this.trkBarStdBDC1Set2.Maximum = max;
            this.trkBarStdBDC2Set1.Minimum = min;
            this.trkBarStdBDC2Set1.Maximum = max;
            this.trkBarStdBDC2Set2.Minimum = min;
            this.trkBarStdBDC2Set2.Maximum = max;
            SetDeviceValue();
            pictureBox_StdBDC1.Invalidate();
            pictureBox_StdBDC2.Invalidate();
        }
        //------- SdtBDC2 ここまで ----------------

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false on the finalizer path, where the managed component container must
            // not be touched.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // Chained unconditionally so the UserControl releases its own resources.
            base.Dispose( disposing );
        }
    }
}
