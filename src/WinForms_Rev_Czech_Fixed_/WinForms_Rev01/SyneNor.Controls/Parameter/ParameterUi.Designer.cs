using System;
using System.Drawing;
using System.Windows.Forms;
using ViewModel = MmSoftware.DtmManager.DtmUi.ViewModel;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.Controls.Parameter
{
    partial class ParameterUi
    {
        private void AttachControlViewModels()
        {
            this.txtStdBDC1Set1.SetApplicationView(this);   /* Mantis01246 */
            this.txtStdBDC1Set2.SetApplicationView(this);   /* Mantis01246 */
            this.txtStdBDC2Set1.SetApplicationView(this);   /* Mantis01246 */
            this.txtStdBDC2Set2.SetApplicationView(this);   /* Mantis01246 */
            this.txtCmbiBDC1Set1.SetApplicationView(this);  /* Mantis01246 */
            this.txtCmbiBDC1Set2.SetApplicationView(this);  /* Mantis01246 */
            this.txtCmbiBDC2Set1.SetApplicationView(this);  /* Mantis01246 */
            foreach (var element in _viewModel.Controls)
            {
                switch (element.Tag)
                {
                    case "TAG_BDC1_SET1":
                        ((ViewModel.TextControlViewModel)element).ControlWidth = (int)(48 * scale_x);/* 20131219 H3Y004041-000313_add */
                        ((ViewModel.TextControlViewModel)element).ControlHeight = (int)(22 * scale_y);/* 20131219 H3Y004041-000313_add */
                        double text_wid = (scale_x - 1) * 186;/* 20131219 H3Y004041-000313_add */
                        Point loc;/* 20131219 H3Y004041-000313_add */
                        loc = txtStdBDC1Set1.Location;/* 20131219 H3Y004041-000313_add */
                        loc.X += (int)text_wid;/* 20131219 H3Y004041-000313_add */
                        txtStdBDC1Set1.Location = loc;/* 20131219 H3Y004041-000313_add */
                        loc = txtCmbiBDC1Set1.Location;/* 20131219 H3Y004041-000313_add */
                        loc.X += (int)text_wid;/* 20131219 H3Y004041-000313_add */
                        txtCmbiBDC1Set1.Location = loc;/* 20131219 H3Y004041-000313_add */
                        txtStdBDC1Set1.AttachViewModelElement(element as ViewModel.TextControlViewModel);
                        txtCmbiBDC1Set1.AttachViewModelElement(element as ViewModel.TextControlViewModel);
                        txtStdBDC1Set1.ViewModelElement.PropertyChanged += callbackSetPoint;
                        break;
                    case "TAG_BDC1_SET2":
                        ((ViewModel.TextControlViewModel)element).ControlWidth = (int)(48 * scale_x);/* 20131219 H3Y004041-000313_add */
                        ((ViewModel.TextControlViewModel)element).ControlHeight = (int)(22 * scale_y);/* 20131219 H3Y004041-000313_add */
                        text_wid = (scale_x - 1) * 186;/* 20131219 H3Y004041-000313_add */
                        loc = txtStdBDC1Set2.Location;/* 20131219 H3Y004041-000313_add */
                        loc.X += (int)text_wid;/* 20131219 H3Y004041-000313_add */
                        txtStdBDC1Set2.Location = loc;/* 20131219 H3Y004041-000313_add */
                        loc = txtCmbiBDC1Set2.Location;/* 20131219 H3Y004041-000313_add */
                        loc.X += (int)text_wid;/* 20131219 H3Y004041-000313_add */
                        txtCmbiBDC1Set2.Location = loc;/* 20131219 H3Y004041-000313_add */
                        txtStdBDC1Set2.AttachViewModelElement(element as ViewModel.TextControlViewModel);
                        txtCmbiBDC1Set2.AttachViewModelElement(element as ViewModel.TextControlViewModel);
                        txtStdBDC1Set2.ViewModelElement.PropertyChanged += callbackSetPoint;
                        txtStdBDC1Set2.Visible = false;/* 20131219 H3Y004041-000313_add */
                        break;
                    case "TAG_BDC2_SET1":
                        ((ViewModel.TextControlViewModel)element).ControlWidth = (int)(48 * scale_x);/* 20131219 H3Y004041-000313_add */
                        ((ViewModel.TextControlViewModel)element).ControlHeight = (int)(22 * scale_y);/* 20131219 H3Y004041-000313_add */
                        text_wid = (scale_x - 1) * 186;/* 20131219 H3Y004041-000313_add */
                        loc = txtStdBDC2Set1.Location;/* 20131219 H3Y004041-000313_add */
                        loc.X += (int)text_wid;/* 20131219 H3Y004041-000313_add */
                        txtStdBDC2Set1.Location = loc;/* 20131219 H3Y004041-000313_add */
                        loc = txtCmbiBDC2Set1.Location;/* 20131219 H3Y004041-000313_add */
                        loc.X += (int)text_wid;/* 20131219 H3Y004041-000313_add */
                        txtCmbiBDC2Set1.Location = loc;/* 20131219 H3Y004041-000313_add */
                        txtStdBDC2Set1.AttachViewModelElement(element as ViewModel.TextControlViewModel);
                        txtCmbiBDC2Set1.AttachViewModelElement(element as ViewModel.TextControlViewModel);
                        txtStdBDC2Set1.ViewModelElement.PropertyChanged += callbackSetPoint;
                        break;
                    case "TAG_BDC2_SET2":
                        ((ViewModel.TextControlViewModel)element).ControlWidth = (int)(48 * scale_x);/* 20131219 H3Y004041-000313_add */
                        ((ViewModel.TextControlViewModel)element).ControlHeight = (int)(22 * scale_y);/* 20131219 H3Y004041-000313_add */
                        text_wid = (scale_x - 1) * 186;/* 20131219 H3Y004041-000313_add */
                        loc = txtStdBDC2Set2.Location;/* 20131219 H3Y004041-000313_add */
                        loc.X += (int)text_wid;/* 20131219 H3Y004041-000313_add */
                        txtStdBDC2Set2.Location = loc;/* 20131219 H3Y004041-000313_add */
                        txtStdBDC2Set2.AttachViewModelElement(element as ViewModel.TextControlViewModel);
                        txtStdBDC2Set2.ViewModelElement.PropertyChanged += callbackSetPoint;
                        txtStdBDC2Set2.Visible = false;/* 20131219 H3Y004041-000313_add */
                        break;
                    case "TAG_PNL_CMBI_TEACH1":
                        pnlCmbiTeachin1.AttachViewModelElement(element as PanelControl.PanelControlViewModel);
                        break;
                    case "TAG_PNL_CMBI_TEACH2":
                        pnlTCmbieachin2.AttachViewModelElement(element as PanelControl.PanelControlViewModel);
                        break;
                    case "TAG_PNL_CMBI_TEACH3":
                        pnlCmbiTeachin3.AttachViewModelElement(element as PanelControl.PanelControlViewModel);
                        break;
                    case "TAG_PNL_CMBI_TEACH4":
                        pnlCmbiTeachin4.AttachViewModelElement(element as PanelControl.PanelControlViewModel);
                        break;
                    case "TAG_TEACH1":
                        lblCombiTeach1.AttachViewModelElement(element as LabelControl.LabelControlViewModel);
                        lblStdBdc1Teach1.AttachViewModelElement(element as LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_TEACH2":
                        lblCombiTeach2.AttachViewModelElement(element as LabelControl.LabelControlViewModel);
                        lblStdBdc1Teach2.AttachViewModelElement(element as LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_TEACH3":
                        lblCombiTeach3.AttachViewModelElement(element as LabelControl.LabelControlViewModel);
                        lblStdBdc2Teach1.AttachViewModelElement(element as LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_TEACH4":
                        lblCombiTeach4.AttachViewModelElement(element as LabelControl.LabelControlViewModel);
                        lblStdBdc2Teach2.AttachViewModelElement(element as LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_PV":
                        lblStdPV.AttachViewModelElement(element as LabelControl.LabelControlViewModel);
                        lblStdPV2.AttachViewModelElement(element as LabelControl.LabelControlViewModel);/* 20131219 H3Y004041-000313_add */
                        lblCombiPV.AttachViewModelElement(element as LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_BDC1_LOGIC":
                        ((ViewModel.ComboBoxControlViewModel)element).ControlWidth = (int)(130 * scale_x);/* 20131219 H3Y004041-000313_add */
                        text_wid = (scale_x - 1) * 186;/* 20131219 H3Y004041-000313_add */
                        loc = cmbBoxStdBDC1.Location;/* 20131219 H3Y004041-000313_add */
                        loc.X += (int)text_wid;/* 20131219 H3Y004041-000313_add */
                        cmbBoxStdBDC1.Location = loc;/* 20131219 H3Y004041-000313_add */
                        loc = cmbBoxCmbiBDC1.Location;/* 20131219 H3Y004041-000313_add */
                        loc.X += (int)text_wid;/* 20131219 H3Y004041-000313_add */
                        cmbBoxCmbiBDC1.Location = loc;/* 20131219 H3Y004041-000313_add */
                        cmbBoxStdBDC1.AttachViewModelElement(element as ViewModel.ComboBoxControlViewModel);
                        cmbBoxCmbiBDC1.AttachViewModelElement(element as ViewModel.ComboBoxControlViewModel);/* 20131219 H3Y004041-000313_add */
                        cmbBoxStdBDC1.ViewModelElement.PropertyChanged += callbackSwitchLogic;
                        break;
                    case "TAG_BDC2_LOGIC":
                        ((ViewModel.ComboBoxControlViewModel)element).ControlWidth = (int)(130 * scale_x);/* 20131219 H3Y004041-000313_add */
                        text_wid = (scale_x - 1) * 186;/* 20131219 H3Y004041-000313_add */
                        loc = cmbBoxStdBDC2.Location;/* 20131219 H3Y004041-000313_add */
                        loc.X += (int)text_wid;/* 20131219 H3Y004041-000313_add */
                        cmbBoxStdBDC2.Location = loc;/* 20131219 H3Y004041-000313_add */
                        loc = cmbBoxCmbiBDC2.Location;/* 20131219 H3Y004041-000313_add */
                        loc.X += (int)text_wid;/* 20131219 H3Y004041-000313_add */
                        cmbBoxCmbiBDC2.Location = loc;/* 20131219 H3Y004041-000313_add */
                        cmbBoxStdBDC2.AttachViewModelElement(element as ViewModel.ComboBoxControlViewModel);
                        cmbBoxCmbiBDC2.AttachViewModelElement(element as ViewModel.ComboBoxControlViewModel);/* 20131219 H3Y004041-000313_add */
                        cmbBoxStdBDC2.ViewModelElement.PropertyChanged += callbackSwitchLogic;
                        break;
                    case "TAG_STD_RATE":
                        txtStdBDC1Rate.AttachViewModelElement(element as TextBoxControl.TextBoxControlViewModel);
                        txtStdBDC2Rate.AttachViewModelElement(element as TextBoxControl.TextBoxControlViewModel);
                        break;
                    case "TAG_PNL_STD_BDC1_TEACH1":
                        pnlStdBdc1Teachin1.AttachViewModelElement(element as PanelControl.PanelControlViewModel);
                        break;
                    case "TAG_PNL_STD_BDC1_TEACH2":
                        pnlStdBdc1Teachin2.AttachViewModelElement(element as PanelControl.PanelControlViewModel);
                        break;
                    case "TAG_PNL_STD_BDC2_TEACH1":
                        pnlStdBdc2Teachin1.AttachViewModelElement(element as PanelControl.PanelControlViewModel);
                        break;
                    case "TAG_PNL_STD_BDC2_TEACH2":
                        pnlStdBdc2Teachin2.AttachViewModelElement(element as PanelControl.PanelControlViewModel);
                        break;
                    case "TAG_BDC1_OUT":
                        lblBDC1Out.AttachViewModelElement(element as LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_BDC2_OUT":
                        lblBDC2Out.AttachViewModelElement(element as LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_BDC1_MODE":/* 20131219 H3Y004041-000313_add */
                        ((ViewModel.TextControlViewModel)element).ControlWidth = (int)(130 * scale_x);/* 20131219 H3Y004041-000313_add */
                        ((ViewModel.TextControlViewModel)element).ControlHeight = (int)(22 * scale_y);/* 20131219 H3Y004041-000313_add */
                        text_wid = (scale_x - 1) * 186;/* 20131219 H3Y004041-000313_add */
                        loc = txtStdBDC1Mode.Location;/* 20131219 H3Y004041-000313_add */
                        loc.X += (int)text_wid;/* 20131219 H3Y004041-000313_add */
                        txtStdBDC1Mode.Location = loc;/* 20131219 H3Y004041-000313_add */
                        loc = txtSBCmbiBDC1Mode.Location;/* 20131219 H3Y004041-000313_add */
                        loc.X += (int)text_wid;/* 20131219 H3Y004041-000313_add */
                        txtSBCmbiBDC1Mode.Location = loc;/* 20131219 H3Y004041-000313_add */
                        txtStdBDC1Mode.AttachViewModelElement(element as ViewModel.TextControlViewModel);
                        txtSBCmbiBDC1Mode.AttachViewModelElement(element as ViewModel.TextControlViewModel);
                        txtStdBDC1Mode.ViewModelElement.PropertyChanged += callbackSwitchMode;
                        break;
                    case "TAG_BDC2_MODE":/* 20131219 H3Y004041-000313_add */
                        ((ViewModel.TextControlViewModel)element).ControlWidth = (int)(130 * scale_x);/* 20131219 H3Y004041-000313_add */
                        ((ViewModel.TextControlViewModel)element).ControlHeight = (int)(22 * scale_y);/* 20131219 H3Y004041-000313_add */
                        text_wid = (scale_x - 1) * 186;/* 20131219 H3Y004041-000313_add */
                        loc = txtStdBDC2Mode.Location;/* 20131219 H3Y004041-000313_add */
                        loc.X += (int)text_wid;/* 20131219 H3Y004041-000313_add */
                        txtStdBDC2Mode.Location = loc;/* 20131219 H3Y004041-000313_add */
                        loc = txtSBCmbiBDC2Mode.Location;/* 20131219 H3Y004041-000313_add */
                        loc.X += (int)text_wid;/* 20131219 H3Y004041-000313_add */
                        txtSBCmbiBDC2Mode.Location = loc;/* 20131219 H3Y004041-000313_add */
                        txtStdBDC2Mode.AttachViewModelElement(element as ViewModel.TextControlViewModel);
                        txtSBCmbiBDC2Mode.AttachViewModelElement(element as ViewModel.TextControlViewModel);
                        txtStdBDC2Mode.ViewModelElement.PropertyChanged += callbackSwitchMode;
                        break;
                    case "TAG_BDC1_HYSTERESIS":
                        lblBDC1Hysteresis.AttachViewModelElement(element as LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_BDC2_HYSTERESIS":
                        lblBDC2Hysteresis.AttachViewModelElement(element as LabelControl.LabelControlViewModel);
                        break;
                    default:
                        break;
                }
            }
            SetSwitchMode(0, ((TypedParameterControlViewModel<string>)txtStdBDC1Mode.ViewModelElement).Value);/* 20131219 H3Y004041-000313_add */
            SetSwitchMode(1, ((TypedParameterControlViewModel<string>)txtStdBDC2Mode.ViewModelElement).Value);/* 20131219 H3Y004041-000313_add */
            txtSBCmbiBDC1Mode.Visible = false;/* 20131219 H3Y004041-000313_add */
            txtSBCmbiBDC2Mode.Visible = false;/* 20131219 H3Y004041-000313_add */
        }


        private void StdBDC1_TeachSetting_Click(object sender, EventArgs e)
        {
            if (pnlApplyBDC1.Visible == true)
            {
                pnlApplyBDC1.Visible = false;
                buttonTeachSetting.Text = "à";/* 20131219 H3Y004041-000313_modi */
            }
            else
            {
                pnlApplyBDC1.Visible = true;
                buttonTeachSetting.Text = "â";/* 20131219 H3Y004041-000313_modi */
            }
        }

        private void pictureBox_StdBDC1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                //2013-12-13 KT-118 add Start
                uint iDefault = 4096;
                uint iSet1;
                uint iSet2;
                if (!uint.TryParse(this.txtStdBDC1Set1.ViewModelElement.ConvertValueToString(), out iSet1))
                {
                    iSet1 = iDefault;
                }
                if (!uint.TryParse(this.txtStdBDC1Set2.ViewModelElement.ConvertValueToString(), out iSet2))
                {
                    iSet2 = iDefault;
                }
                //2013-12-13 KT-118 add End

                int cmbStdMaxNum = System.Convert.ToInt16(this.cmbStdMax.Text);//2013/12/13 H3Y004041_9731_change
                int cmbStdMinNum = System.Convert.ToInt16(this.cmbStdMin.Text);//2013/12/13 H3Y004041_9731_change


                double lSet1_BDC1 = (long)iSet1 - Convert.ToInt16(this.cmbStdMin.Text);//2013/12/13 H3Y004041_9731_change
                double lSet2_BDC1 = (long)iSet2 - Convert.ToInt16(this.cmbStdMin.Text);//2013/12/13 H3Y004041_9731_change
                double lHysteresis = System.Convert.ToInt16(this.lblBDC1Hysteresis.Text);
                double lTeach1 = System.Convert.ToInt16(this.lblStdBdc1Teach1.Text) - System.Convert.ToInt16(this.cmbStdMin.Text);//2013/12/13 H3Y004041_9731_change
                double lTeach2 = System.Convert.ToInt16(this.lblStdBdc1Teach2.Text) - System.Convert.ToInt16(this.cmbStdMin.Text);//2013/12/13 H3Y004041_9731_change


                int iBDC1_Set1_Posision = (int)Math.Ceiling((lSet1_BDC1 / ((cmbStdMaxNum - Convert.ToInt16(this.cmbStdMin.Text)))) * Bar_Size);//2013/12/13 H3Y004041_9731_change
                int iBDC1_Set2_Posision = (int)Math.Ceiling(((lSet2_BDC1 / (cmbStdMaxNum - Convert.ToInt16(this.cmbStdMin.Text))) * Bar_Size));//2013/12/13 H3Y004041_9731_change
                int iHysteresis_Posision = (int)Math.Ceiling((lHysteresis / (cmbStdMaxNum - Convert.ToInt16(this.cmbStdMin.Text))) * Bar_Size);//2013/12/13 H3Y004041_9731_change
                int iTeach1_Posision = (int)Math.Ceiling((lTeach1 / (cmbStdMaxNum - Convert.ToInt16(this.cmbStdMin.Text))) * Bar_Size);//2013/12/13 H3Y004041_9731_change
                int iTeach2_Posision = (int)Math.Ceiling((lTeach2 / (cmbStdMaxNum - Convert.ToInt16(this.cmbStdMin.Text))) * Bar_Size);//2013/12/13 H3Y004041_9731_change

                int SelectOperation = Convert.ToInt16(((TypedParameterControlViewModel<string>)this.cmbBoxStdBDC1.ViewModelElement).Value);
                StandardMode_Bar_Depiction(e, iBDC1_Set1_Posision, iBDC1_Set2_Posision, iHysteresis_Posision, BDC1Pen, SelectOpeStdBDC1, SelectOperation);
                StandardMode_PV_line_Depiction(e, cmbStdMinNum, cmbStdMaxNum);//2013/12/13 H3Y004041_9731_change
                StandardMode_T_line_Depiction(e, iTeach1_Posision, iTeach2_Posision, SelectOpeStdBDC1);
                StandardMode_S_line_Depiction(e, iBDC1_Set1_Posision, iBDC1_Set2_Posision, SelectOpeStdBDC1);
            }
            catch
            {
                // 処理なし
            }
        }

        private void StandardMode_Bar_Depiction(PaintEventArgs e, int iBDC1_Set1_Posision, int iBDC1_Set2_Posision, int iHysteresis_Posision, Pen BDCPen, int StdBtnSet, int SelectTabIndex)
        {
            // スタンダードモードボタンの状態によって
            if ((StdBtnSet == 0) | (StdBtnSet == 1))/* 20131219 H3Y004041-000313_add */
            {
                // SetPoint112の時の描画
                Std_BDC.bar_Depiction_pattern1(e, iBDC1_Set1_Posision, iHysteresis_Posision, BDCPen, SelectTabIndex);
            }
            else if ((StdBtnSet == 2))/* 20131219 H3Y004041-000313_add */
            {
                // SetPoint121の時の描画
                Std_BDC.bar_Depiction_pattern1(e, iBDC1_Set1_Posision, iHysteresis_Posision, BDCPen, SelectTabIndex);
            }
            else if (StdBtnSet == 3)
            {
                // SetPoint211の時の描画
                Std_BDC.bar_Depiction_pattern3(e, iBDC1_Set1_Posision, iBDC1_Set2_Posision, iHysteresis_Posision, BDCPen, SelectTabIndex);
            }
            else if (StdBtnSet == 4)
            {
                // SetPoint222の時の描画
                Std_BDC.bar_Depiction_pattern2(e, iBDC1_Set1_Posision, iBDC1_Set2_Posision, iHysteresis_Posision, BDCPen, SelectTabIndex);
            }
            else
            {
                // 記載されていない操作SWの場合                
                Std_BDC.bar_Depiction_pattern4(e, BDCPen, SelectTabIndex);
            }
        }

        private void StandardMode_PV_line_Depiction(PaintEventArgs e, int cmbStdMinNum, int cmbStdMaxNum)
        {
            short lPV = System.Convert.ToInt16(this.lblStdPV.Text);

            // 表示しようとするPVレベルが下限を下回っている場合の処理
            if (lPV < cmbStdMinNum)/* 20131219 H3Y004041-000313_modi */
            {
                lPV = (short)cmbStdMinNum;/* 20131219 H3Y004041-000313_modi */
            }

            // 表示しようとするPVレベルが上限を上回っている場合の処理
            if (lPV > cmbStdMaxNum)/* 20131219 H3Y004041-000313_modi */
            {
                lPV = (short)cmbStdMaxNum;/* 20131219 H3Y004041-000313_modi */
            }

            double lPV_Std = lPV - Convert.ToInt16(this.cmbStdMin.Text);//2013/12/13 H3Y004041_9731_change
            int iPV_Posision = (int)System.Math.Ceiling(lPV_Std / (cmbStdMaxNum - Convert.ToInt16(this.cmbStdMin.Text)) * Bar_Size);//2013/12/13 H3Y004041_9731_change


            if ((iPV_Posision >= 0) & (iPV_Posision <= Bar_Size))
            {
                Point[] pPvLine = new Point[2]
                {
                    new Point(iPV_Posision + Bar_Start_Posision, StdPvLine_Start),
                    new Point(iPV_Posision + Bar_Start_Posision, StdPvLine_End),
                };
                e.Graphics.DrawLines(PvPen, pPvLine);
                Font fontPV = new Font("@ＭＳＰ ゴシック", 7, FontStyle.Bold);
                e.Graphics.DrawString("▼", fontPV, PvBrush, iPV_Posision + 3, 0);
            }
        }

        private void StandardMode_T_line_Depiction(PaintEventArgs e, int iTeach1_Posision, int iTeach2_Posision, int StdBtnSet)
        {
            // SP-ALLの時はTのラインを引かなくていい
            if (((StdBtnSet) != 5))
            {
                if ((iTeach1_Posision >= 0) & (iTeach1_Posision <= Bar_Size))
                {
                    Pen pTeach1Pen = new Pen(Color.Orange, 2);// C#対応 Manits0552 2013/01/10
                    Point[] pTeach1Line = new Point[2]
                {
                    new Point(iTeach1_Posision + Bar_Start_Posision, StdTLine_Start),
                    new Point(iTeach1_Posision + Bar_Start_Posision, StdTLine_End),
                };
                    e.Graphics.DrawLines(pTeach1Pen, pTeach1Line);
                    Font fontT1 = new Font("@ＭＳＰ ゴシック", 7, FontStyle.Bold);
                    e.Graphics.DrawString("T1", fontT1, Brushes.Black, iTeach1_Posision, Font_Posision1_2);
                }

                if ((StdBtnSet) != 0)
                {
                    if ((iTeach2_Posision >= 0) & (iTeach2_Posision <= Bar_Size))
                    {
                        Pen pTeach2Pen = new Pen(Color.Orange, 2);// C#対応 Manits0552 2013/01/10
                        Point[] pTeach2Line = new Point[2]
                    {
                        new Point(iTeach2_Posision + Bar_Start_Posision, StdTLine_Start),
                        new Point(iTeach2_Posision + Bar_Start_Posision, StdTLine_End)
                    };
                        e.Graphics.DrawLines(pTeach2Pen, pTeach2Line);
                        Font fontT2 = new Font("@ＭＳＰ ゴシック", 7, FontStyle.Bold);
                        e.Graphics.DrawString("T2", fontT2, Brushes.Black, iTeach2_Posision, Font_Posision1_2);
                    }
                }
            }
        }

        private void StandardMode_S_line_Depiction(PaintEventArgs e, int iBDC1_Set1_Posision, int iBDC1_Set2_Posision, int StdBtnSet)
        {
            // SP-ALLのときにはSのラインを引かなくていい
            if (((StdBtnSet) != 5))
            {
                if ((iBDC1_Set1_Posision >= 0) & (iBDC1_Set1_Posision <= Bar_Size))
                {
                    Point[] pSet1Line = new Point[2]
                {
                    new Point(iBDC1_Set1_Posision + Bar_Start_Posision, StdSLine_Start),
                    new Point(iBDC1_Set1_Posision + Bar_Start_Posision, StdSLine_End)
                };
                    Pen pSet1Pen = new Pen(PURPLE_CLR, 2);/* 20131219 H3Y004041-000313_modi */
                    e.Graphics.DrawLines(pSet1Pen, pSet1Line);
                    Font fontS1 = new Font("@ＭＳＰ ゴシック", 7, FontStyle.Bold);
                    e.Graphics.DrawString("S1", fontS1, Brushes.Black, iBDC1_Set1_Posision, Font_Posision1);
                }
                // スタンダードモードボタンの状態によって
                if ((StdBtnSet == 0) || (StdBtnSet == 1) || (StdBtnSet == 2))/* 20131219 H3Y004041-000313_add */
                {
                    // SetPoint012の時の描画 
                    // SetPoint221の時の描画 
                    // SetPoint112の時の描画                    
                    // SetPoint121の時の描画
                }
                else
                {
                    if ((iBDC1_Set2_Posision >= 0) & (iBDC1_Set2_Posision <= Bar_Size))
                    {
                        Point[] pSet2Line = new Point[2]
                    {
                        new Point(iBDC1_Set2_Posision + Bar_Start_Posision, StdSLine_Start),
                        new Point(iBDC1_Set2_Posision + Bar_Start_Posision, StdSLine_End)
                    };
                        Pen pSet2Pen = new Pen(PURPLE_CLR, 2);/* 20131219 H3Y004041-000313_modi */
                        e.Graphics.DrawLines(pSet2Pen, pSet2Line);
                        Font fontS2 = new Font("@ＭＳＰ ゴシック", 7, FontStyle.Bold);
                        e.Graphics.DrawString("S2", fontS2, Brushes.Black, iBDC1_Set2_Posision, Font_Posision1);
                    }
                }
            }
        }

        private void pictureBox_StdBDC2_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                //2013-12-13 KT-118 add Start
                uint iDefault = 4096;
                uint iSet1;
                uint iSet2;
                if (!uint.TryParse(this.txtStdBDC2Set1.ViewModelElement.ConvertValueToString(), out iSet1))
                {
                    iSet1 = iDefault;
                }
                if (!uint.TryParse(this.txtStdBDC2Set2.ViewModelElement.ConvertValueToString(), out iSet2))
                {
                    iSet2 = iDefault;
                }
                //2013-12-13 KT-118 add End

                int cmbStdMaxNum = System.Convert.ToInt16(this.cmbStdMax.Text);//2013/12/13 H3Y004041_9731_change
                int cmbStdMinNum = System.Convert.ToInt16(this.cmbStdMin.Text);//2013/12/13 H3Y004041_9731_change

                double lSet1_BDC2 = (long)iSet1 - Convert.ToInt16(this.cmbStdMin.Text);//2013/12/13 H3Y004041_9731_change
                double lSet2_BDC2 = (long)iSet2 - Convert.ToInt16(this.cmbStdMin.Text);//2012/12/13 H3Y004041_9731_change

                double lTeach1 = System.Convert.ToInt16(this.lblStdBdc2Teach1.Text) - Convert.ToInt16(this.cmbStdMin.Text);//2013/12/13 H3Y004041_9731_change
                double lTeach2 = System.Convert.ToInt16(this.lblStdBdc2Teach2.Text) - Convert.ToInt16(this.cmbStdMin.Text);//2013/12/13 H3Y004041_9731_change
                double lHysteresis = System.Convert.ToInt16(this.lblBDC2Hysteresis.Text);

                int iBDC2_Set1_Posision = (int)Math.Ceiling((lSet1_BDC2 / ((cmbStdMaxNum - Convert.ToInt16(this.cmbStdMin.Text)))) * Bar_Size);//2013/12/13 H3Y004041_9731_change
                int iBDC2_Set2_Posision = (int)Math.Ceiling(((lSet2_BDC2 / (cmbStdMaxNum - Convert.ToInt16(this.cmbStdMin.Text))) * Bar_Size));//2013/12/13 H3Y004041_9731_change
                int iTeach1_Posision = (int)Math.Ceiling((lTeach1 / (cmbStdMaxNum - Convert.ToInt16(this.cmbStdMin.Text))) * Bar_Size);//2013/12/13 H3Y004041_9731_change
                int iTeach2_Posision = (int)Math.Ceiling((lTeach2 / (cmbStdMaxNum - Convert.ToInt16(this.cmbStdMin.Text))) * Bar_Size);//2013/12/13 H3Y004041_9731_change
                int iHysteresis_Posision = (int)Math.Ceiling((lHysteresis / (cmbStdMaxNum - Convert.ToInt16(this.cmbStdMin.Text))) * Bar_Size);//2013/12/13 H3Y004041_9731_change

                int SelectOperation = Convert.ToInt16(((TypedParameterControlViewModel<string>)this.cmbBoxStdBDC2.ViewModelElement).Value);




                StandardMode_Bar_Depiction(e, iBDC2_Set1_Posision, iBDC2_Set2_Posision, iHysteresis_Posision, BDC2Pen, SelectOpeStdBDC2, SelectOperation);
                StandardMode_PV_line_Depiction(e, cmbStdMinNum, cmbStdMaxNum);//2013/12/13 H3Y004041_9731_change
                StandardMode_T_line_Depiction(e, iTeach1_Posision, iTeach2_Posision, SelectOpeStdBDC2);
                StandardMode_S_line_Depiction(e, iBDC2_Set1_Posision, iBDC2_Set2_Posision, SelectOpeStdBDC2);
            }
            catch
            {
                // 処理なし
            }
        }
    }
}
