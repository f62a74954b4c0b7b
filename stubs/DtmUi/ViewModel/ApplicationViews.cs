// Part of the stand-in for the commercial dtmUI framework (MmSoftware.DtmManager.DtmUi.ViewModel), written from its
// callers in src/: the view models of the application views and of the application area that holds them.
using System.Collections.Generic;
using System.Linq;

namespace MmSoftware.DtmManager.DtmUi.ViewModel
{
    public abstract class ApplicationViewBaseViewModel : ViewModelElement
    {
        public string ApplicationViewId { get; set; }

        /// <summary>Every control of the view (and of its sub-views) with the given tag.</summary>
        public abstract ControlViewModel[] FindControlsByTag(string tag);
    }

    /// <summary>A view holding controls.</summary>
    public abstract class ApplicationViewViewModel : ApplicationViewBaseViewModel
    {
        private IList<ControlViewModel> _controls = new ControlViewModel[0];

        protected ApplicationViewViewModel()
        {
        }

        public IEnumerable<ControlViewModel> Controls { get { return _controls; } }

        public bool AutoSizeLabels { get; set; }

        public string HelpContextId { get; set; }

        public string Label { get; set; }

        public void SetControls(List<ControlViewModel> controls)
        {
            _controls = controls.AsReadOnly();
        }

        public override ControlViewModel[] FindControlsByTag(string tag)
        {
            return _controls.Where(control => control.Tag == tag).ToArray();
        }
    }

    public class GenericApplicationViewViewModel : ApplicationViewViewModel
    {
        public LayoutManager LayoutManager { get; set; }

        public bool VerticalDivider { get; set; }
    }

    /// <summary>A view holding sub-views, shown as tabs.</summary>
    public abstract class TabbedApplicationViewViewModel : ApplicationViewBaseViewModel
    {
        private IList<ApplicationViewBaseViewModel> _applicationViews = new ApplicationViewBaseViewModel[0];

        public IEnumerable<ApplicationViewBaseViewModel> ApplicationViews { get { return _applicationViews; } }

        public void SetApplicationViews(List<ApplicationViewBaseViewModel> applicationViews)
        {
            _applicationViews = applicationViews.AsReadOnly();
        }

        public override ControlViewModel[] FindControlsByTag(string tag)
        {
            return _applicationViews.SelectMany(view => view.FindControlsByTag(tag)).ToArray();
        }
    }

    public class GenericTabbedApplicationViewViewModel : TabbedApplicationViewViewModel
    {
    }

    /// <summary>The application views and which of them is shown.</summary>
    public class ApplicationAreaViewModel : ViewModelElement
    {
        private IList<ApplicationViewBaseViewModel> _applicationViews = new ApplicationViewBaseViewModel[0];
        private string _currentViewId;

        public bool EnableIconTooltip { get; set; }

        public IEnumerable<ApplicationViewBaseViewModel> ApplicationViews { get { return _applicationViews; } }

        public string CurrentViewId { get { return _currentViewId; } set { SetProperty(ref _currentViewId, value); } }

        public void SetApplicationViews(List<ApplicationViewBaseViewModel> applicationViews)
        {
            _applicationViews = applicationViews.AsReadOnly();
        }

        public ControlViewModel[] FindControlsByTag(string tag)
        {
            return _applicationViews.SelectMany(view => view.FindControlsByTag(tag)).ToArray();
        }

        /// <summary>Every control of every view.</summary>
        internal IEnumerable<ControlViewModel> AllControls()
        {
            return AllControls(_applicationViews);
        }

        private static IEnumerable<ControlViewModel> AllControls(IEnumerable<ApplicationViewBaseViewModel> views)
        {
            foreach (var view in views)
            {
                var controls = view is ApplicationViewViewModel
                    ? ((ApplicationViewViewModel)view).Controls
                    : AllControls(((TabbedApplicationViewViewModel)view).ApplicationViews);
                foreach (var control in controls)
                {
                    yield return control;
                }
            }
        }
    }
}
