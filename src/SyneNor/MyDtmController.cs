/*
 * Connects the DTM user interface view model to the DTM: edits in controls are sent to the DTM as
 * string items whose keys are a prefix plus the control tag, and the view is redrawn from the data
 * set read back through GetItemFromDtm. A 100 ms timer started in the constructor re-sends a
 * process-data activation while the device is online and view "2" or "3" is shown, until
 * StopMeasurement disables it. The Apply, Cancel and OK handlers send the apply or cancel item,
 * and Cancel and OK then ask the DTM to close with the stored invoke ID. ImportXml and ExportXml
 * copy values between a DTMParameter XML file and the controls of views "1", "2" and "4", limiting
 * imported numbers to fixed maximums.
 */
using SyneNor.Controls.CmbBoxControl;
using SyneNor.Controls.LabelControl;
using SyneNor.Controls.TextBoxControl;
using SyneNor.DtmIntegration;
using SyneNor.DtmIntegration.Mapping;
using Jigfdt.Fdt100;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using System;
using System.Globalization;
using System.IO;
using System.Timers;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Interop.dtmMANAGERSatellite_01;

namespace SyneNor
{
    using Common;
    using FdtActiveX;

    /// <summary>
    /// Extends DtmController by routing control, combo box, text box and label changes to DTM item
    /// keys, handling two update reasons in OnUpdateUi, and running the polling timer for the
    /// process value.
    /// </summary>
    internal class MyDtmController : DtmController
    {
        #region Constant

        /// <summary>
        /// View更新イベント用の定義: LoadLayoutが送信された
        /// </summary>
        private const int UpdateReasonLoadLayout = 130;
        

        /// <summary>
        /// View更新イベント用の定義: データ更新
        /// </summary>
        private const int UpdateReasonUpdateViewData = 100;
        /// <summary>
        /// DTMに対して値を設定する際に使用するキー
        /// </summary>
        private const string ItemKeySetValue = "SetValue::";

        /// <summary>
        /// 設定値の最大値
        /// </summary>
        private const int SPMax = 4095;

        #endregion

        /// <summary>
        /// PV値取得用タイマー
        /// </summary>
        private System.Timers.Timer measureTimer = new System.Timers.Timer();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dtm">使用中のDTM</param>
        /// <param name="viewModel">画面ModelViewクラス</param>
        public MyDtmController(IDtm dtm, DtmUiViewModel viewModel, ViewModelMapper viewModelMapper, TextResources textResources, string invokeId)
            : base(dtm, viewModel, viewModelMapper, textResources)
        {
            // The invoke ID is kept for the rest of the controller's life and is the only argument
            // given to CloseRequest in CancelChanges and OnOk.
            this.InvokeId = invokeId;
            // create timer for get pv value
            this.measureTimer.Interval = 100;
            // System.Timers.Timer raises Elapsed on a thread-pool thread, because no
            // SynchronizingObject is set, so MeasurementTimer_Elapsed does not run on the UI
            // thread.
            this.measureTimer.Elapsed += new ElapsedEventHandler(this.MeasurementTimer_Elapsed);
            // Enabling the timer here starts polling as soon as the controller is built. AutoReset
            // keeps its default of true, so ticks repeat every 100 ms until StopMeasurement sets
            // Enabled to false.
            this.measureTimer.Enabled = true;
        }

        /// <summary>
        /// コールID取得
        /// </summary>
        public string InvokeId { get; private set; }

        #region Methods

