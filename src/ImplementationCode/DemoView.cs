using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using SyneNor.Controls.Observation;
using SyneNor.Controls.Parameter;
using SyneNor.Controls.SensorInformation;
using SyneNor.Controls.Service;

using SyneNor.DtmIntegration;
using SyneNor.FdtActiveX;
using SyneNor.Properties;

using Interop.dtmMANAGERSatellite_01;
using Jigfdt.Fdt100;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using MmSoftware.DtmManager.DtmUi.WinFormsControls;

using ApplicationArea = MmSoftware.DtmManager.DtmUi.WinFormsControls.ApplicationArea;

namespace SyneNor
{
	/// <summary>
	/// The ActiveX control's main class.
	/// </summary>
	/// <remarks>
	/// Base class <see cref="FdtActiveXImpl"/> provides the common behaviour of a FDT 1.2 ActiveX control.
	/// </remarks>
	[Guid(MyGuid)]
	[ComVisible(true)]
	[ProgId(MyProgId)]
	public partial class DemoView : FdtActiveXImpl, IUpdateUI
	{
		#region Fields

		private const string MyGuid = "be8cb793-ce25-4311-a5e9-bc9e3643be80";
		private const string MyProgId = "SyneNor.DemoView";

		private bool _dataSetLocked;
		private DtmController _dtmController;
		private UiManager _uiManager;

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor.
		/// </summary>
		public DemoView()
			: base(MyProgId)
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the view model of the control.
		/// </summary>
		public DtmUiViewModel ViewModel { get; private set; }

		#endregion

		#region Public methods

		#region IUpdateUI

		/// <summary>
		/// Updates the UI.
		/// </summary>
		/// <param name="reason">The reason for the update.</param>
		/// <param name="details">Detailed changes in UI.</param>
		void IUpdateUI.UpdateUI(int reason, object details)
		{
			// It is recommended that the 'SendOrPostCallback()' is used instead of 'BeginInvoke()'
			// With a call to SendOrPostCallback(), the method is only called as long as there is no modal dialog box
			// Thus you avoid a deadlock in the UpdateUi() method while waiting for the result of the 'FuncUI()' method.
			// When a modal dialog box is open, the calls are blocked until the dialog box is closed 


			// With a call to Delegate.BeginInvoke() that includes a call to the FuncUI() method
			// a call to the UpdateUi() method runs into a deadlock while waiting for the call to FuncUI() to return
			// while FuncUI() waits for the call to UpdateUi() to return 
			// BeginInvoke is using a different thread for the call of the FuncUI() method 
			// than SendOrPostCallback() and HandleProcessCyclicData()

			SynchronizationContext.Send(SynchronizedUpdateUi, new UpdateUiArgs(reason, details));
		}

		#endregion

		#endregion

		#region FdtActiveXImpl overrides

        /// <summary>
        /// Called when the service object is initialized.
        /// </summary>
        protected override void OnInitialize()
        {
            try
            {
                var logService = CreateLogService();
                CreateViewModel(logService);
                CreateDtmController();
                _uiManager = new UiManager(this, ViewModel.HelpProvider, ViewModel.LogService, Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));

                RegisterDtm();

                _dtmController.InitializeLayoutFromDtm();
                ConfigureStatusArea();
                ConfigureActionArea();
                AttachViewModel();
                RegisterViews();
                RegisterViewControls();

                // Set the height of the navigation area rows to 35 pixels
                _advancedApplicationArea.NavigationArea.ItemHeight = 35;

                _dtmController.UpdateDtmInfo();

                SelectFirstNode();
            }
            catch (Exception e)
            {
                if (ViewModel != null && ViewModel.LogService != null)
                {
                    ViewModel.LogService.LogMessage(LogLevel.Error, "DemoView.OnInitialize", e.ToString());
                }
            }
        }

		/// <summary>
		/// Prepares the ActiveX control to be released.
		/// </summary>
		/// <remarks>
		/// No further call back from FDT application or DTM will follow,
		/// e.g. because DTM has indicated user closing request.
		/// </remarks>
		protected override void OnPrepareToRelease()
		{
			if (ViewModel != null)
			{
				ReleaseViewModel();
				ViewModel.ActionArea.StandardButtonActivated -= HandleActionAreaStandardButtonActivated;
				ViewModel.StatusArea.PropertyChanged -= HandleStatusAreaPropertyChanged;
				ViewModel.ActionControlClicked -= HandleViewModelActionControlClicked;

				_uiManager.Dispose();
				_uiManager = null;

				((MyDtmController)_dtmController).StopMeasurement();
				_dtmController = null;

				ViewModel.HelpProvider.HelpRequest -= HandleHelpRequest;
				ViewModel = null;
			}

			UnregisterDtm();
		}

