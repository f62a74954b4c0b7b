// Part of the stand-in for the commercial dtmUI framework (MmSoftware.DtmManager.DtmUi.WinFormsControls), written from
// its callers in src/: the UI manager, which creates the registered view or control for a view model.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace MmSoftware.DtmManager.DtmUi.WinFormsControls
{
    /// <summary>
    /// Keeps the templates registered for view-model types, and creates views and controls from them for the
    /// application areas and generic views inside its owner.
    /// </summary>
    public class UiManager : IDisposable
    {
        private readonly Dictionary<Type, IWinFormsTemplate> _templates = new Dictionary<Type, IWinFormsTemplate>();
        private readonly List<Control> _views = new List<Control>();
        private readonly ILogService _logService;

        public UiManager(Control owner, OnlineHelpProvider helpProvider, ILogService logService, string assemblyDirectory)
        {
            _logService = logService;
            HelpProvider = helpProvider;
            Connect(owner);
        }

        internal OnlineHelpProvider HelpProvider { get; }

        public void RegisterControlTemplate<TViewModel, TControl>(WinFormsControlTemplate<TViewModel, TControl> template)
            where TViewModel : ControlViewModel
            where TControl : Control, IDtmUiArea<TViewModel>, new()
        {
            _templates[typeof(TViewModel)] = template;
        }

        public void RegisterApplicationViewTemplate<TViewModel, TView>(WinFormsApplicationViewTemplate<TViewModel, TView> template)
            where TViewModel : ApplicationViewBaseViewModel
            where TView : Control, IDtmUiArea<TViewModel>, new()
        {
            _templates[typeof(TViewModel)] = template;
        }

        /// <summary>Releases every view and control made, and forgets the templates.</summary>
        public void Dispose()
        {
            foreach (var view in _views)
            {
                if (!view.IsDisposed)
                {
                    ((IDtmUiArea)view).ReleaseViewModelElement();
                    view.Dispose();
                }
            }

            _views.Clear();
            _templates.Clear();
        }

        /// <summary>Creates the control or view registered for the view model's type, bound to it; null if none is.</summary>
        internal Control Create(object viewModel)
        {
            IWinFormsTemplate template;
            if (!_templates.TryGetValue(viewModel.GetType(), out template))
            {
                _logService?.LogMessage(LogLevel.Warning, "UiManager.Create", "No template for " + viewModel.GetType());
                return null;
            }

            var control = template.Create(viewModel, this);
            _views.Add(control);
            return control;
        }

        private void Connect(Control control)
        {
            var client = control as IUiManagerClient;
            if (client != null)
            {
                client.UiManager = this;
            }

            foreach (Control child in control.Controls)
            {
                Connect(child);
            }
        }
    }

    internal interface IWinFormsTemplate
    {
        Control Create(object viewModel, UiManager uiManager);
    }

    /// <summary>Creates a <typeparamref name="TControl"/> and attaches it to a <typeparamref name="TViewModel"/>.</summary>
    public abstract class WinFormsTemplate<TViewModel, TControl> : IWinFormsTemplate
        where TControl : Control, IDtmUiArea<TViewModel>, new()
    {
        Control IWinFormsTemplate.Create(object viewModel, UiManager uiManager)
        {
            var control = new TControl();
            var client = control as IUiManagerClient;
            if (client != null)
            {
                client.UiManager = uiManager;
            }

            control.AttachViewModelElement((TViewModel)viewModel);
            return control;
        }
    }

    public class WinFormsControlTemplate<TViewModel, TControl> : WinFormsTemplate<TViewModel, TControl>
        where TViewModel : ControlViewModel
        where TControl : Control, IDtmUiArea<TViewModel>, new()
    {
    }

    public class WinFormsApplicationViewTemplate<TViewModel, TView> : WinFormsTemplate<TViewModel, TView>
        where TViewModel : ApplicationViewBaseViewModel
        where TView : Control, IDtmUiArea<TViewModel>, new()
    {
    }
}