        /// <summary>
        /// 適用ボタン押下時のコントロール値変更反映
        /// </summary>
        public void ApplyChanges()
        {
            // Dtm に対して操作
            SetItemToDtm(ItemkeyApply, string.Empty);
            
            // Dtm から取得し表示を更新する
            UpdateUi(new UpdateUiArgs(UpdateReasonUpdateViewData, this.GetItemFromDtm<string>(ItemkeyDataSet)));
        }
        /// <summary>
        /// 閉じるボタン押下時のコントロール値変更反映
        /// </summary>
        public void CancelChanges()
        {
            // Dtm に対して操作
            SetItemToDtm(ItemkeyCancel, string.Empty);

            // The cancel item has already been sent before this cast. If the DTM does not
            // implement IDTMBaseServices, `as` gives null and no close request is made.
            IDTMBaseServices dtmMS = this.Dtm as IDTMBaseServices;

            if (dtmMS != null)
            {
                // A failing CloseRequest is caught and logged, not rethrown, so the caller of
                // CancelChanges never sees the exception.
                try
                {
                    dtmMS.CloseRequest(this.InvokeId);
                }
                catch (Exception ex)
                {
                    // The error is written only when both the view model and its log service
                    // exist. Otherwise the caught exception is dropped with no trace.
                    if (this.ViewModel != null && this.ViewModel.LogService != null)
                    {
                        this.ViewModel.LogService.LogMessage(LogLevel.Error, "MyDtmController.CancelChanges", ex.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Okボタン押下時のコントロール値変更反映
        /// </summary>
        public void OnOk()
        {
            // Dtm に対して操作
            SetItemToDtm(ItemkeyApply, string.Empty);

            // Works like CancelChanges, but the apply item is sent instead of the cancel item.
            // Unlike ApplyChanges, the view is not refreshed from the data set before the close
            // request.
            IDTMBaseServices dtmMS = this.Dtm as IDTMBaseServices;

            if (dtmMS != null)
            {
                try
                {
                    // The same invoke ID passed to the constructor identifies this session to the
                    // DTM when it is asked to close.
                    dtmMS.CloseRequest(this.InvokeId);
                }
                catch (Exception ex)
                {
                    // The method name in the log entry separates failures in OK from the matching
                    // failures logged by CancelChanges.
                    if (this.ViewModel != null && this.ViewModel.LogService != null)
                    {
                        this.ViewModel.LogService.LogMessage(LogLevel.Error, "MyDtmController.OnOk", ex.ToString());
                    }
                }
            }
       }

        /// <summary>
        /// PV値取得用タイマー停止
        /// </summary>
        public void StopMeasurement()
        {
            // Disabling the timer stops further Elapsed events. A tick that is already running, or
            // one already queued to the thread pool, can still finish after this returns.
            this.measureTimer.Enabled = false;
        }

        /// <summary>
        /// Runs every 100 ms while the timer is enabled and sends nothing back to the UI itself.
        /// Any refresh must come from the DTM's reaction to the item it sends.
        /// </summary>
        private void MeasurementTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Nothing is sent while the status area reports any state other than Online, so the
            // timer keeps ticking offline at no cost to the DTM.
            if (OnlineStatusGet())
            {
                //　PROCESS DATA または　MEASUREMENT画面が表示されている場合にPV値を取得する
                if ((ViewModel.ApplicationArea.CurrentViewId == "2" || ViewModel.ApplicationArea.CurrentViewId == "3"))
                {
                    // With view "2" shown, the key becomes "ChangeActiveControl::2" and the value
                    // "TAG_PROCESS_DATA". These are the same key and value OnActiveControlChanged
                    // sends when that tag is activated, so each tick repeats that activation.
                    string itemKey = string.Format("{0}{1}", "ChangeActiveControl::", ViewModel.ApplicationArea.CurrentViewId);
                    this.SetItemToDtm(itemKey, "TAG_PROCESS_DATA");
                }
            }
        }

        /// <summary>
        /// DTMイベントであるコントロールの値が変更されたイベント
        /// </summary>
        /// <param name="parameterControlViewModel">変更されたコントロールの情報を保持している。</param>
        protected override void OnControlValueChanged(ParameterControlViewModel parameterControlViewModel)
        {
            // Invalid input is neither sent to the DTM nor followed by a refresh, so the control
            // keeps its unsent value on screen.
            if (parameterControlViewModel.Valid)
            {
                // 値が変更された時にDTMに通知を行う。
                string itemKey = string.Format("{0}{1}", MyDtmController.ItemKeySetValue, parameterControlViewModel.Tag);
                // A control tagged "TAG_BDC1_SET1" is sent under "SetValue::TAG_BDC1_SET1". The
                // data set is then read back and passed with reason 100, which OnUpdateUi hands to
                // UpdateViewData.
                this.SetItemToDtm(itemKey, parameterControlViewModel.ConvertValueToString());

                // Dtm から取得し表示を更新する
                UpdateUi(new UpdateUiArgs(UpdateReasonUpdateViewData, this.GetItemFromDtm<string>(ItemkeyDataSet)));
            }
        }

        /// <summary>
        /// アクティブなコントロールが変更されたイベント
        /// </summary>
        /// <param name="viewId">View ID</param>
        /// <param name="activeControlTag">アクティブになったコントロールのタグ</param>
        protected override void OnActiveControlChanged(string viewId, string activeControlTag)
        {
            // A null tag returns at once. Without this check, no case label would match and the
            // switch would do nothing anyway.
            if (activeControlTag == null)
            {
                return;
            }
            string key;
            // Tags not listed in any case have no default branch and are ignored without sending
            // anything.
            switch (activeControlTag)
            {
                // Every tag from here down to the dynamic teach point tags takes the same path:
                // the tag itself is sent as the value of a per-view "ChangeActiveControl::" key.
                case "TAG_PNL_CMBI_TEACH1":
                case "TAG_PNL_CMBI_TEACH2":
                case "TAG_PNL_CMBI_TEACH3":
                case "TAG_PNL_CMBI_TEACH4":

                case "TAG_STD_TEACH1_SINGLEVALUE_BDC1":
                case "TAG_STD_TEACH1_SINGLEVALUE_BDC2":

                case "TAG_STD_TEACH1_TWOVALUE_BDC1":
                case "TAG_STD_TEACH1_TWOVALUE_BDC2":

                case "TAG_STD_TEACH1_DYNAMIC_BDC1":
                case "TAG_STD_TEACH1_DYNAMIC_BDC2":

                case "TAG_STD_TEACH1_TWOPOINT_BDC1":
                case "TAG_STD_TEACH1_TWOPOINT_BDC2":

                case "TAG_STD_TEACH1_WINDOW_BDC1":
                case "TAG_STD_TEACH1_WINDOW_BDC2":
                case "TAG_STD_TEACH2_TWOVALUE_BDC1":
                case "TAG_STD_TEACH2_TWOVALUE_BDC2":

                case "TAG_STD_TEACH2_DYNAMIC_BDC1":
                case "TAG_STD_TEACH2_DYNAMIC_BDC2":

                case "TAG_STD_TEACH2_TWOPOINT_BDC1":
                case "TAG_STD_TEACH2_TWOPOINT_BDC2":

                case "TAG_STD_TEACH2_WINDOW_BDC1":
                case "TAG_STD_TEACH2_WINDOW_BDC2":

                case "TAG_PV":
                case "TAG_MEASUREMENT":
                case "TAG_SENSOR_DETAILS":
                case "TAG_PNL_RESTORE":
                case "TAG_PNL_SET_INITIAL_LEVEL":
                case "TAG_PROCESS_DATA":
                case "TAG_STD_DYNAMIC_TEACHPOINT_BDC1":
                case "TAG_STD_DYNAMIC_TEACHPOINT_BDC2":
                    // With viewId "4" and tag "TAG_PNL_RESTORE", the DTM receives key
                    // "ChangeActiveControl::4" and value "TAG_PNL_RESTORE".
                    key = string.Format("{0}{1}", "ChangeActiveControl::", viewId);
                    this.SetItemToDtm(key, activeControlTag);
                    break;

                // The three combination teach-apply tags use a separate "TeachApply::" prefix, so
                // the DTM can tell them apart from plain activations of the same view.
                case "TAG_TEACH_APPLY_COMBI_2P":
                case "TAG_TEACH_APPLY_COMBI_3P":
                case "TAG_TEACH_APPLY_COMBI_4P":
                    // ウィンドウ側への反映を行う場合に通知が必要なコントロールの処理
                    key = string.Format("{0}{1}", "TeachApply::", viewId);
                    this.SetItemToDtm(key, activeControlTag);
                    break;

                // The product ID is placed inside a DTMInfo element as a single-quoted attribute
                // value.
                case "TAG_LBL_PRODUCT_ID":
                    // The XML string is passed with reason 1, which matches neither constant
                    // checked in OnUpdateUi. Only base.OnUpdateUi can act on it.
                    string strDTMinfo = string.Format("<DTMInfo name='{0}' />", CommonInformation.productID);
                    UpdateUi(new UpdateUiArgs(1, strDTMinfo));
                    break;

                // Activating the export control opens the save dialog from inside this event
                // handler, and the DTM is sent nothing for this tag.
                case "TAG_EXPORT_FILE":
                    ExportXml();

                    break;

                // Import fills the controls of views "1", "2" and "4" directly, and the DTM is
                // sent no item for the tag itself.
                case "TAG_IMPORT_FILE":
                    ImportXml();
                    break;
            }
        }

        /// <summary>
        /// アクティブなタブが変更されたイベント
        /// </summary>
        /// <param name="viewId">View ID</param>
        /// <param name="activeTab">アクティブになったタブ</param>
        protected override void OnActiveTabChanged(string viewId, string activeTab)
        {
        }

        /// <summary>
        /// CMBが変更されたイベント
        /// </summary>
        /// <param name="CmbBoxControlViewModel">変更されたコントロールの情報を保持している。</param>
        protected override void OnSelectValueChanged(CmbBoxControlViewModel CmbBoxControlViewModel)
        {
            // Only a null view model is rejected. There is no validity check as in
            // OnControlValueChanged, and no refresh from the data set follows.
            if (CmbBoxControlViewModel != null)
            {
                // 値が変更された時にDTMに通知を行う。
                string itemKey = string.Format("{0}{1}", MyDtmController.ItemKeySetValue, CmbBoxControlViewModel.Tag);
                this.SetItemToDtm(itemKey, CmbBoxControlViewModel.SelectValue);
            }
        }

        /// <summary>
        /// TextBoxが変更されたイベント
        /// </summary>
        /// <param name="TextBoxControlViewModel">変更されたコントロールの情報を保持している。</param>
        protected override void OnTextValueChanged(TextBoxControlViewModel TextBoxControlViewModel)
        {
            if (TextBoxControlViewModel != null)
            {
                // 値が変更された時にDTMに通知を行う。
                string itemKey = string.Format("{0}{1}", MyDtmController.ItemKeySetValue, TextBoxControlViewModel.Tag);
                // The raw text is sent as it stands under "SetValue::" plus the tag, and any check
                // is left to the DTM.
                this.SetItemToDtm(itemKey, TextBoxControlViewModel.TextValue);
            }
        }

        /// <summary>
        /// LabelControlのラベル内容の変更を検知
        /// </summary>
        /// <param name="LabelControlViewModel">変更されたコントロールの情報を保持している。</param>
        protected override void OnLabelValueChanged(LabelControlViewModel LabelControlViewModel)
        {
            if (LabelControlViewModel != null)
            {
                // 値が変更された時にDTMに通知を行う。
                string itemKey = string.Format("{0}{1}", MyDtmController.ItemKeySetValue, LabelControlViewModel.Tag);
                // Label changes are also forwarded. Import assigns LabelValue for the teach point
                // labels, so whether those assignments reach here depends on how the label view
                // model raises its change events.
                this.SetItemToDtm(itemKey, LabelControlViewModel.LabelValue);
            }
        }

        /// <summary>
        /// Sends the value under the fixed key "LoadandStore", with no prefix and no tag, and does
        /// not refresh the view afterwards.
        /// </summary>
        public void LoadandStore(string ItemValue)
        {
            string key = "LoadandStore";

            this.SetItemToDtm(key, ItemValue);
        }

        /// <summary>
        /// DTM から Id を取得し、更新要求のあったと予測される View のみを更新する
        /// </summary>
        /// <param name="args"></param>
        protected override bool OnUpdateUi(UpdateUiArgs args)
        {
            // The base class is asked first. If it reports the reason handled, neither of the
            // reasons below is checked.
            if (base.OnUpdateUi(args))
            {
                return true;
            }
            
            // Reason 100 is what ApplyChanges and OnControlValueChanged pass, together with the
            // data set string read from the DTM.
            if (args.Reason == MyDtmController.UpdateReasonUpdateViewData)
            {
                // Details that are not a string are skipped, but the method still returns true, so
                // the caller treats the update as handled.
                if (args.Details != null && args.Details is string)
                {
                    // パラメータの更新処理
                    this.UpdateViewData(args.Details.ToString());
                }

                return true;
            }
            else if (args.Reason == UpdateReasonLoadLayout)
            {
                // The current view ID is read before the layout is reloaded, so RestoreView can
                // return to the same view after GetLayoutFromDtm.
                string currentViewId = this.ViewModel.ApplicationArea.CurrentViewId;

                // Load layout
                this.GetLayoutFromDtm();
                // If the view that was shown before the reload is no longer in the new layout,
                // RestoreView falls back to the first navigation element.
                this.RestoreView(currentViewId);

                return true;
            }
            else
            {
                // Any other reason, such as the reason 1 sent for TAG_LBL_PRODUCT_ID, is reported
                // as unhandled unless the base class already took it.
                return false;
            }
        }

        /// <summary>
        /// Restore view
        /// </summary>
        private void RestoreView(string currentViewId)
        {
            // Searches the application views in order and stops at the first view whose ID
            // matches. For example, with views "1", "2" and "4" and a saved ID of "3", nothing
            // matches and the fallback below runs.
            bool isFoundViewId = false;
            foreach (ApplicationViewBaseViewModel item in this.ViewModel.ApplicationArea.ApplicationViews)
            {
                if (item.ApplicationViewId == currentViewId)
                {
                    this.ViewModel.ApplicationArea.CurrentViewId = currentViewId;
                    isFoundViewId = true;

                    break;
                }
            }

            if (!isFoundViewId)
            {
                // if not found view id, show first page
                if (this.ViewModel.Navigation.RootElements.Count > 0)
                {
                    NavigationElementViewModel first = this.ViewModel.Navigation.RootElements[0];
                    // The first root element is activated only if it is not null. An empty root
                    // list leaves the current view as it is.
                    if (first != null)
                    {
                        first.Activate();
                    }
                }
            }
        }

        /// <summary>
        /// Check DTM online or offline mode
        /// </summary>
        /// <returns>true: online, false: offline</returns>
        private bool OnlineStatusGet()
        {
            // Only ConnectionState.Online counts as online. Every other connection state returns
            // false and stops the timer from polling.
            bool ret = false;
            if (this.ViewModel.StatusArea.ConnectionState == ConnectionState.Online)
            {
                ret = true;
            }

            return ret;
        }
        #endregion

        #region Export/Import_XML

        /// <summary>
        /// Reads a DTMParameter from a chosen XML file, limits its numeric settings, and writes the
        /// values into the controls of views "1", "2" and "4". Only SystemException and its
        /// subclasses are caught, and they are shown in a message box.
        /// </summary>
        public void ImportXml()
        {
            try
            {
                // In the filter "xmlfile|*.xml", the part before the bar is the text shown in the
                // dialog and the part after it is the file pattern.
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Filter = "xmlfile|*.xml";
                openFile.FilterIndex = 1;
                // Any result other than OK, such as the user cancelling, ends the method with no
                // change and no message.
                DialogResult result = openFile.ShowDialog();
                if (result == DialogResult.OK)
                {
                    string filePath = openFile.FileName;

                    // The reader below sets DtdProcessing.Prohibit and a null XmlResolver, so a
                    // file that contains a DTD fails with an XmlException. That exception derives
                    // from SystemException and is shown by the catch at the end.
                    XmlSerializer serialization = new XmlSerializer(typeof(DTMParameter));
                    // This instance is discarded, because the result of Deserialize replaces it.
                    DTMParameter dtmparam = new DTMParameter();

                    using (StreamReader sr = new StreamReader(filePath, false))
                    using (XmlReader reader = XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                    {
                        // A malformed file or an unexpected root element makes Deserialize throw
                        // InvalidOperationException. It is caught below, and no control has been
                        // changed at that point.
                        dtmparam = (DTMParameter)serialization.Deserialize(reader);
                        sr.Close();
                    }


                    // Setteing
                    // check max data size
                    if (dtmparam.Setting.BDC1SP1 > SPMax)
                        dtmparam.Setting.BDC1SP1 = SPMax;

                    // The set points and teach points are limited to 0xFFF, which is 4095, the
                    // same value as SPMax. For example, an imported 5000 becomes 4095, while 4095
                    // and lower pass unchanged.
                    if (dtmparam.Setting.BDC1SP2 > 0xFFF)
                        dtmparam.Setting.BDC1SP2 = 0xFFF;

                    // A logic value above 1 is reset to 0, not limited to 1. An imported 7
                    // therefore becomes 0.
                    if (dtmparam.Setting.BDC1Logic > 0x01)
                        dtmparam.Setting.BDC1Logic = 0;

                    if (dtmparam.Setting.BDC2SP1 > 0xFFF)
                        dtmparam.Setting.BDC2SP1 = 0xFFF;

                    if (dtmparam.Setting.BDC2SP2 > 0xFFF)
                        dtmparam.Setting.BDC2SP2 = 0xFFF;

                    if (dtmparam.Setting.BDC2Logic > 0x01)
                        dtmparam.Setting.BDC2Logic = 0;

                    if (dtmparam.Setting.TeachPointTP1 > 0xFFF)
                        dtmparam.Setting.TeachPointTP1 = 0xFFF;

                    if (dtmparam.Setting.TeachPointTP2 > 0xFFF)
                        dtmparam.Setting.TeachPointTP2 = 0xFFF;

                    if (dtmparam.Setting.TeachPointTP3 > 0xFFF)
                        dtmparam.Setting.TeachPointTP3 = 0xFFF;

                    if (dtmparam.Setting.TeachPointTP4 > 0xFFF)
                        dtmparam.Setting.TeachPointTP4 = 0xFFF;

                    // Rate is limited to 0xFF, which is 255. Export does not limit it, so a saved
                    // 300 is read back as 255.
                    if (dtmparam.Setting.Rate > 0xFF)
                        dtmparam.Setting.Rate = 0xFF;

                    // Only views "1", "2" and "4" are written to. View "3" and any other view are
                    // left untouched by import.
                    foreach (ApplicationViewBaseViewModel item in this.ViewModel.ApplicationArea.ApplicationViews)
                    {

                        #region Device_ID

                        // Device information strings are applied through ApplyValueFromString
                        // without any length or format check in this method.
                        if (item.ApplicationViewId == "1")
                        {
                            var TextModel = item.FindControlsByTag("TAG_ID101")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.DeviceInformation.VendorName);

                            TextModel = item.FindControlsByTag("TAG_ID102")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.DeviceInformation.VendorText);

                            TextModel = item.FindControlsByTag("TAG_ID103")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.DeviceInformation.ProductName);

                            TextModel = item.FindControlsByTag("TAG_ID104")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.DeviceInformation.ProductID);

                            TextModel = item.FindControlsByTag("TAG_ID105")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.DeviceInformation.ProductText);

                            TextModel = item.FindControlsByTag("TAG_ID106")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.DeviceInformation.SerialNumber);

                            TextModel = item.FindControlsByTag("TAG_ID107")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.DeviceInformation.HardwareRevision);

                            TextModel = item.FindControlsByTag("TAG_ID108")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.DeviceInformation.FirmwareRevision);

                            TextModel = item.FindControlsByTag("TAG_ID109")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.DeviceInformation.AplicationSpecificTag);
                        }

