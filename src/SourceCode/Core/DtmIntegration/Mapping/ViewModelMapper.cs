/*
 * Builds the DTM user-interface view model from parsed layout data and updates it from device
 * data. CreateApplicationAreaViewModel and CreateNavigationViewModel replace the view model's
 * application area and navigation. MapControlData then writes values into controls that it finds
 * by tag inside that application area, so it needs CreateApplicationAreaViewModel to have run
 * first. MapDtmStatusInfo turns status strings into status-area states and translated texts, and
 * it also writes the shared static online flag. Both mapper lookups are created on first access
 * and filled by overridable registration methods.
 */
using System;
using System.Collections.Generic;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using SyneNor.DtmIntegration.XmlEntities;

namespace SyneNor.DtmIntegration.Mapping
{
	/// <summary>
	/// Base class for mapping XML layout data and FDT data to the ViewModel.
	/// </summary>
	internal class ViewModelMapper
	{
		/// <summary>
		/// Both references are stored without a null check, and later methods use them directly.
		/// </summary>
		public ViewModelMapper(DtmUiViewModel viewModel, TextResources textResources)
		{
			this.TextResources = textResources;
			this.ViewModel = viewModel;
		}

		private ControlMappersLookup _controlMappers;
		/// <summary>
		/// Registered control mappers, used to map FDT control data to ViewModel controls.
		/// </summary>
		public ControlMappersLookup ControlMappers
		{
			get
			{
				// The field is assigned before RegisterControlMappers runs. That method reads
				// ControlMappers itself, so it then gets this same instance; with the order
				// reversed, the getter would recurse without end.
				if (_controlMappers == null)
				{
					_controlMappers = new ControlMappersLookup();
					RegisterControlMappers();
				}
				return _controlMappers;
			}
		}

		private ApplicationViewMappersLookup _applicationViewMappers;
		/// <summary>
		/// Registered application view mappers, used to map XML Layout data to ViewModel application views.
		/// </summary>
		public ApplicationViewMappersLookup ApplicationViewMappers
		{
			get
			{
				// This getter creates the field before registering, for the same reason as
				// ControlMappers.
				if (_applicationViewMappers == null)
				{
					_applicationViewMappers = new ApplicationViewMappersLookup();
					RegisterApplicationViewMappers();
				}
				return _applicationViewMappers;
			}
		}

		/// <summary>
		/// Gets the text resources.
		/// </summary>
		/// <value>The text resources.</value>
		protected TextResources TextResources { get; private set; }

		/// <summary>
		/// Gets the view model.
		/// </summary>
		/// <value>The view model.</value>
		protected DtmUiViewModel ViewModel { get; private set; }


		/// <summary>
		/// Creates the application area view model.
		/// </summary>
		/// <param name="applicationAreaInfo">The application area info.</param>
		public void CreateApplicationAreaViewModel(ApplicationAreaInfo applicationAreaInfo)
		{
			#region Validate input data

			if (applicationAreaInfo == null) { throw new ArgumentNullException("applicationAreaInfo"); }

			#endregion

			#region Create list of application view view models

			List<ApplicationViewBaseViewModel> applicationViewVms = new List<ApplicationViewBaseViewModel>();
			// Layouts with no registered mapper are skipped, so they produce no view in the area.
			foreach (ViewLayoutInfo viewLayoutInfo in applicationAreaInfo.ApplicationViews)
			{
				// The lookup uses the runtime type of the layout object, not the declared
				// ViewLayoutInfo type.
				IApplicationViewDataMapper mapper = ApplicationViewMappers.GetByLayoutType(viewLayoutInfo.GetType());
				if (mapper != null)
				{
					ApplicationViewBaseViewModel viewModel = mapper.CreateViewModel(viewLayoutInfo, applicationAreaInfo);
					applicationViewVms.Add(viewModel);
				}
			}

			#endregion

			#region Create ViewModel for application area and generate

			// Each call builds a new area and assigns it to the view model, replacing the previous
			// area together with any control data mapped into it.
			ApplicationAreaViewModel viewModelApplicationArea = new ApplicationAreaViewModel();
			viewModelApplicationArea.EnableIconTooltip = applicationAreaInfo.EnableIconTooltip;
			viewModelApplicationArea.SetApplicationViews(applicationViewVms);
			this.ViewModel.ApplicationArea = viewModelApplicationArea;


			#endregion
		}