		#endregion

		#region Private methods

        /// <summary>
        /// Creates and initializes the view model.
        /// </summary>
        /// <param name="logService">The view model's log service.</param>
        private void CreateViewModel(LogService logService)
        {
            ViewModel = new DtmUiViewModel { LogService = logService };
            ViewModel.HelpProvider.HelpRequest += HandleHelpRequest;
            ViewModel.AutoNavigate = true;
            ViewModel.AutoSetNavigationElementStates = true;
            ViewModel.ActionControlClicked += HandleViewModelActionControlClicked;
        }

		/// <summary>
		/// Creates and initializes the DTM controller.
		/// </summary>
		private void CreateDtmController()
		{
			var textResources = new TextResources(Dtm, ViewModel.LogService);
			var viewModelMapper = new MyViewModelMapper(ViewModel, textResources);
			_dtmController = new MyDtmController(Dtm, ViewModel, viewModelMapper, textResources, InvokeId);
		}

		/// <summary>
		/// Creates the log service.
		/// </summary>
		/// <returns>The log service.</returns>
		private LogService CreateLogService()
		{
			var logService = new LogService();
			logService.Initialize(LogLevel.Verbose, MyProgId);
			return logService;
		}

		/// <summary>
		/// Sent when the identification area should be shown or hidden.
		/// </summary>
		private void _cmdEnableDisableIdentification_Click(object sender, EventArgs e)
		{
			var toolStripButton = sender as ToolStripButton;
			if (toolStripButton != null)
				SetIdentificationAreaEnabledState(toolStripButton.Checked);
		}

		/// <summary>
		/// Sent when the navigation area should be shown or hidden.
		/// </summary>
		private void _cmdEnableDisableNavigation_Click(object sender, EventArgs e)
		{
			var toolStripButton = sender as ToolStripButton;
			if (toolStripButton != null)
				SetNavigationEnabledState(toolStripButton.Checked);
		}

		/// <summary>
		/// Attaches the view model to the controls.
		/// </summary>
		private void AttachViewModel()
		{
			if (ViewModel == null)
			{
				throw new InvalidOperationException("The ViewModel property has not been initialized before the call to AttachViewModel().");
			}

			if (ViewModel.ApplicationArea != null)
				_advancedApplicationArea.ApplicationArea.AttachViewModelElement(ViewModel.ApplicationArea);

			if (ViewModel.Navigation != null)
				_advancedApplicationArea.NavigationArea.AttachViewModelElement(ViewModel.Navigation);
			
			if (ViewModel.ActionArea != null)
				_actionArea.AttachViewModelElement(ViewModel.ActionArea);

			if (ViewModel.StatusArea != null)
				_statusArea.AttachViewModelElement(ViewModel.StatusArea);

			if (ViewModel.IdentificationArea != null)
				_identificationArea.AttachViewModelElement(ViewModel.IdentificationArea);

			ViewModel.PropertyChanged += HandleViewModelPropertyChanged;
			ViewModel.PropertyChanging += HandleViewModelPropertyChanging;
		}

		/// <summary>
		/// Releases the view model from the controls.
		/// </summary>
		private void ReleaseViewModel()
		{
			ViewModel.PropertyChanged -= HandleViewModelPropertyChanged;
			ViewModel.PropertyChanging -= HandleViewModelPropertyChanging;
			
			_identificationArea.ReleaseViewModelElement();
			_actionArea.ReleaseViewModelElement();
			_statusArea.ReleaseViewModelElement();
			_advancedApplicationArea.NavigationArea.ReleaseViewModelElement();
			_advancedApplicationArea.ApplicationArea.ReleaseViewModelElement();
		}

        /// <summary>
        /// Configures the action area.
        /// </summary>
        private void ConfigureActionArea()
        {
            List<ActionAreaStandardButtonViewModel> standardButtons = new List<ActionAreaStandardButtonViewModel>();
            ActionAreaStandardButtonViewModel button;

            button = new ActionAreaStandardButtonViewModel { Text = _dtmController.TranslateText(51), ButtonId = StandardActionButtonId.Ok };
            standardButtons.Add(button);

            button = new ActionAreaStandardButtonViewModel { Text = _dtmController.TranslateText(52), ButtonId = StandardActionButtonId.Cancel };
            standardButtons.Add(button);

            button = new ActionAreaStandardButtonViewModel { Text = _dtmController.TranslateText(53), ButtonId = StandardActionButtonId.Apply };
            standardButtons.Add(button);

            ViewModel.ActionArea.ShowHelpButton = true;
            ViewModel.ActionArea.SetStandardButtons(standardButtons);
            ViewModel.ActionArea.StandardButtonActivated += HandleActionAreaStandardButtonActivated;
        }

