// Part of the stand-in for the commercial dtmUI framework (MmSoftware.DtmManager.DtmUi.WinFormsControls), written from
// its callers in src/: the generic application view and the tabbed one.
using System.Windows.Forms;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace MmSoftware.DtmManager.DtmUi.WinFormsControls
{
    /// <summary>The registered control for each control of the view, laid out by the view's layout manager.</summary>
    public class GenericApplicationView : BoundControl<GenericApplicationViewViewModel>, IApplicationView, IUiManagerClient
    {
        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly ToolTip _toolTip = new ToolTip();
        private UiManager _uiManager;

        public GenericApplicationView()
        {
            Controls.Add(_panel);
        }

        UiManager IUiManagerClient.UiManager { set { _uiManager = value; } }

        public override void ReleaseViewModelElement()
        {
            base.ReleaseViewModelElement();
            while (_panel.Controls.Count > 0)
            {
                var control = _panel.Controls[0];
                ((IDtmUiArea)control).ReleaseViewModelElement();
                control.Dispose();
            }
        }

        int IApplicationView.GetLabelWidth(int defaultWidth)
        {
            return defaultWidth;
        }

        void IApplicationView.SetTooltip(Control control, string caption)
        {
            _toolTip.SetToolTip(control, caption);
        }

        protected override void UpdateProperty(string propertyName)
        {
            if (propertyName != null)
            {
                return;
            }

            bool table = ViewModelElement.LayoutManager == LayoutManager.Table;
            _panel.FlowDirection = table ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            _panel.WrapContents = !table;
            foreach (var controlViewModel in ViewModelElement.Controls)
            {
                var control = _uiManager.Create(controlViewModel);
                if (control != null)
                {
                    ((IFdtControl)control).SetApplicationView(this);
                    _panel.Controls.Add(control);
                }
            }
        }
    }

    /// <summary>A tab page for each sub-view, holding the registered view of that sub-view.</summary>
    public class GenericTabbedApplicationView : BoundControl<GenericTabbedApplicationViewViewModel>, IUiManagerClient
    {
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private UiManager _uiManager;

        public GenericTabbedApplicationView()
        {
            Controls.Add(_tabs);
        }

        UiManager IUiManagerClient.UiManager { set { _uiManager = value; } }

        public override void ReleaseViewModelElement()
        {
            base.ReleaseViewModelElement();
            while (_tabs.TabPages.Count > 0)
            {
                var page = _tabs.TabPages[0];
                foreach (Control view in page.Controls)
                {
                    ((IDtmUiArea)view).ReleaseViewModelElement();
                }

                page.Dispose();
            }
        }

        protected override void UpdateProperty(string propertyName)
        {
            if (propertyName != null)
            {
                return;
            }

            foreach (var subView in ViewModelElement.ApplicationViews)
            {
                var page = new TabPage((subView as ApplicationViewViewModel)?.Label ?? subView.ApplicationViewId);
                var view = _uiManager.Create(subView);
                if (view != null)
                {
                    view.Dock = DockStyle.Fill;
                    page.Controls.Add(view);
                }

                _tabs.TabPages.Add(page);
            }
        }
    }
}