                        #endregion

                        #region Setting

                        // The teach points are set through LabelValue and the rate through
                        // TextValue, while the set points, logic and mode go through
                        // ApplyValueFromString. The logic combo boxes receive the number as text,
                        // "0" or "1" after the limits above.
                        if (item.ApplicationViewId == "2")
                        {
                            LabelControlViewModel labelModel = item.FindControlsByTag("TAG_TEACH1")[0] as LabelControlViewModel;
                            labelModel.LabelValue = dtmparam.Setting.TeachPointTP1.ToString();

                            labelModel = item.FindControlsByTag("TAG_TEACH2")[0] as LabelControlViewModel;
                            labelModel.LabelValue = dtmparam.Setting.TeachPointTP2.ToString();

                            labelModel = item.FindControlsByTag("TAG_TEACH3")[0] as LabelControlViewModel;
                            labelModel.LabelValue = dtmparam.Setting.TeachPointTP3.ToString();

                            labelModel = item.FindControlsByTag("TAG_TEACH4")[0] as LabelControlViewModel;
                            labelModel.LabelValue = dtmparam.Setting.TeachPointTP4.ToString();

                            var textModel = item.FindControlsByTag("TAG_STD_RATE")[0] as TextBoxControlViewModel;
                            textModel.TextValue = dtmparam.Setting.Rate.ToString();

                            var tModel = item.FindControlsByTag("TAG_BDC1_SET1")[0] as TextControlViewModel;
                            tModel.ApplyValueFromString(dtmparam.Setting.BDC1SP1.ToString());

                            tModel = item.FindControlsByTag("TAG_BDC1_SET2")[0] as TextControlViewModel;
                            tModel.ApplyValueFromString(dtmparam.Setting.BDC1SP2.ToString());

                            var cModel = item.FindControlsByTag("TAG_BDC1_LOGIC")[0] as ComboBoxControlViewModel;
                            cModel.ApplyValueFromString(dtmparam.Setting.BDC1Logic.ToString());

                            tModel = item.FindControlsByTag("TAG_BDC1_MODE")[0] as TextControlViewModel;
                            tModel.ApplyValueFromString(dtmparam.Setting.BDC1Mode.ToString());

                            tModel = item.FindControlsByTag("TAG_BDC2_SET1")[0] as TextControlViewModel;
                            tModel.ApplyValueFromString(dtmparam.Setting.BDC2SP1.ToString());

                            tModel = item.FindControlsByTag("TAG_BDC2_SET2")[0] as TextControlViewModel;
                            tModel.ApplyValueFromString(dtmparam.Setting.BDC2SP2.ToString());

                            cModel = item.FindControlsByTag("TAG_BDC2_LOGIC")[0] as ComboBoxControlViewModel;
                            cModel.ApplyValueFromString(dtmparam.Setting.BDC2Logic.ToString());

                            tModel = item.FindControlsByTag("TAG_BDC2_MODE")[0] as TextControlViewModel;
                            tModel.ApplyValueFromString(dtmparam.Setting.BDC2Mode.ToString());
                        }

