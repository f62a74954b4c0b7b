// Part of the stand-in for the commercial dtmUI framework (MmSoftware.DtmManager.DtmUi.ViewModel), written from its
// callers in src/: the view models of the navigation, action, status and identification areas.
using System;
using System.Collections.Generic;

namespace MmSoftware.DtmManager.DtmUi.ViewModel
{
    public class NavigationViewModel : ViewModelElement
    {
        private IList<NavigationElementViewModel> _rootElements = new NavigationElementViewModel[0];

        public event EventHandler<NavigationElementActivatedEventArgs> NavigationElementActivated;

        public IList<NavigationElementViewModel> RootElements { get { return _rootElements; } }

        public void SetRootElements(NavigationElementViewModel[] rootElements)
        {
            _rootElements = Array.AsReadOnly(rootElements ?? new NavigationElementViewModel[0]);
            foreach (var element in _rootElements)
            {
                element.SetNavigation(this);
            }
        }

        internal void OnElementActivated(NavigationElementViewModel element)
        {
            NavigationElementActivated?.Invoke(this, new NavigationElementActivatedEventArgs(element));
        }
    }

    public class NavigationElementViewModel : ViewModelElement
    {
        private IList<NavigationElementViewModel> _childItems = new NavigationElementViewModel[0];
        private NavigationViewModel _navigation;
        private bool _active;

        public string Label { get; set; }

        public string ApplicationViewId { get; set; }

        public IEnumerable<NavigationElementViewModel> ChildItems { get { return _childItems; } }

        /// <summary>Whether this is the element activated last.</summary>
        public bool Active { get { return _active; } set { SetProperty(ref _active, value); } }

        public void SetChildItems(List<NavigationElementViewModel> childItems)
        {
            _childItems = childItems.AsReadOnly();
        }

        /// <summary>Activates the element: the navigation raises <see cref="NavigationViewModel.NavigationElementActivated"/>.</summary>
        public void Activate()
        {
            _navigation?.OnElementActivated(this);
        }

        internal void SetNavigation(NavigationViewModel navigation)
        {
            _navigation = navigation;
            foreach (var child in _childItems)
            {
                child.SetNavigation(navigation);
            }
        }
    }

    public class NavigationElementActivatedEventArgs : EventArgs
    {
        public NavigationElementActivatedEventArgs(NavigationElementViewModel element)
        {
            Element = element;
        }

        public NavigationElementViewModel Element { get; }
    }

    public class ActionAreaStandardButtonViewModel
    {
        public string Text { get; set; }

        public StandardActionButtonId ButtonId { get; set; }
    }

    public class ActionAreaViewModel : ViewModelElement
    {
        public event EventHandler<StandardButtonActivatedEventArgs> StandardButtonActivated;

        public bool ShowHelpButton { get; set; }

        public IList<ActionAreaStandardButtonViewModel> StandardButtons { get; private set; } = new ActionAreaStandardButtonViewModel[0];

        public void SetStandardButtons(List<ActionAreaStandardButtonViewModel> standardButtons)
        {
            StandardButtons = standardButtons.AsReadOnly();
        }

        /// <summary>Called by the action area's control when one of the standard buttons is clicked.</summary>
        public void ActivateStandardButton(StandardActionButtonId id)
        {
            StandardButtonActivated?.Invoke(this, new StandardButtonActivatedEventArgs(id));
        }
    }

    public class StandardButtonActivatedEventArgs : EventArgs
    {
        public StandardButtonActivatedEventArgs(StandardActionButtonId id)
        {
            Id = id;
        }

        public StandardActionButtonId Id { get; }
    }

    public class StatusAreaViewModel : ViewModelElement
    {
        private ConnectionState _connectionState;
        private string _connectionStateText;
        private DataSource _dataSource;
        private string _dataSourceText;
        private bool _deviceDiagnosisStateVisible;
        private bool _directMode;
        private string _directModeText;
        private ParameterState _parameterState;
        private string _parameterStateText;
        private bool _userInfoVisible;
        private string _userInfo;
        private bool _communicationInProgress;
        private string _communicationInProgressText;
        private InstanceDataSetState _instanceDataSetState;
        private string _instanceDataSetStateText;

        public ConnectionState ConnectionState { get { return _connectionState; } set { SetProperty(ref _connectionState, value); } }

        public string ConnectionStateText { get { return _connectionStateText; } set { SetProperty(ref _connectionStateText, value); } }

        public DataSource DataSource { get { return _dataSource; } set { SetProperty(ref _dataSource, value); } }

        public string DataSourceText { get { return _dataSourceText; } set { SetProperty(ref _dataSourceText, value); } }

        public bool DeviceDiagnosisStateVisible { get { return _deviceDiagnosisStateVisible; } set { SetProperty(ref _deviceDiagnosisStateVisible, value); } }

        public bool DirectMode { get { return _directMode; } set { SetProperty(ref _directMode, value); } }

        public string DirectModeText { get { return _directModeText; } set { SetProperty(ref _directModeText, value); } }

        public ParameterState ParameterState { get { return _parameterState; } set { SetProperty(ref _parameterState, value); } }

        public string ParameterStateText { get { return _parameterStateText; } set { SetProperty(ref _parameterStateText, value); } }

        public bool UserInfoVisible { get { return _userInfoVisible; } set { SetProperty(ref _userInfoVisible, value); } }

        public string UserInfo { get { return _userInfo; } set { SetProperty(ref _userInfo, value); } }

        public bool CommunicationInProgress { get { return _communicationInProgress; } set { SetProperty(ref _communicationInProgress, value); } }

        public string CommunicationInProgressText { get { return _communicationInProgressText; } set { SetProperty(ref _communicationInProgressText, value); } }

        public InstanceDataSetState InstanceDataSetState { get { return _instanceDataSetState; } set { SetProperty(ref _instanceDataSetState, value); } }

        public string InstanceDataSetStateText { get { return _instanceDataSetStateText; } set { SetProperty(ref _instanceDataSetStateText, value); } }
    }

    public class IdentificationAreaViewModel : ViewModelElement
    {
        private string _deviceName;
        private string _deviceType;

        public string DeviceName { get { return _deviceName; } set { SetProperty(ref _deviceName, value); } }

        public string DeviceType { get { return _deviceType; } set { SetProperty(ref _deviceType, value); } }
    }
}
