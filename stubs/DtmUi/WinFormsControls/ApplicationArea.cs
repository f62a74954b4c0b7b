// Part of the stand-in for the commercial dtmUI framework (MmSoftware.DtmManager.DtmUi.WinFormsControls), written from
// its callers in src/: the application area with its navigation tree, and the application area that shows the
// view of the current application view.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace MmSoftware.DtmManager.DtmUi.WinFormsControls
{
    /// <summary>The navigation area beside the application area.</summary>
    public class AdvancedApplicationArea : UserControl
    {
        public AdvancedApplicationArea()
        {
            ApplicationArea = new ApplicationArea { Dock = DockStyle.Fill };
            NavigationArea = new NavigationArea { Dock = DockStyle.Left, Width = 200 };
            Controls.Add(ApplicationArea);
            Controls.Add(NavigationArea);
        }

        public ApplicationArea ApplicationArea { get; }

        public NavigationArea NavigationArea { get; }

        public bool NavigationAreaVisible
        {
            get { return NavigationArea.Visible; }
            set { NavigationArea.Visible = value; }
        }
    }

    /// <summary>
    /// Shows the view of the application view whose id is the current one: a new view from its template each time the
    /// current view changes, and the view it replaces is released and disposed.
    /// </summary>
    public class ApplicationArea : BoundControl<ApplicationAreaViewModel>, IUiManagerClient
    {
        private ApplicationViewBaseViewModel _currentViewModel;
        private Control _current;
        private UiManager _uiManager;

        public ApplicationArea()
        {
            AutoScroll = true;
        }

        UiManager IUiManagerClient.UiManager { set { _uiManager = value; } }

        public override void ReleaseViewModelElement()
        {
            base.ReleaseViewModelElement();
            RemoveCurrent();
        }

        protected override void UpdateProperty(string propertyName)
        {
            var viewModel = ViewModelElement.ApplicationViews.FirstOrDefault(view => view.ApplicationViewId == ViewModelElement.CurrentViewId);
            if (viewModel == null || _uiManager == null || viewModel == _currentViewModel)
            {
                return;
            }

            var created = _uiManager.Create(viewModel);
            if (created == null)
            {
                return;
            }

            created.Dock = DockStyle.Fill;
            created.Visible = false;
            RemoveCurrent();
            Controls.Add(created);
            _currentViewModel = viewModel;
            _current = created;
            created.Visible = true;
        }

        private void RemoveCurrent()
        {
            if (_current != null)
            {
                _current.Visible = false;
                ((IDtmUiArea)_current).ReleaseViewModelElement();
                Controls.Remove(_current);
                _current.Dispose();
                _current = null;
                _currentViewModel = null;
            }
        }
    }

    /// <summary>The navigation tree: a node per navigation element; selecting a node activates its element.</summary>
    public class NavigationArea : BoundControl<NavigationViewModel>
    {
        private readonly TreeView _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private bool _updating;

        public NavigationArea()
        {
            Controls.Add(_tree);
            _tree.AfterSelect += HandleAfterSelect;
        }

        public int ItemHeight
        {
            get { return _tree.ItemHeight; }
            set { _tree.ItemHeight = value; }
        }

        public override void ReleaseViewModelElement()
        {
            base.ReleaseViewModelElement();
            foreach (var node in AllNodes(_tree.Nodes))
            {
                ((NavigationElementViewModel)node.Tag).PropertyChanged -= HandleElementPropertyChanged;
            }

            _updating = true;
            _tree.Nodes.Clear();
            _updating = false;
        }

        protected override void UpdateProperty(string propertyName)
        {
            if (propertyName == null)
            {
                AddNodes(_tree.Nodes, ViewModelElement.RootElements);
                _tree.ExpandAll();
            }
        }

        private void AddNodes(TreeNodeCollection nodes, IEnumerable<NavigationElementViewModel> elements)
        {
            foreach (var element in elements)
            {
                var node = nodes.Add(element.Label);
                node.Tag = element;
                element.PropertyChanged += HandleElementPropertyChanged;
                AddNodes(node.Nodes, element.ChildItems);
            }
        }

        private static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(node => new[] { node }.Concat(AllNodes(node.Nodes)));
        }

        private void HandleElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var element = (NavigationElementViewModel)sender;
            if (e.PropertyName == "Active" && element.Active)
            {
                _updating = true;
                _tree.SelectedNode = AllNodes(_tree.Nodes).First(node => node.Tag == element);
                _updating = false;
            }
        }

        private void HandleAfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!_updating && e.Node != null)
            {
                ((NavigationElementViewModel)e.Node.Tag).Activate();
            }
        }
    }
}