                        #endregion

                        #region Service

                        // Service values are stored as strings in the file and are passed to the
                        // controls as they are, with no range limits.
                        if (item.ApplicationViewId == "4")
                        {
                            var TextModel = item.FindControlsByTag("TAG_INTERNAL_TEMPERATURE")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.Service.InternalTemperature);

                            TextModel = item.FindControlsByTag("TAG_MAX_TEMPERATURE_ALL")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.Service.MaxInternalTemperatureAllOperations);

                            TextModel = item.FindControlsByTag("TAG_MIN_TEMPERATURE_ALL")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.Service.MinInternalTemperatureAllOperations);

                            TextModel = item.FindControlsByTag("TAG_MAX_TEMPERATURE_SINGLE")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.Service.MaxInternalTemperatureSingleOperation);

                            TextModel = item.FindControlsByTag("TAG_MIN_TEMPERATURE_SINGLE")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.Service.MinInternalTemperatureSingleOperation);

                            TextModel = item.FindControlsByTag("TAG_CLOSE_ALARM_ENABLE")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.Service.CloseAlarmEnable);

                            TextModel = item.FindControlsByTag("TAG_CLOSE_ALARM_THRESHOLD")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.Service.CloseAlarmThreshold);

                            TextModel = item.FindControlsByTag("TAG_INITIAL_LEVEL")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.Service.InitialLevel);

                            TextModel = item.FindControlsByTag("TAG_INITIAL_RATE")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.Service.InitialRate);

                            TextModel = item.FindControlsByTag("TAG_COIL_OSCI_FREQUENCY")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.Service.CoilOscillationFrequency);

                            TextModel = item.FindControlsByTag("TAG_OPERATING_HOURS")[0] as TextControlViewModel;
                            TextModel.ApplyValueFromString(dtmparam.Service.OperatingHours);
                        }
                        #endregion

                    }

                    // The success message appears only after all views have been processed without
                    // an exception.
                    System.Windows.Forms.MessageBox.Show("File import is complete", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.SystemException e)
            {
                // Controls filled before an exception keep their imported values, because the loop
                // writes each control as it goes.
                System.Windows.Forms.MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a DTMParameter from the current control values of views "1", "2" and "4" and
        /// serializes it to the chosen file. Conversion and file errors are caught as
        /// SystemException and shown in a message box.
        /// </summary>
        public void ExportXml()
        {
            try
            {
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.Filter = "xmlfile|*.xml";
                saveFile.FilterIndex = 1;

                // Cancelling the save dialog ends the method without writing a file or showing a
                // message.
                DialogResult result = saveFile.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // ファイル名
                    string filePath = saveFile.FileName;

                    // Set schema information.
                    DTMParameter dtmparam = new DTMParameter
                    {
                        VendorID = "910",
                        DeviceID = "2097408",
                        TimeStamp = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo)
                    };
                    // All three sections are created before the loop, so a section whose view is
                    // missing from ApplicationViews is still written, with the values its
                    // constructor gives it. The time stamp uses the invariant culture, so its date
                    // and time separators are always "/" and ":" whatever the local settings.
                    dtmparam.DeviceInformation = new XmlDeviceInformation();
                    dtmparam.Setting = new XmlSetting();
                    dtmparam.Service = new XmlService();

                    foreach (ApplicationViewBaseViewModel item in this.ViewModel.ApplicationArea.ApplicationViews)
                    {

                        #region Device_ID

                        // Device information is copied as plain strings, so empty or null control
                        // values pass through without an error.
                        if (item.ApplicationViewId == "1")
                        {
                            var TextModel = item.FindControlsByTag("TAG_ID101")[0] as TextControlViewModel;
                            string strTemporary = TextModel.Value;
                            dtmparam.DeviceInformation.VendorName = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_ID102")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.DeviceInformation.VendorText = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_ID103")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.DeviceInformation.ProductName = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_ID104")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.DeviceInformation.ProductID = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_ID105")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.DeviceInformation.ProductText = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_ID106")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.DeviceInformation.SerialNumber = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_ID107")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.DeviceInformation.HardwareRevision = strTemporary;


                            TextModel = item.FindControlsByTag("TAG_ID108")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.DeviceInformation.FirmwareRevision = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_ID109")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.DeviceInformation.AplicationSpecificTag = strTemporary;
                        }
                        #endregion

                        #region Setting
                        // Convert.ToUInt16 turns "4095" into 4095 and a null string into 0. It
                        // throws FormatException for empty or non-numeric text and
                        // OverflowException above 65535, and both are caught at the end of the
                        // method.
                        if (item.ApplicationViewId == "2")
                        {
                            var TextModel = item.FindControlsByTag("TAG_BDC1_SET1")[0] as TextControlViewModel;
                            string strTemporary = TextModel.Value;
                            dtmparam.Setting.BDC1SP1 = Convert.ToUInt16(strTemporary);

                            TextModel = item.FindControlsByTag("TAG_BDC1_SET2")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.Setting.BDC1SP2 = Convert.ToUInt16(strTemporary);

                            // The logic combo box value is converted to a number, matching import,
                            // which writes the logic back to the combo box as number text.
                            var ComboModel = item.FindControlsByTag("TAG_BDC1_LOGIC")[0] as ComboBoxControlViewModel;
                            strTemporary = ComboModel.Value;
                            dtmparam.Setting.BDC1Logic = Convert.ToUInt16(strTemporary);

                            TextModel = item.FindControlsByTag("TAG_BDC1_MODE")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.Setting.BDC1Mode = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_BDC2_SET1")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.Setting.BDC2SP1 = Convert.ToUInt16(strTemporary);

                            TextModel = item.FindControlsByTag("TAG_BDC2_SET2")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.Setting.BDC2SP2 = Convert.ToUInt16(strTemporary);

                            ComboModel = item.FindControlsByTag("TAG_BDC2_LOGIC")[0] as ComboBoxControlViewModel;
                            strTemporary = ComboModel.Value;
                            dtmparam.Setting.BDC2Logic = Convert.ToUInt16(strTemporary);

                            TextModel = item.FindControlsByTag("TAG_BDC2_MODE")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.Setting.BDC2Mode = strTemporary;


                            // Rate is read from the text box's TextValue, the same property that
                            // import assigns. Export does not apply the 255 limit.
                            TextBoxControlViewModel textBoxModel = item.FindControlsByTag("TAG_STD_RATE")[0] as TextBoxControlViewModel;
                            strTemporary = textBoxModel.TextValue;
                            dtmparam.Setting.Rate = Convert.ToUInt16(strTemporary);

                            // Teach points are read from the label text, so each label must hold a
                            // whole number between 0 and 65535, or the export stops with an error.
                            LabelControlViewModel labelModel = item.FindControlsByTag("TAG_TEACH1")[0] as LabelControlViewModel;
                            strTemporary = labelModel.LabelValue;
                            dtmparam.Setting.TeachPointTP1 = Convert.ToUInt16(strTemporary);

                            labelModel = item.FindControlsByTag("TAG_TEACH2")[0] as LabelControlViewModel;
                            strTemporary = labelModel.LabelValue;
                            dtmparam.Setting.TeachPointTP2 = Convert.ToUInt16(strTemporary);

                            labelModel = item.FindControlsByTag("TAG_TEACH3")[0] as LabelControlViewModel;
                            strTemporary = labelModel.LabelValue;
                            dtmparam.Setting.TeachPointTP3 = Convert.ToUInt16(strTemporary);

                            labelModel = item.FindControlsByTag("TAG_TEACH4")[0] as LabelControlViewModel;
                            strTemporary = labelModel.LabelValue;
                            dtmparam.Setting.TeachPointTP4 = Convert.ToUInt16(strTemporary);
                        }
                        #endregion

                        #region Service

                        // Service values are copied as strings with no conversion, so this section
                        // cannot cause a format error.
                        if (item.ApplicationViewId == "4")
                        {
                            var TextModel = item.FindControlsByTag("TAG_INTERNAL_TEMPERATURE")[0] as TextControlViewModel;
                            string strTemporary = TextModel.Value;
                            dtmparam.Service.InternalTemperature = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_MAX_TEMPERATURE_ALL")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.Service.MaxInternalTemperatureAllOperations = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_MIN_TEMPERATURE_ALL")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.Service.MinInternalTemperatureAllOperations = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_MAX_TEMPERATURE_SINGLE")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.Service.MaxInternalTemperatureSingleOperation = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_MIN_TEMPERATURE_SINGLE")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.Service.MinInternalTemperatureSingleOperation = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_CLOSE_ALARM_ENABLE")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.Service.CloseAlarmEnable = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_CLOSE_ALARM_THRESHOLD")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.Service.CloseAlarmThreshold = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_INITIAL_LEVEL")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.Service.InitialLevel = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_INITIAL_RATE")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.Service.InitialRate = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_COIL_OSCI_FREQUENCY")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.Service.CoilOscillationFrequency = strTemporary;

                            TextModel = item.FindControlsByTag("TAG_OPERATING_HOURS")[0] as TextControlViewModel;
                            strTemporary = TextModel.Value;
                            dtmparam.Service.OperatingHours = strTemporary;
                        }
                        #endregion

                    }

                    XmlSerializer serialization = new XmlSerializer(typeof(DTMParameter));
                    // Passing false for append to StreamWriter replaces any existing file at the
                    // chosen path. The text is written with StreamWriter's default UTF-8 encoding.
                    using (StreamWriter sw = new StreamWriter(filePath, false))
                    {
                        serialization.Serialize(sw, dtmparam);
                        sw.Close();
                    }
                    // The confirmation appears only after serialization has finished and the
                    // writer has been closed.
                    System.Windows.Forms.MessageBox.Show("File export is complete", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.SystemException e)
            {
                // If conversion fails partway, no file is written, because the StreamWriter is
                // opened only after all views have been read.
                System.Windows.Forms.MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
