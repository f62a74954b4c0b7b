/*
 * Connects a DTM object to a UI view model. It pulls the layout and data XML from the DTM through
 * IDTMBaseServices item calls, deserializes them and passes them to ViewModelMapper, which builds
 * and fills the view model. In the other direction, user edits and navigation in the view model go
 * to overridable On… hooks. The constructor subscribes to the view model's PropertyChanging and
 * PropertyChanged events, so whenever ApplicationArea or Navigation is replaced, handlers are
 * moved from the old objects to the new ones. UpdatingFromDtm is raised while DTM data is being
 * applied, so control changes made by mapping are not reported back as user edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using SyneNor.Controls.CmbBoxControl;
using SyneNor.Controls.LabelControl;
using SyneNor.Controls.PanelBase;
using SyneNor.Controls.TextBoxControl;
using SyneNor.DtmIntegration.Mapping;
using SyneNor.DtmIntegration.XmlEntities;
using SyneNor.Exceptions;
using SyneNor.FdtActiveX;
using Interop.dtmMANAGERSatellite_01;
using Jigfdt.Fdt100;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.DtmIntegration
{
    internal class DtmController
    {
        #region Variables

        /// <summary>
        /// Source of localized strings, used for the initial status text and by TranslateText.
        /// </summary>
        private readonly TextResources _textResources;

        #endregion

        #region Constructor

        /// <summary>
        /// Arguments are stored without checks, but viewModel is dereferenced right away to
        /// subscribe, so it must not be null.
        /// </summary>
        public DtmController(IDtm dtm, DtmUiViewModel viewModel, ViewModelMapper viewModelMapper, TextResources textResources)
        {
            Dtm = dtm;

            _textResources = textResources;

            ViewModel = viewModel;
            ViewModelMapper = viewModelMapper;

            // Handlers on views, controls and navigation are only attached in response to these
            // events, so areas assigned before construction stay unhooked until a change event for
            // them fires.
            ViewModel.PropertyChanged += HandleViewModelPropertyChanged;
            ViewModel.PropertyChanging += HandleViewModelPropertyChanging;
        }

        #endregion
        #region Properties

        public IDtm Dtm { get; private set; }
        public DtmUiViewModel ViewModel { get; private set; }
        protected ViewModelMapper ViewModelMapper { get; private set; }
        /// <summary>
        /// True during UpdateUi and GetLayoutFromDtm; HandleControlPropertyChanged ignores every
        /// control change while it is set.
        /// </summary>
        protected bool UpdatingFromDtm { get; set; }

        #endregion

        #region public Methode

        /// <summary>
        /// Reads the DTM status XML with GetDTMInfo, deserializes it and maps it into the view
        /// model. It returns silently when Dtm does not implement IDTMBaseServices. Any exception
        /// from the call or from parsing is logged, and the mapping is skipped.
        /// </summary>
        public void UpdateDtmInfo()
        {
            var satDtm = Dtm as IDTMBaseServices;
            if (satDtm == null)
            {
                return;
            }

            DtmInfo dtmInfo;
            try
            {
                string statusXml = satDtm.GetDTMInfo();
                XmlEntityDeserializer xmlEntityDeserializer = new XmlEntityDeserializer();
                dtmInfo = xmlEntityDeserializer.ReadDtmStatusInfo(statusXml);
            }
            catch (Exception e)
            {
                if (ViewModel != null && ViewModel.LogService != null)
                {
                    ViewModel.LogService.LogMessage(LogLevel.Error, "DtmController.UpdateDtmInfo", e.ToString());
                }
                return;
            }
            // Outside the try block, so exceptions from the mapper reach the caller.
            ViewModelMapper.MapDtmStatusInfo(dtmInfo);
        }

        /// <summary>
        /// Replaces the identification, status and action areas with fresh instances, marks the
        /// connection as in progress with text ID 1, then loads the layout and data.
        /// InvalidLayoutXmlException from GetLayoutFromDtm propagates to the caller.
        /// </summary>
        public void InitializeLayoutFromDtm()
        {
            
            ViewModel.IdentificationArea = new IdentificationAreaViewModel();

            ViewModel.StatusArea = new StatusAreaViewModel()
            {
                ConnectionState = ConnectionState.InProgress,
                ConnectionStateText = _textResources.TranslateText(1)
            };

            ViewModel.ActionArea = new ActionAreaViewModel();
            GetLayoutFromDtm();
        }

        /// <summary>
        /// Requests the instance of a localized text string registered with the given numeric ID.
        /// </summary>
        /// <param name="textId">The numeric ID of the requested text string.</param>
        /// <returns>A string containing the requested localized text.</returns>
        public virtual string TranslateText(int textId)
        {
            return _textResources.TranslateText(textId);
        }

        /// <summary>
        /// The finally block always clears the flag, even if the hook throws; otherwise every later
        /// user edit would be ignored. The bool returned by OnUpdateUi is discarded.
        /// </summary>
        public void UpdateUi(UpdateUiArgs args)
        {
            try
            {
                UpdatingFromDtm = true;
                OnUpdateUi(args);
            }
            finally
            {
                UpdatingFromDtm = false;
            }
        }

        /// <summary>
        /// Only an InvalidOperationException from parsing is logged and rethrown as
        /// InvalidControlDataXmlException. A null result, or one with no ControlData, is ignored.
        /// The data is dropped while ViewModel.ApplicationArea is null.
        /// </summary>
        public virtual void UpdateViewData(string viewDataXml)
        {
            var deserializer = new XmlEntityDeserializer();

            ViewDataInfo viewDataInfo;
            try
            {
                viewDataInfo = deserializer.ReadViewDataInfo(viewDataXml);       
            }
            catch (InvalidOperationException ex)
            {
                if (ViewModel != null && ViewModel.LogService != null)
                {
                    ViewModel.LogService.LogMessage(LogLevel.Error, "DtmController.UpdateViewData", ex.ToString());
                }
                throw new InvalidControlDataXmlException(ex);
            }

            if (viewDataInfo == null || viewDataInfo.ControlData == null)
            {
                return;
            }

            if (ViewModel.ApplicationArea != null)
            {
                ViewModelMapper.MapControlData(viewDataInfo.ControlData);
            }
        }

        #endregion
        #region protected Methode

        /// <summary>
        /// Returns null in three cases: the DTM lacks IDTMBaseServices, GetItem threw, or it
        /// returned null; each is logged as a warning. A result of the wrong type is also logged,
        /// and 'as' turns it into null. For example, asking for a string when the DTM returns an
        /// int yields null.
        /// </summary>
        protected TExpectedResultType GetItemFromDtm<TExpectedResultType>(string itemKey)
            where TExpectedResultType : class
        {
            object result = GetItemFromDtm(itemKey);        

            if (result == null)
            {
                if (ViewModel != null && ViewModel.LogService != null)
                {
                    ViewModel.LogService.LogMessage(LogLevel.Warning, "DtmController.GetItemFromDtm", "The DTM did not respond to a GetItem request with the key " + itemKey);
                }
                return null;
            }

            if (!typeof(TExpectedResultType).IsAssignableFrom(result.GetType()))
            {
                if (ViewModel != null && ViewModel.LogService != null)
                {
                    string message = "The DTM responded to a GetItem request with the key " + itemKey + " but the result has an unexpected data type.";
                    ViewModel.LogService.LogMessage(LogLevel.Warning, "DtmController.GetItemFromDtm", message);
                }
            }

            return result as TExpectedResultType;
        }       

        /// <summary>
        /// Reads the "LayoutDescription" item as a string; if it is missing or empty, nothing
        /// changes, and the finally block still clears the flag. A parse failure is logged and
        /// thrown as InvalidLayoutXmlException. Navigation and application area view models are
        /// created only for the sections present in the layout.
        /// </summary>
        protected virtual void GetLayoutFromDtm()
        {
            try
            {
                UpdatingFromDtm = true;
                const string itemKey = "LayoutDescription";
                string layoutXml = GetItemFromDtm<string>(itemKey);
                if (string.IsNullOrEmpty(layoutXml))
                {
                    return;
                }

                XmlEntityDeserializer xmlEntityDeserializer = new XmlEntityDeserializer();
                UiLayoutDescriptionInfo uiLayoutDescriptionInfo;
                try
                {
                    uiLayoutDescriptionInfo = xmlEntityDeserializer.ReadUiLayoutDescriptionInfo(layoutXml);
                }
                catch (InvalidOperationException ex)
                {
                    if (ViewModel != null && ViewModel.LogService != null)
                    {
                        ViewModel.LogService.LogMessage(LogLevel.Error, "DtmController.GetLayoutFromDtm", ex.ToString());
                    }
                    throw new InvalidLayoutXmlException(ex);
                }

                if (uiLayoutDescriptionInfo.NavigationArea != null)
                {
                    ViewModelMapper.CreateNavigationViewModel(uiLayoutDescriptionInfo.NavigationArea);
                }

                if (uiLayoutDescriptionInfo.ApplicationArea != null)
                {
                    ViewModelMapper.CreateApplicationAreaViewModel(uiLayoutDescriptionInfo.ApplicationArea);
                }

                // Runs after the view models are created, because UpdateViewData maps nothing
                // while ViewModel.ApplicationArea is null.
                GetAllViewDataFromDtm();
            }
            finally
            {
                UpdatingFromDtm = false;
            }
        }

        /// <summary>
        /// The default hooks do nothing; derived controllers override them to react to user actions
        /// reported by the panel and control handlers.
        /// </summary>
        protected virtual void OnActiveControlChanged(string viewId, string activeControlTag)
        {
        }

        protected virtual void OnActiveTabChanged(string viewId, string activeTab)
        {
        }

        protected virtual void OnSelectValueChanged(CmbBoxControlViewModel CmbBoxControlViewModel)
        {
        }

        protected virtual void OnTextValueChanged(TextBoxControlViewModel TextBoxControlViewModel)
        {

        }

        protected virtual void OnLabelValueChanged(LabelControlViewModel LabelControlViewModel)
        {

        }

        /// <summary>
        /// A missing or empty data set is skipped. Bad data XML is logged and swallowed here, so
        /// the layout stays without values, whereas a bad layout throws from GetLayoutFromDtm.
        /// </summary>
        private void GetAllViewDataFromDtm()
        {
            const string itemKey = "CompleteDataSet";
            string viewDataXml = GetItemFromDtm<string>(itemKey);

            try
            {
                if (!string.IsNullOrEmpty(viewDataXml))
                {
                    UpdateViewData(viewDataXml);
                }
            }
            catch (InvalidControlDataXmlException e)
            {
                if (ViewModel != null && ViewModel.LogService != null)
                {
                    ViewModel.LogService.LogMessage(LogLevel.Error, "MyDtmController.GetAllViewDataFromDtm", e.ToString());
                }          
            }
        }

        protected virtual void OnControlValueChanged(ParameterControlViewModel parameterControlViewModel)
        {
            
        }

        protected virtual void OnNavigationElementActivated(NavigationElementActivatedEventArgs e)
        {
            
        }

        /// <summary>
        /// Handles only reason 1. If Details is a string, it is parsed as DTM status info and
        /// mapped, and then UpdateDtmInfo reads the status from the DTM again in every case.
        /// Returns true when handled, so overrides can call the base and check the result. Parse
        /// exceptions here are not caught and pass out through UpdateUi.
        /// </summary>
        protected virtual bool OnUpdateUi(UpdateUiArgs args)
        {
            if (args.Reason == 1)
            {
                var xmlEntityDeserializer = new XmlEntityDeserializer();
                // The 'is string' test alone already excludes null.
                if (args.Details != null && args.Details is string)
                {
                    var dtmInfo = xmlEntityDeserializer.ReadDtmStatusInfo(args.Details.ToString());
                    ViewModelMapper.MapDtmStatusInfo(dtmInfo);
                }
                UpdateDtmInfo();
                return true;
            }
            return false;   
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "value is checked in the first place")]
        protected void SetItemToDtm(string itemKey, object value)
        {
            if (string.IsNullOrEmpty(itemKey))
            {
                throw new ArgumentNullException("itemKey");
            }

            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            var satDtm = Dtm as IDTMBaseServices;
            if (satDtm == null)
            {
                return;
            }

            try
            {
                satDtm.SetItem(itemKey, value);
            }
            catch (Exception e)
            {
                if (ViewModel != null && ViewModel.LogService != null)
                {
                    ViewModel.LogService.LogMessage(LogLevel.Warning, "DtmController.SetItemToDtm", e.ToString());
                }
            }
        }

        #endregion
        #region private Methode

        /// <summary>
        /// Walks the view tree of the current ApplicationArea, which must not be null at this
        /// point.
        /// </summary>
        private void ConnectToValueChangedEvents(bool connect)
        {
            ConnectToValueChangedEvents(ViewModel.ApplicationArea.ApplicationViews, connect);
        }

        /// <summary>
        /// Panels get the panel handler, controls of plain application views get the control
        /// handler, and tabbed views recurse into their nested views. A view that is both a panel
        /// and an ApplicationViewViewModel gets both handlers. Detaching must walk the same tree
        /// that was attached, which is why it runs in the PropertyChanging handler before the area
        /// is replaced.
        /// </summary>
        private void ConnectToValueChangedEvents(IEnumerable<ApplicationViewBaseViewModel> applicationViews, bool connect)
        {
            foreach (ApplicationViewBaseViewModel applicationView in applicationViews)
            {
                if (applicationView is PanelBaseViewModel)
                {
                    if (connect)
                    {
                        applicationView.PropertyChanged += HandlePanelPropertyChanged;
                    }
                    else
                    {
                        applicationView.PropertyChanged -= HandlePanelPropertyChanged;
                    }
                }

                if (applicationView is ApplicationViewViewModel)
                {
                    var tabView = (ApplicationViewViewModel)applicationView;
                    foreach (ControlViewModel controlViewModel in tabView.Controls)
                    {
                        if (connect)
                        {
                            controlViewModel.PropertyChanged += HandleControlPropertyChanged;
                        }
                        else
                        {
                            controlViewModel.PropertyChanged -= HandleControlPropertyChanged;
                        }
                    }
                }
                else if (applicationView is TabbedApplicationViewViewModel)
                {
                    var tabbedView = (TabbedApplicationViewViewModel)applicationView;
                    ConnectToValueChangedEvents(tabbedView.ApplicationViews, connect);
                }
            }
        }

        /// <summary>
        /// Returns null when the DTM lacks IDTMBaseServices or when GetItem throws; the exception
        /// is logged as a warning and not rethrown.
        /// </summary>
        private object GetItemFromDtm(string itemKey)
        {
            var satDtm = Dtm as IDTMBaseServices;
            if (satDtm == null)
            {
                return null;
            }

            try
            {
                return satDtm.GetItem(itemKey);
            }
            catch (Exception ex)
            {
                if (ViewModel != null && ViewModel.LogService != null)
                {
                    ViewModel.LogService.LogMessage(LogLevel.Warning, "DtmController.GetItemFromDtm", ex.ToString());
                }
            }

            return null;
        }


        /// <summary>
        /// Unlike the control handler, this does not check UpdatingFromDtm, so panel tag and tab
        /// changes reach the hooks during DTM updates too.
        /// </summary>
        private void HandlePanelPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (args.PropertyName == "ActiveControlTag")
            {
                var panel = (PanelBaseViewModel)sender;
                OnActiveControlChanged(panel.ApplicationViewId, panel.ActiveControlTag);

                // Workaround to avoid property changed events in XmlIs access from OnActiveControlChanged
                // when the same control tag is selected
                panel.ActiveControlTag = "DUMMY_TAG";
            }

            if (args.PropertyName == "ActiveTab")
            {
                var panel = (PanelBaseViewModel)sender;
                OnActiveTabChanged(panel.ApplicationViewId, panel.ActiveTab);
            }
        }

        /// <summary>
        /// Dispatches by property name and sender type, and only the first matching branch runs.
        /// Changes to other properties, or from other control types, are ignored.
        /// </summary>
        private void HandleControlPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (UpdatingFromDtm)
            {
                return;
            }

            if (args.PropertyName == "Value" && sender is ParameterControlViewModel)
            {
                var parameterControlViewModel = (ParameterControlViewModel)sender;
                OnControlValueChanged(parameterControlViewModel);
            }
            else if (args.PropertyName == "SelectValue" && sender is CmbBoxControlViewModel)
            {
                var cmbViewModel = (CmbBoxControlViewModel)sender;
                OnSelectValueChanged(cmbViewModel);
            }
            else if (args.PropertyName == "TextValue" && sender is TextBoxControlViewModel)
            {
                var txtBoxViewModel = (TextBoxControlViewModel)sender;
                OnTextValueChanged(txtBoxViewModel);
            }
            else if (args.PropertyName == "LabelValue" && sender is LabelControlViewModel)
            {
                var labelViewModel = (LabelControlViewModel)sender;
                OnLabelValueChanged(labelViewModel);
            }
        }

        private void HandleNavigationElementActivated(object sender, NavigationElementActivatedEventArgs e)
        {
            OnNavigationElementActivated(e);
        }

        /// <summary>
        /// A null or empty property name means all properties changed, so both the application area
        /// and the navigation get their handlers.
        /// </summary>
        private void HandleViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool allProperties = string.IsNullOrEmpty(e.PropertyName);

            if (allProperties || e.PropertyName == "ApplicationArea")
            {
                ConnectToValueChangedEvents(true);
            }

            if (allProperties || e.PropertyName == "Navigation")
            {
                ViewModel.Navigation.NavigationElementActivated += HandleNavigationElementActivated;
            }
        }

        /// <summary>
        /// Detaches handlers from the objects about to be replaced, so old views and navigation
        /// stop calling the hooks. Together with HandleViewModelPropertyChanged, each replacement
        /// moves the handlers from the old objects to the new ones.
        /// </summary>
        private void HandleViewModelPropertyChanging(object sender, ViewModelElementPropertyChangingEventArgs e)
        {
            bool allProperties = string.IsNullOrEmpty(e.PropertyName);

            if (allProperties || e.PropertyName == "ApplicationArea")
            {
                if (ViewModel.ApplicationArea != null)
                {
                    ConnectToValueChangedEvents(false);
                }
            }

            if (allProperties || e.PropertyName == "Navigation")
            {
                if (ViewModel.Navigation != null)
                {
                    ViewModel.Navigation.NavigationElementActivated -= HandleNavigationElementActivated;
                }
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Item keys for GetItemFromDtm and SetItemToDtm in derived controllers; the data set and
        /// layout keys equal the literals used by GetAllViewDataFromDtm and GetLayoutFromDtm.
        /// </summary>
        protected const string ItemkeyApply = "ApplyChanges";
        protected const string ItemkeyCancel = "CancelChanges";
        protected const string ItemkeyDataSet = "CompleteDataSet";
        protected const string ItemKeyLayoutDesc = "LayoutDescription";
        #endregion
    }
}