		/// <summary>
		/// Creates the navigation view model.
		/// </summary>
		/// <param name="navigationAreaInfo">The navigation area info.</param>
		public void CreateNavigationViewModel(NavigationAreaInfo navigationAreaInfo)
		{
			#region Validate input data

			if (navigationAreaInfo == null) { throw new ArgumentNullException("navigationAreaInfo"); }

			#endregion

			#region Create ViewModel for navigation area

			NavigationViewModel viewModelNavigation = new NavigationViewModel();
			// This value is null when the area has no entries, and null is what SetRootElements
			// then receives.
			NavigationElementViewModel[] rootElements = MapNavigationElements(navigationAreaInfo);
			viewModelNavigation.SetRootElements(rootElements);
			this.ViewModel.Navigation = viewModelNavigation;

			#endregion
		}

		/// <summary>
		/// Maps control data to the ViewModel element.
		/// </summary>
		/// <param name="controlDataInfos">The control data infos.</param>
		public void MapControlData(ControlDataInfo[] controlDataInfos)
		{
			#region Validate input data

			if (controlDataInfos == null) { throw new ArgumentNullException("controlDataInfos"); }

			#endregion

			// This is the area that CreateApplicationAreaViewModel assigned, so that method must
			// have run before control data can be mapped.
			ApplicationAreaViewModel viewModelApplicationArea = this.ViewModel.ApplicationArea;
			foreach (ControlDataInfo controlDataInfo in controlDataInfos)
			{
				// One tag can match several controls, and each of them receives the same data. A
				// null result means no control carries the tag.
				ControlViewModel[] allControls = viewModelApplicationArea.FindControlsByTag(controlDataInfo.Tag);
				if (allControls != null)
				{
					foreach (ControlViewModel viewModelControl in allControls)
					{
						// The mapper is chosen by the control view model's runtime type. A control
						// type with no registration keeps its previous values.
						IViewModelControlMapper mapper = this.ControlMappers.GetByViewModelType(viewModelControl.GetType());
						if (mapper != null)
						{
							mapper.MapControlData(controlDataInfo, viewModelControl);
						}
					}
				}
			}
		}

