/*
 * Drives the DemoView through UiHost, standing in for the frame application and the DTM. Each test
 * opens a host, acts on the UI, pumps the host for some milliseconds, and then checks one of three
 * things: the view model, the shown controls, or the values that host.Sent returns for a key. The
 * actions are navigating, clicking tool-strip items, typing into Fdt text boxes, or calling
 * UpdateUI with a reason code. The private helpers at the end wrap the UpdateUI call, the DTMInfo
 * XML, the capture of polling keys and the reading of a text box. No state is shared between
 * tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using MmSoftware.DtmManager.DtmUi.WinFormsControls;
using Stubs.Dtm;
using SyneNor.Controls.Observation;
using SyneNor.Controls.Parameter;
using SyneNor.Controls.SensorInformation;
using SyneNor.Controls.Service;
using Interop.dtmMANAGERSatellite_01;
using Xunit;

namespace SyneNor.Tests
{
    public class FrameJobsTests
    {
        [Fact]
        public void InitOpensTheUiWithNavigationFirstViewStatusAndIdentification()
        {
            using (var host = new UiHost())
            {
                Assert.True(host.Initialized);
                // The six root elements, with ids "1" to "6", come in the same order as the view
                // types that SelectingANavigationNodeShowsItsScreen expects for the tree nodes.
                Assert.Equal(new[] { "1", "2", "3", "4", "5", "6" }, host.ViewModel.Navigation.RootElements.Select(element => element.ApplicationViewId));
                Assert.Equal("1", host.ViewModel.ApplicationArea.CurrentViewId);
                Assert.Equal("Connected", host.ViewModel.StatusArea.ConnectionStateText);
                Assert.Equal("Inductive Proximity", host.ViewModel.IdentificationArea.DeviceType);
                // The same product ID appears as the header device name in
                // ProductIdBecomesTheHeaderDeviceNameWhileOnline.
                Assert.Equal("H3C-H01", host.Find<FdtTextControl>("txtProductID").ViewModelElement.Value);
            }

            using (var view = new DemoView())
            {
                Assert.False(((Jigfdt.Fdt100.IDtmActiveXControl)view).Init("1", "<FDT/>", new Stubs.Dtm.StandInDtm()));
            }
        }

        [Fact]
        public void DtmStateChangeWithoutDetailsShowsTheDtmsStateAndUserLevel()
        {
            using (var host = new UiHost())
            {
                // Reason 1 is sent with null details, so the labels can only change if the view
                // reads the state and user level from the DTM. "Aborted" gives "Disturbed", as in
                // the table of the next test.
                host.Dtm.State = "Aborted";
                host.Dtm.UserLevel = "Observer";
                Update(host, 1, null);

                Assert.Equal("Disturbed", host.Find<Label>("ConnectionStateText").Text);
                Assert.Equal("Observer", host.Find<Label>("UserInfo").Text);
            }
        }

        [Fact]
        public void DtmStateAndUserLevelAreShownWithTheirStatusTexts()
        {
            using (var host = new UiHost())
            {
                // Each state is set on the DTM and also passed in the DTMInfo details, so both
                // sources agree. The last pair leaves the DTM "Configured", and the user-level
                // loop below reuses that state.
                foreach (var (state, text) in new[] { ("Online", "Connected"), ("GoingOnline", "Connecting"), ("Aborted", "Disturbed"), ("GoingOffline", "Disconnecting"), ("Configured", "Disconnected") })
                {
                    host.Dtm.State = state;
                    Update(host, 1, DtmInfo(state, host.Dtm.UserLevel));
                    Assert.Equal(text, host.Find<Label>("ConnectionStateText").Text);
                }

                // PlanningEngineer is left out: it shows the Administrator text (ViewModelMapper).
                foreach (var (level, text) in new[] { ("Observer", "Observer"), ("Operator", "Operator"), ("Maintenance", "Maintenance personnel"), ("Administrator", "Administrator"), ("OEMService", "OEM Service"), ("Guest", "Guest") })
                {
                    host.Dtm.UserLevel = level;
                    Update(host, 1, DtmInfo(host.Dtm.State, level));
                    Assert.Equal(text, host.Find<Label>("UserInfo").Text);
                }
            }
        }

        [Fact]
        public void NewDataFromTheDtmIsShown()
        {
            using (var host = new UiHost())
            {
                // Reason 100 carries ViewData. Each ControlData tag reaches one control: TAG_ID106
                // goes to the serial number and TAG_ID109 to the application-specific tag.
                Update(host, 100, "<ViewData><ControlData tag=\"TAG_ID106\" value=\"SN1\"/><ControlData tag=\"TAG_ID109\" value=\"Line 2\"/></ViewData>");

                Assert.Equal("SN1", Shown(host.Find<FdtTextControl>("txtSerialNumber")));
                Assert.Equal("Line 2", Shown(host.Find<FdtTextControl>("txtApplicationSpecificTag")));
            }
        }

        [Fact]
        public void LayoutReloadKeepsTheCurrentView()
        {
            using (var host = new UiHost())
            {
                host.Navigate("4");
                var before = host.ViewModel.ApplicationArea;

                // Reason 130 reloads the layout. The area must be a new object, yet it must still
                // have six roots, keep view "4" current and show its ServiceUI with live data.
                Update(host, 130, null);

                Assert.NotSame(before, host.ViewModel.ApplicationArea);
                Assert.Equal(6, host.ViewModel.Navigation.RootElements.Count);
                Assert.Equal("4", host.ViewModel.ApplicationArea.CurrentViewId);
                Assert.IsType<ServiceUI>(ShownView(host));
                Assert.Equal("25", Shown(host.Find<FdtTextControl>("txtInternalTemp")));
            }
        }

        [Fact]
        public void ReleaseUnregistersAndNothingReachesTheDtmAfterwards()
        {
            using (var host = new UiHost())
            {
                host.Navigate("2");
                // Within 400 ms on view 2, the polling key appears, which proves the poll is
                // running before Release.
                host.Pump(400);
                Assert.NotEmpty(host.Sent("ChangeActiveControl::2"));

                host.Release();
                // The SetItem count is taken right after Release, so any call made during the next
                // 1000 ms of pumping would show up as a difference.
                int count = host.Dtm.SetItemCalls.Count;
                host.Pump(1000);

                Assert.Equal(count, host.Dtm.SetItemCalls.Count);
                Assert.False(host.Dtm.IsControlRegistered);
            }
        }

        [Fact]
        public void ActionAreaApplyOkAndCancelReachTheDtm()
        {
            using (var host = new UiHost())
            {
                int closes = 0;
                host.Dtm.CloseRequested += (sender, e) => closes++;
                var tag = host.Find<FdtTextControl>("txtApplicationSpecificTag");
                Type(host, tag, "Line 9");
                // Type leaves the box, and that sends the new text once under SetValue::TAG_ID109.
                Assert.Equal(new[] { "Line 9" }, host.Sent("SetValue::TAG_ID109"));

                // The Designer hides the action area, and PerformClick on a hidden button does nothing, so the
                // buttons are pressed through the view model, as their Click handlers do.
                host.ViewModel.ActionArea.ActivateStandardButton(StandardActionButtonId.Cancel);
                // Cancel sends CancelChanges with an empty value and asks the DTM to close once.
                Assert.Equal(new[] { "" }, host.Sent("CancelChanges"));
                Assert.Equal(1, closes);

                // Apply sends ApplyChanges but does not close, so closes stays at 1.
                host.ViewModel.ActionArea.ActivateStandardButton(StandardActionButtonId.Apply);
                Assert.Equal(new[] { "" }, host.Sent("ApplyChanges"));
                Assert.Equal("Line 1", Shown(tag)); // the data set reloaded after Apply is the one restored by Cancel
                Assert.Equal(1, closes);

                // Ok sends a second ApplyChanges and also closes, which brings closes to 2.
                host.ViewModel.ActionArea.ActivateStandardButton(StandardActionButtonId.Ok);
                Assert.Equal(2, host.Sent("ApplyChanges").Length);
                Assert.Equal(2, closes);
            }
        }

        [Fact]
        public void ToolbarLoadAndStoreReachTheDtm()
        {
            using (var host = new UiHost())
            {
                var items = host.Find<ToolStrip>("_toolStrip").Items;
                items["toolStripLoad"].PerformClick();
                items["toolStripStore"].PerformClick();

                // The two values arrive in click order, both under the one LoadandStore key: Load
                // sends TAG_UPLOAD and Store sends TAG_DOWNLOAD.
                Assert.Equal(new[] { "TAG_UPLOAD", "TAG_DOWNLOAD" }, host.Sent("LoadandStore"));
            }
        }

        [Fact]
        public void ToolbarTogglesHideAndShowIdentificationAndNavigation()
        {
            using (var host = new UiHost())
            {
                var items = host.Find<ToolStrip>("_toolStrip").Items;
                var identification = host.Find<IdentificationArea>("_identificationArea");
                var navigation = host.Find<AdvancedApplicationArea>("_advancedApplicationArea").NavigationArea;

                // The first round of clicks hides both areas (false), and the second shows them
                // again (true). The host is pumped before Visible is read.
                foreach (var expected in new[] { false, true })
                {
                    items["_cmdEnableDisableIdentification"].PerformClick();
                    items["_cmdEnableDisableNavigation"].PerformClick();
                    host.Pump(50);
                    Assert.Equal(expected, identification.Visible);
                    Assert.Equal(expected, navigation.Visible);
                }
            }
        }

        [Fact]
        public void SelectingANavigationNodeShowsItsScreen()
        {
            using (var host = new UiHost())
            {
                var tree = host.Find<AdvancedApplicationArea>("_advancedApplicationArea").NavigationArea.Controls.OfType<TreeView>().Single();
                var expected = new[] { typeof(SensorInformationUI), typeof(ParameterUi), typeof(ObservationUi), typeof(ServiceUI), typeof(GenericApplicationView), typeof(GenericTabbedApplicationView) };
                // The nodes are walked from last to first, so every selection differs from the one
                // before. Starting at node 0 would first select view "1", which is already current
                // after Init. Example: i = 5 selects node 5, which must make view "6" current and
                // show a GenericTabbedApplicationView.
                for (int i = expected.Length - 1; i >= 0; i--)
                {
                    tree.SelectedNode = tree.Nodes[i];
                    host.Pump(50);
                    Assert.Equal((i + 1).ToString(), host.ViewModel.ApplicationArea.CurrentViewId);
                    Assert.IsType(expected[i], ShownView(host));
                }
            }
        }

        [Fact]
        public void MeasurementIsPolledOnlyOnlineOnParameterAndObservation()
        {
            using (var host = new UiHost())
            {
                // View 1 polls nothing, while views 2 and 3 each poll with their own
                // ChangeActiveControl key. Contains is used because other keys may also appear.
                Assert.Empty(PolledAfter(host, "1"));
                Assert.Contains("ChangeActiveControl::2", PolledAfter(host, "2"));
                Assert.Contains("ChangeActiveControl::3", PolledAfter(host, "3"));

                // After the DTM goes to "Configured" (shown as "Disconnected"), view 2 must stop
                // polling.
                host.Dtm.State = "Configured";
                Update(host, 1, null);
                Assert.Empty(PolledAfter(host, "2"));
            }
        }

        [Fact]
        public void DtmTextsReplaceTheDefaultTexts()
        {
            var dtm = new StandInDtm();
            // Only UI_TEXT_51 is overridden, so the Ok button shows "Okay" while Cancel keeps its
            // default text.
            dtm.Texts["UI_TEXT_51"] = "Okay";
            using (var host = new UiHost(dtm))
            {
                Assert.Equal("Okay", host.Find<Button>("Ok").Text);
                Assert.Equal("Cancel", host.Find<Button>("Cancel").Text);
            }

            // A second host on a default DTM shows "OK" again, so the replacement text is not
            // carried over from the first host.
            using (var host = new UiHost())
            {
                Assert.Equal("OK", host.Find<Button>("Ok").Text);
            }
        }

        [Fact]
        public void SensorInformationShowsTheIdentificationValues()
        {
            using (var host = new UiHost())
            {
                // Each pair is a control name and the value a fresh host shows in it.
                var expected = new[] { ("txtVendorName", "SyneNor"), ("txtVendorText", "SyneNor Sensor Systems"), ("txtProductName", "H3C-H"), ("txtProductID", "H3C-H01"), ("txtProductText", "Inductive proximity sensor"), ("txtSerialNumber", "SN20240117"), ("txtHardwareRevision", "1.00"), ("txtFirmwareRevision", "2.10"), ("txtApplicationSpecificTag", "Line 1") };
                foreach (var (name, value) in expected)
                {
                    Assert.Equal(value, Shown(host.Find<FdtTextControl>(name)));
                }
            }
        }

        [Fact]
        public void ProductIdBecomesTheHeaderDeviceNameWhileOnline()
        {
            using (var host = new UiHost())
            {
                var deviceName = host.Find<Label>("DeviceName");
                // While online, the header shows the product ID, the same value as txtProductID.
                Assert.Equal("H3C-H01", deviceName.Text);

                // TAG_ID104 in ViewData is the product ID, and changing it changes the header.
                Update(host, 100, "<ViewData><ControlData tag=\"TAG_ID104\" value=\"H3C-H02\"/></ViewData>");
                Assert.Equal("H3C-H02", deviceName.Text);

                // Once the DTM is offline ("Configured"), the header shows "---" instead of the
                // product ID.
                host.Dtm.State = "Configured";
                Update(host, 1, null);
                Assert.Equal("---", deviceName.Text);
            }
        }

        [Fact]
        public void GenericAndTabbedViewsShowTheirControlsAndSendEdits()
        {
            using (var host = new UiHost())
            {
                host.Navigate("5");
                var generic = (GenericApplicationView)ShownView(host);
                // The four control types must appear in this order among the generic view's
                // descendants.
                var controls = UiHost.Descendants(generic).OfType<IDtmUiArea>().Select(control => control.GetType()).ToArray();
                Assert.Equal(new[] { typeof(FdtStaticTextControl), typeof(FdtTextControl), typeof(FdtComboBoxControl), typeof(FdtButtonControl) }, controls);
                Assert.Equal("On", UiHost.Descendants(generic).OfType<ComboBox>().Single().Text);

                // The edit in the generic view is sent under its own tag, TAG_GEN_LEVEL.
                Type(host, UiHost.Descendants(generic).OfType<FdtTextControl>().Single(), "55");
                Assert.Equal(new[] { "55" }, host.Sent("SetValue::TAG_GEN_LEVEL"));

                host.Navigate("6");
                var tabs = UiHost.Descendants(ShownView(host)).OfType<TabControl>().Single();
                // The tab pages are titled "Location" and "Note". Across both pages there must be
                // exactly one text control, and it shows "Conveyor 3".
                Assert.Equal(new[] { "Location", "Note" }, tabs.TabPages.Cast<TabPage>().Select(page => page.Text));
                Assert.Equal("Conveyor 3", Shown(UiHost.Descendants(tabs).OfType<FdtTextControl>().Single()));
            }
        }

        /// <summary>
        /// Calls UpdateUI on the view through IUpdateUI, as a DTM does, then pumps 50 ms so the
        /// update is shown before the asserts. The reason codes used in this file are 1 for a state
        /// change, 100 for new data and 130 for a layout reload.
        /// </summary>
        private static void Update(UiHost host, int reason, string details)
        {
            ((IUpdateUI)host.View).UpdateUI(reason, details);
            host.Pump(50);
        }

        private static string DtmInfo(string state, string userLevel)
        {
            // Only the state and the user level vary; the other attributes are fixed. Example:
            // DtmInfo("Online", "Guest") yields state="Online" and userLevel="Guest" in an
            // otherwise fixed element.
            return $"<DTMInfo name=\"H3C-H\" state=\"{state}\" dataSetState=\"Default\" isCommunicating=\"false\" isPrivateDialogEnabled=\"true\" userLevel=\"{userLevel}\"/>";
        }

        /// <summary>The ChangeActiveControl keys sent with TAG_PROCESS_DATA while the view is shown for 400 ms.</summary>
        private static string[] PolledAfter(UiHost host, string viewId)
        {
            host.Navigate(viewId);
            // The count is taken before pumping, so only calls made during these 400 ms are
            // counted. Distinct turns a repeated poll into one key, for example a single
            // "ChangeActiveControl::2".
            int start = host.Dtm.SetItemCalls.Count;
            host.Pump(400);
            return host.Dtm.SetItemCalls.Skip(start).Where(call => Equals(call.Value, "TAG_PROCESS_DATA")).Select(call => call.Key).Distinct().ToArray();
        }

        private static Control ShownView(UiHost host)
        {
            // Single makes the test fail unless exactly one child of the application area is
            // visible.
            return host.Find<AdvancedApplicationArea>("_advancedApplicationArea").ApplicationArea.Controls.Cast<Control>().Single(view => view.Visible);
        }

        private static string Shown(FdtTextControl control)
        {
            // An FdtTextControl holds one TextBox as its editor beside a Label, so Single finds
            // that box.
            return control.Controls.OfType<TextBox>().Single().Text;
        }

        /// <summary>Types the text into the control's box and leaves it, as the user does.</summary>
        private static void Type(UiHost host, FdtTextControl control, string text)
        {
            var box = control.Controls.OfType<TextBox>().Single();
            // Setting Text alone sends nothing: the text box control applies its text on Enter or
            // when the box loses focus.
            box.Focus();
            box.Text = text;
            // Moving focus to the first control of the navigation area makes the box lose focus,
            // which applies the typed text. The pump then lets the result reach the DTM.
            host.Find<AdvancedApplicationArea>("_advancedApplicationArea").NavigationArea.Controls[0].Focus();
            host.Pump(50);
        }
    }
}