		/// <summary>
		/// Configures the status area.
		/// </summary>
		private void ConfigureStatusArea()
		{
			if (_dataSetLocked)
			{
				ViewModel.StatusArea.DataSource = DataSource.OfflinenotApplied;
				ViewModel.StatusArea.DataSourceText = _dtmController.TranslateText(10);
			}
			else
			{
				ViewModel.StatusArea.DataSource = DataSource.OnlineDevice;
				ViewModel.StatusArea.DataSourceText = _dtmController.TranslateText(11);
			}

			ViewModel.StatusArea.DeviceDiagnosisStateVisible = false;
			ViewModel.StatusArea.DirectMode = false;
			ViewModel.StatusArea.DirectModeText = string.Empty;

			// Because in this demo controls are always enabled the controls need not react to changes of the 'Enabled' property.
			// Therefore set the 'AutoSetStatusAreaState' property to 'true'. This will automatically update the status area when
			// a control's state has been changed so that an appropriate tooltip is displayed in the 'Parameter state' field.
			ViewModel.AutoSetStatusAreaState = true;
			ViewModel.StatusArea.PropertyChanged += HandleStatusAreaPropertyChanged;

			// Set the initial tooltip text because the parameter state might not change in this demo.
			SetParameterStateTooltiptext();
			ViewModel.StatusArea.UserInfoVisible = true;
		}

		/// <summary>
		/// Registers the DTM.
		/// </summary>
		private void RegisterDtm()
		{
			IDTMBaseServices dtmBaseServices = Dtm as IDTMBaseServices;
			if (dtmBaseServices != null)
			{
				try
				{
					_dataSetLocked = dtmBaseServices.RegisterActiveXControl(ProgId, InvokeId, this, true);
				}
				catch (Exception e)
				{
					if (ViewModel != null && ViewModel.LogService != null)
					{
						ViewModel.LogService.LogMessage(LogLevel.Error, "DemoView.RegisterDtm", e.ToString());
					}
				}
			}
		}

		/// <summary>
		/// Registers the control templates of the UI manager.
		/// </summary>
		private void RegisterViewControls()
		{
			_uiManager.RegisterControlTemplate<TextControlViewModel, FdtTextControl>(
				new WinFormsControlTemplate<TextControlViewModel, FdtTextControl>());
			_uiManager.RegisterControlTemplate<ComboBoxControlViewModel, FdtComboBoxControl>(
				new WinFormsControlTemplate<ComboBoxControlViewModel, FdtComboBoxControl>());
			_uiManager.RegisterControlTemplate<StaticTextControlViewModel, FdtStaticTextControl>(
				new WinFormsControlTemplate<StaticTextControlViewModel, FdtStaticTextControl>());
			_uiManager.RegisterControlTemplate<CaptionControlViewModel, FdtCaptionControl>(
				new WinFormsControlTemplate<CaptionControlViewModel, FdtCaptionControl>());
			_uiManager.RegisterControlTemplate<BitEnumeratedControlViewModel, FdtBitEnumeratedControl>(
				new WinFormsControlTemplate<BitEnumeratedControlViewModel, FdtBitEnumeratedControl>());
			_uiManager.RegisterControlTemplate<ImageControlViewModel, FdtImageControl>(
				new WinFormsControlTemplate<ImageControlViewModel, FdtImageControl>());
			_uiManager.RegisterControlTemplate<OptionControlViewModel, FdtOptionControl>(
				new WinFormsControlTemplate<OptionControlViewModel, FdtOptionControl>());
			_uiManager.RegisterControlTemplate<PackedAsciiControlViewModel, FdtPackedAsciiControl>(
				new WinFormsControlTemplate<PackedAsciiControlViewModel, FdtPackedAsciiControl>());
			_uiManager.RegisterControlTemplate<ButtonControlViewModel, FdtButtonControl>(
				new WinFormsControlTemplate<ButtonControlViewModel, FdtButtonControl>());
			_uiManager.RegisterControlTemplate<IpAddressControlViewModel, FdtIpAddressControl>(
				new WinFormsControlTemplate<IpAddressControlViewModel, FdtIpAddressControl>());
		}