		/// <summary>
		/// Maps the DTM status info.
		/// </summary>
		/// <param name="dtmInfo">The DTM info.</param>
		public void MapDtmStatusInfo(DtmInfo dtmInfo)
		{
			// Fields are applied only when present, so values missing from dtmInfo leave the
			// status area as it was.
			if (dtmInfo.IsCommunicatingSpecified)
			{
				ViewModel.StatusArea.CommunicationInProgress = dtmInfo.IsCommunicating;
				// The text is empty while no communication is running.
				ViewModel.StatusArea.CommunicationInProgressText =
					dtmInfo.IsCommunicating ? TextResources.TranslateText(TextId.StatusAreaCommunicationInProgress) : string.Empty;
			}

			if (!string.IsNullOrEmpty(dtmInfo.State))
			{
				// Parsing ignores case, so "online" gives Online. A string that names no member
				// throws an ArgumentException, which is not caught here.
				Constants.DtmState dtmState = (Constants.DtmState)Enum.Parse(typeof(Constants.DtmState), dtmInfo.State, true);
				switch (dtmState)
				{
					case Constants.DtmState.Online:
						ViewModel.StatusArea.ConnectionState = ConnectionState.Online;
						ViewModel.StatusArea.ConnectionStateText = TextResources.TranslateText(TextId.StatusAreaConnectionStateOnline);
						break;
					case Constants.DtmState.GoingOnline:
						ViewModel.StatusArea.ConnectionState = ConnectionState.ConnectionEstablishing;
						ViewModel.StatusArea.ConnectionStateText = TextResources.TranslateText(TextId.StatusAreaConnectionStateEstablishing);
						break;
					case Constants.DtmState.Aborted:
						ViewModel.StatusArea.ConnectionState = ConnectionState.Error;
						ViewModel.StatusArea.ConnectionStateText = TextResources.TranslateText(TextId.StatusAreaConnectionStateError);
						break;
					case Constants.DtmState.GoingOffline:
						ViewModel.StatusArea.ConnectionState = ConnectionState.ConnectionDeEstablishing;
						ViewModel.StatusArea.ConnectionStateText = TextResources.TranslateText(TextId.StatusAreaConnectionStateDeEstablishing);
						break;
					// Every parsed state without its own case is shown as Offline.
					default:
						ViewModel.StatusArea.ConnectionState = ConnectionState.Offline;
						ViewModel.StatusArea.ConnectionStateText = TextResources.TranslateText(TextId.StatusAreaConnectionStateOffline);
						break;
				}
			}

			if (!string.IsNullOrEmpty(dtmInfo.DataSetState))
			{
				Constants.DataSetState dataSetState = (Constants.DataSetState)Enum.Parse(typeof(Constants.DataSetState), dtmInfo.DataSetState, true);
				switch (dataSetState)
				{
					// Both modified states, valid and invalid, show as Modified with the same
					// text.
					case Constants.DataSetState.ValidModified:
						ViewModel.StatusArea.InstanceDataSetState = InstanceDataSetState.Modified;
						ViewModel.StatusArea.InstanceDataSetStateText = TextResources.TranslateText(TextId.StatusAreaInstanceDataSetStateModified);
						break;
					case Constants.DataSetState.InvalidModified:
						ViewModel.StatusArea.InstanceDataSetState = InstanceDataSetState.Modified;
						ViewModel.StatusArea.InstanceDataSetStateText = TextResources.TranslateText(TextId.StatusAreaInstanceDataSetStateModified);
						break;
					default:
						// Only the state is reset here, so InstanceDataSetStateText keeps its
						// earlier value.
						ViewModel.StatusArea.InstanceDataSetState = InstanceDataSetState.Unmodified;
						break;
				}
			}

			if (!string.IsNullOrEmpty(dtmInfo.UserLevel) && ViewModel.StatusArea != null)
			{
                try
                {
                    // A user level that does not parse falls into the catch block below and is
                    // shown as raw text. A parsed role without a case leaves UserInfo unchanged.
                    Constants.UserRole userMode = (Constants.UserRole)Enum.Parse(typeof(Constants.UserRole), dtmInfo.UserLevel, true);

                    switch (userMode)
                    {
                        case Constants.UserRole.Administrator:
                            ViewModel.StatusArea.UserInfo = TextResources.TranslateText(TextId.StatusAreaUserLevelAdministrator);
                            break;
                        case Constants.UserRole.Maintenance:
                            ViewModel.StatusArea.UserInfo = TextResources.TranslateText(TextId.StatusAreaUserLevelMaintenance);
                            break;
                        case Constants.UserRole.Observer:
                            ViewModel.StatusArea.UserInfo = TextResources.TranslateText(TextId.StatusAreaUserLevelObserver);
                            break;
                        case Constants.UserRole.OEMService:
                            ViewModel.StatusArea.UserInfo = TextResources.TranslateText(TextId.StatusAreaUserLevelOEMService);
                            break;
                        case Constants.UserRole.Operator:
                            ViewModel.StatusArea.UserInfo = TextResources.TranslateText(TextId.StatusAreaUserLevelOperator);
                            break;
                        case Constants.UserRole.PlanningEngineer:
                            ViewModel.StatusArea.UserInfo = TextResources.TranslateText(TextId.StatusAreaUserLevelAdministrator);
                            break;
                    }
                }
                catch (Exception)
                {
                    ViewModel.StatusArea.UserInfo = dtmInfo.UserLevel;
                }
			}

			if (dtmInfo.IsPrivateDialogEnabledSpecified)
			{
				ViewModel.PrivateDialogEnabled = dtmInfo.IsPrivateDialogEnabled;
			}

			if (!string.IsNullOrEmpty(dtmInfo.DtmName) && ViewModel.IdentificationArea != null)
			{
				// This reads the ConnectionState set earlier in this call or by an earlier call,
				// so the state block above must run first. The name is shown only when a product
				// ID is known and the device is online.
				if (!string.IsNullOrEmpty(SyneNor.Common.CommonInformation.productID) && ViewModel.StatusArea.ConnectionState == ConnectionState.Online)
				{
					ViewModel.IdentificationArea.DeviceName = SyneNor.Common.CommonInformation.productID;
					// The static OnlineState flag lives outside this class and is updated on every
					// call that reaches this block.
					SyneNor.Common.CommonInformation.OnlineState = true;
				}
				else
				{
					ViewModel.IdentificationArea.DeviceName = "---";
					SyneNor.Common.CommonInformation.OnlineState = false;
				}
                // The device type is set whenever a DTM name is present, whether the device is
                // online or not.
                ViewModel.IdentificationArea.DeviceType = "Inductive Proximity";
			}
		}


		#region Protected methods

