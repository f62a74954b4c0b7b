// Part of the stand-in for the commercial dtmUI framework (MmSoftware.DtmManager.DtmUi.ViewModel), written from its
// callers in src/: the root view model of a DTM user interface, which holds the areas and keeps them in step.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MmSoftware.DtmManager.DtmUi.ViewModel
{
    public class DtmUiViewModel : ViewModelElement
    {
        private ApplicationAreaViewModel _applicationArea;
        private NavigationViewModel _navigation;
        private ActionAreaViewModel _actionArea;
        private StatusAreaViewModel _statusArea;
        private IdentificationAreaViewModel _identificationArea;
        private bool _autoSetStatusAreaState;
        private readonly List<ControlViewModel> _watchedControls = new List<ControlViewModel>();

        /// <summary>Raised when a button control of an application view is clicked.</summary>
        public event EventHandler<ActionControlClickedEventArgs> ActionControlClicked;

        public ILogService LogService { get; set; }

        public OnlineHelpProvider HelpProvider { get; } = new OnlineHelpProvider();

        /// <summary>Whether activating a navigation element shows its application view.</summary>
        public bool AutoNavigate { get; set; }

        /// <summary>Whether activating a navigation element marks it as the active one.</summary>
        public bool AutoSetNavigationElementStates { get; set; }

        /// <summary>Whether the status area's parameter state follows the states of the parameter controls.</summary>
        public bool AutoSetStatusAreaState
        {
            get { return _autoSetStatusAreaState; }
            set { _autoSetStatusAreaState = value; UpdateParameterState(); }
        }

        public bool PrivateDialogEnabled { get; set; }

        public ApplicationAreaViewModel ApplicationArea
        {
            get { return _applicationArea; }
            set
            {
                SetProperty(ref _applicationArea, value);
                WatchControls();
            }
        }

        public NavigationViewModel Navigation
        {
            get { return _navigation; }
            set
            {
                if (_navigation != null)
                {
                    _navigation.NavigationElementActivated -= HandleNavigationElementActivated;
                }

                if (value != null)
                {
                    value.NavigationElementActivated += HandleNavigationElementActivated;
                }

                SetProperty(ref _navigation, value);
            }
        }

        public ActionAreaViewModel ActionArea { get { return _actionArea; } set { SetProperty(ref _actionArea, value); } }

        public StatusAreaViewModel StatusArea
        {
            get { return _statusArea; }
            set
            {
                SetProperty(ref _statusArea, value);
                UpdateParameterState();
            }
        }

        public IdentificationAreaViewModel IdentificationArea { get { return _identificationArea; } set { SetProperty(ref _identificationArea, value); } }

        private void HandleNavigationElementActivated(object sender, NavigationElementActivatedEventArgs e)
        {
            if (AutoSetNavigationElementStates)
            {
                SetActive(_navigation.RootElements, e.Element);
            }

            if (AutoNavigate && _applicationArea != null && !string.IsNullOrEmpty(e.Element.ApplicationViewId))
            {
                _applicationArea.CurrentViewId = e.Element.ApplicationViewId;
            }
        }

        private static void SetActive(IEnumerable<NavigationElementViewModel> elements, NavigationElementViewModel active)
        {
            foreach (var element in elements)
            {
                element.Active = element == active;
                SetActive(element.ChildItems, active);
            }
        }

        /// <summary>Follows the controls of the current application area: their states and button clicks.</summary>
        private void WatchControls()
        {
            foreach (var control in _watchedControls)
            {
                control.PropertyChanged -= HandleControlPropertyChanged;
                var button = control as ButtonControlViewModel;
                if (button != null)
                {
                    button.Clicked -= HandleButtonClicked;
                }
            }

            _watchedControls.Clear();
            if (_applicationArea != null)
            {
                _watchedControls.AddRange(_applicationArea.AllControls());
            }

            foreach (var control in _watchedControls)
            {
                control.PropertyChanged += HandleControlPropertyChanged;
                var button = control as ButtonControlViewModel;
                if (button != null)
                {
                    button.Clicked += HandleButtonClicked;
                }
            }

            UpdateParameterState();
        }

        private void HandleButtonClicked(object sender, EventArgs e)
        {
            ActionControlClicked?.Invoke(this, new ActionControlClickedEventArgs());
        }

        private void HandleControlPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Valid" || e.PropertyName == "Modified")
            {
                UpdateParameterState();
            }
        }

        private void UpdateParameterState()
        {
            if (!_autoSetStatusAreaState || _statusArea == null)
            {
                return;
            }

            var parameters = _watchedControls.OfType<ParameterControlViewModel>().ToList();
            if (parameters.Count == 0)
            {
                _statusArea.ParameterState = ParameterState.NoParametersFound;
            }
            else if (parameters.Any(parameter => !parameter.Valid))
            {
                _statusArea.ParameterState = ParameterState.ParametersInvalid;
            }
            else if (parameters.Any(parameter => parameter.Modified))
            {
                _statusArea.ParameterState = ParameterState.ParameterChanged;
            }
            else
            {
                _statusArea.ParameterState = ParameterState.ParametersValid;
            }
        }
    }

    /// <summary>Raises <see cref="HelpRequest"/> when online help is asked for.</summary>
    public class OnlineHelpProvider
    {
        public event EventHandler<OnlineHelpRequestedEventArgs> HelpRequest;

        /// <summary>Called by the action area's Help button.</summary>
        public void RequestHelp()
        {
            HelpRequest?.Invoke(this, new OnlineHelpRequestedEventArgs());
        }
    }

    public class OnlineHelpRequestedEventArgs : EventArgs
    {
    }

    public class ActionControlClickedEventArgs : EventArgs
    {
    }
}