		/// <summary>
		/// Registers the view templates of the UI manager.
		/// </summary>
		private void RegisterViews()
		{
			_uiManager.RegisterApplicationViewTemplate<GenericApplicationViewViewModel, GenericApplicationView>(
				new WinFormsApplicationViewTemplate<GenericApplicationViewViewModel, GenericApplicationView>());

			_uiManager.RegisterApplicationViewTemplate<GenericTabbedApplicationViewViewModel, GenericTabbedApplicationView>(
				new WinFormsApplicationViewTemplate<GenericTabbedApplicationViewViewModel, GenericTabbedApplicationView>());


			_uiManager.RegisterApplicationViewTemplate<ParameterViewModel, ParameterUi>(
				new WinFormsApplicationViewTemplate<ParameterViewModel, ParameterUi>());

			_uiManager.RegisterApplicationViewTemplate<SensorInformationViewModel, SensorInformationUI>(
				new WinFormsApplicationViewTemplate<SensorInformationViewModel, SensorInformationUI>());

			_uiManager.RegisterApplicationViewTemplate<ObservationViewModel, ObservationUi>(
				new WinFormsApplicationViewTemplate<ObservationViewModel, ObservationUi>());

			_uiManager.RegisterApplicationViewTemplate<ServiceViewModel, ServiceUI>(
				new WinFormsApplicationViewTemplate<ServiceViewModel, ServiceUI>());
		}

		/// <summary>
		/// Sets the enabled state of the identification area.
		/// </summary>
		/// <param name="enabled">Whether or not the identification area is visible.</param>
		private void SetIdentificationAreaEnabledState(bool enabled)
		{
			_identificationArea.Visible = enabled;
		}

		/// <summary>
		/// Sets the enabled state of the navigation area.
		/// </summary>
		/// <param name="enabled">Whether or not the navigation area is visible.</param>
		private void SetNavigationEnabledState(bool enabled)
		{
			_advancedApplicationArea.NavigationAreaVisible = enabled;
			_statusArea.Visible = enabled;
		}

		/// <summary>
		/// Activates the first navigation element in the navigation area that references an application view,
		/// or the first navigation element if there is none.
		/// </summary>
		private void SelectFirstNode()
		{
			NavigationElementViewModel firstNodeWithView = null;
			NavigationElementViewModel firstNode = null;

			if (ViewModel.Navigation != null && ViewModel.Navigation.RootElements.Count > 0)
			{
				foreach (NavigationElementViewModel navigationElementViewModel in ViewModel.Navigation.RootElements)
				{
					// If there is no node with a view select the first node.
					if (firstNode == null)
						firstNode = navigationElementViewModel;

					firstNodeWithView = GetFirstNodeWithView(navigationElementViewModel);

					// If a node with valid view id has been found break the loop.
					if (firstNodeWithView != null)
						break;
				}
			}

			if (firstNodeWithView != null)
			{
				firstNodeWithView.Activate();
			}
			else if (firstNode != null)
			{
				firstNode.Activate();
			}

			_advancedApplicationArea.NavigationArea.Focus();
		}

		/// <summary>
		/// Gets the first navigation element that is or contains a navigation element with an application view ID.
		/// </summary>
		/// <remarks>The element itself is contained in the results.</remarks>
		/// <param name="navigationElement">The parent element.</param>
		/// <returns>The first element or null if there is no element with an application view ID.</returns>
		private NavigationElementViewModel GetFirstNodeWithView(NavigationElementViewModel navigationElement)
		{
			if (navigationElement == null)
				return null;

			if (!string.IsNullOrEmpty(navigationElement.ApplicationViewId))
				return navigationElement;

			foreach (NavigationElementViewModel childItem in navigationElement.ChildItems)
			{
				var res = GetFirstNodeWithView(childItem);
				if (res != null)
					return res;
			}
			return null;
		}

		/// <summary>
		/// Synchronized UpdateUI method.
		/// </summary>
		/// <param name="args">An <see cref="UpdateUiArgs"/> containing the data to be updated.</param>
		private void SynchronizedUpdateUi(object args)
		{
			var args2 = (UpdateUiArgs)args;
            if (_dtmController != null)
            {
                try
                {
                    _dtmController.UpdateUi(args2);
                }
                catch (Exception e)
                {
                    if (ViewModel != null && ViewModel.LogService != null)
                    {
                        ViewModel.LogService.LogMessage(LogLevel.Error, "DemoView.SynchronizedUpdateUi", e.ToString());
                    }
                }
            }
		}

		/// <summary>
		/// Un-register the DTM.
		/// </summary>
		private void UnregisterDtm()
		{
			var dtmBaseServices = Dtm as IDTMBaseServices;
			if (dtmBaseServices != null)
			{
				dtmBaseServices.UnregisterActiveXControl(InvokeId, true);
			}
		}