		/// <summary>
		/// Registers the control mappers.	
		/// </summary>
		/// <remarks><b>NOTICE:</b> new mappings must be added in this method</remarks>
		protected virtual void RegisterControlMappers()
		{
			// Each registration links an FDT info type, a data type and a control view model type,
			// and MapControlData looks up mappers by the view model type. This runs once, on first
			// access to ControlMappers, and a new control type works only after it is registered
			// here or in an override.
			ControlMappers.AddControlMapper<FdtTextControlInfo, ControlDataInfo, TextControlViewModel>(new TextControlDataMapper());
			ControlMappers.AddControlMapper<FdtComboBoxControlInfo, ControlDataInfo, ComboBoxControlViewModel>(new ComboBoxControlDataMapper());
			ControlMappers.AddControlMapper<FdtStaticTextControlInfo, ControlDataInfo, StaticTextControlViewModel>(new StaticTextControlDataMapper());
			ControlMappers.AddControlMapper<FdtCaptionControlInfo, ControlDataInfo, CaptionControlViewModel>(new CaptionControlDataMapper());
			ControlMappers.AddControlMapper<FdtImageControlInfo, ControlDataInfo, ImageControlViewModel>(new ImageControlDataMapper());
			ControlMappers.AddControlMapper<FdtBitEnumeratedControlInfo, ControlDataInfo, BitEnumeratedControlViewModel>(new BitEnumeratedControlDataMapper());
			ControlMappers.AddControlMapper<FdtOptionControlInfo, ControlDataInfo, OptionControlViewModel>(new OptionControlDataMapper());
			ControlMappers.AddControlMapper<FdtPackedAsciiControlInfo, ControlDataInfo, PackedAsciiControlViewModel>(new PackedAsciiControlDataMapper());
			ControlMappers.AddControlMapper<FdtButtonControlInfo, ControlDataInfo, ButtonControlViewModel>(new ButtonControlDataMapper());
            ControlMappers.AddControlMapper<FdtIpAddressControlInfo, ControlDataInfo, IpAddressControlViewModel>(new IpAddressControlDataMapper());
		}

		/// <summary>
		/// Registers the application view mappers.
		/// </summary>
		/// <remarks><b>NOTICE:</b> new mappings must be added in this method</remarks>
		protected virtual void RegisterApplicationViewMappers()
		{
			// Both view mappers receive this instance.
			ApplicationViewMappers.AddApplicationViewMapper<GenericViewInfo, GenericApplicationViewViewModel>(new GenericApplicationViewMapper(this));
			ApplicationViewMappers.AddApplicationViewMapper<TabbedViewInfo, GenericTabbedApplicationViewViewModel>(new TabbedApplicationViewMapper(this));
		}

		#endregion


		#region Private helpers

		/// <summary>
		/// The method copies the label and view id, then recurses into the children, so the
		/// view-model tree is as deep as the entry tree. An entry with null Entries gets no
		/// SetChildItems call at all.
		/// </summary>
		private static void MapNavigationElement(NavigationElementViewModel viewModelElement, EntryInfo xmlElement)
		{
			viewModelElement.Label = xmlElement.Label;
			viewModelElement.ApplicationViewId = xmlElement.AssignedApplicationViewId;

			if (xmlElement.Entries != null)
			{
				List<NavigationElementViewModel> childElements = new List<NavigationElementViewModel>();
				foreach (EntryInfo child in xmlElement.Entries)
				{
					NavigationElementViewModel viewModelChild = new NavigationElementViewModel();
					MapNavigationElement(viewModelChild, child);
					childElements.Add(viewModelChild);
				}
				viewModelElement.SetChildItems(childElements);
			}
		}

		private NavigationElementViewModel[] MapNavigationElements(NavigationAreaInfo navigationAreaInfo)
		{
			List<NavigationElementViewModel> viewModelElements = new List<NavigationElementViewModel>();
			// The method returns null instead of an empty array when there are no entries, so
			// callers get either null or a non-empty array.
			if (navigationAreaInfo.Entries != null && navigationAreaInfo.Entries.Length > 0)
			{
				foreach (EntryInfo entry in navigationAreaInfo.Entries)
				{
					NavigationElementViewModel viewModelElement = new NavigationElementViewModel();
					MapNavigationElement(viewModelElement, entry);
					viewModelElements.Add(viewModelElement);
				}
			}
			if (viewModelElements.Count > 0)
			{
				return viewModelElements.ToArray();
			}
			return null;
		}
		#endregion
	}
}