		/// <summary>
		/// Occurs when a standard action area button is activated.
		/// </summary>
		private void HandleActionAreaStandardButtonActivated(object sender, StandardButtonActivatedEventArgs e)
		{
			var dtmController = (MyDtmController)_dtmController;

			switch (e.Id)
			{
				case StandardActionButtonId.Apply:
					dtmController.ApplyChanges();
					break;
				case StandardActionButtonId.Cancel:
					dtmController.CancelChanges();
					break;
				case StandardActionButtonId.Ok:
					dtmController.OnOk();
					break;
			}
		}

		/// <summary>
		/// Occurs when the online help is requested.
		/// </summary>
		private void HandleHelpRequest(object sender, OnlineHelpRequestedEventArgs e)
		{
		}

		/// <summary>
		/// Property changed on status area.
		/// </summary>
		private void HandleStatusAreaPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "ParameterState")
			{
				SetParameterStateTooltiptext();
			}
		}

		/// <summary>
		/// Sets the properly localized tooltip text of the parameter state.
		/// </summary>
		private void SetParameterStateTooltiptext()
		{
			switch (ViewModel.StatusArea.ParameterState)
			{
				case ParameterState.NoParametersFound:
					ViewModel.StatusArea.ParameterStateText = _dtmController.TranslateText(28);
					break;
				case ParameterState.ParameterChanged:
					ViewModel.StatusArea.ParameterStateText = _dtmController.TranslateText(35);
					break;
				case ParameterState.ParametersInvalid:
					ViewModel.StatusArea.ParameterStateText = _dtmController.TranslateText(39);
					break;
				case ParameterState.ParametersValid:
					ViewModel.StatusArea.ParameterStateText = _dtmController.TranslateText(38);
					break;
				default:
					ViewModel.StatusArea.ParameterStateText = string.Empty;
					break;
			}
		}

		/// <summary>
		/// Occurs when a button has been clicked on a control.
		/// </summary>
		private void HandleViewModelActionControlClicked(object sender, ActionControlClickedEventArgs e)
		{
		}

		/// <summary>
		/// Occurs when a property of the view model has changed.
		/// </summary>
		private void HandleViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var isAllProperties = string.IsNullOrEmpty(e.PropertyName);

			if (isAllProperties || e.PropertyName == "ApplicationArea")
			{
				_advancedApplicationArea.ApplicationArea.AttachViewModelElement(ViewModel.ApplicationArea);
			}

			if (isAllProperties || e.PropertyName == "Navigation")
			{
				_advancedApplicationArea.NavigationArea.AttachViewModelElement(ViewModel.Navigation);
			}

			if (isAllProperties || e.PropertyName == "ActionArea")
			{
				_actionArea.AttachViewModelElement(ViewModel.ActionArea);
			}

			if (isAllProperties || e.PropertyName == "StatusArea")
			{
				_statusArea.AttachViewModelElement(ViewModel.StatusArea);
			}
		}

		/// <summary>
		/// Occurs when a view model property is about to change.
		/// </summary>
		private void HandleViewModelPropertyChanging(object sender, ViewModelElementPropertyChangingEventArgs e)
		{
			var isAllProperties = string.IsNullOrEmpty(e.PropertyName);

			if (isAllProperties || e.PropertyName == "ApplicationArea")
			{
				_advancedApplicationArea.ApplicationArea.ReleaseViewModelElement();
			}

			if (isAllProperties || e.PropertyName == "Navigation")
			{
				_advancedApplicationArea.NavigationArea.ReleaseViewModelElement();
			}

			if (isAllProperties || e.PropertyName == "ActionArea")
			{
				_actionArea.ReleaseViewModelElement();
			}

			if (isAllProperties || e.PropertyName == "StatusArea")
			{
				_statusArea.ReleaseViewModelElement();
			}
		}

        /// <summary>
        /// Gets whether the device connection is online.
        /// </summary>
        private bool OnlineStatusGet()
        {
            return (ViewModel.StatusArea.ConnectionState == ConnectionState.Online);

        }

        private void toolStripLoad_Click(object sender, EventArgs e)
        {
            var dtmController = (MyDtmController)_dtmController;
            dtmController.LoadandStore("TAG_UPLOAD");
        }

        private void toolStripStore_Click(object sender, EventArgs e)
        {
            var dtmController = (MyDtmController)_dtmController;
            dtmController.LoadandStore("TAG_DOWNLOAD");
        }

        /// <summary>
        /// Releases the resources used by the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_components != null))
                _components.Dispose();

            base.Dispose(disposing);
        }

		#endregion
    }
}
