// Part of the stand-in for the commercial dtmUI framework (MmSoftware.DtmManager.DtmUi.WinFormsControls), written from
// its callers in src/: the interfaces of the controls and views bound to view models.
using System.Windows.Forms;

namespace MmSoftware.DtmManager.DtmUi.WinFormsControls
{
    /// <summary>A part of the user interface that can be released from its view model.</summary>
    public interface IDtmUiArea
    {
        void ReleaseViewModelElement();
    }

    /// <summary>A part of the user interface bound to a view model of type <typeparamref name="T"/>.</summary>
    public interface IDtmUiArea<T> : IDtmUiArea
    {
        T ViewModelElement { get; }

        void AttachViewModelElement(T viewModelElement);
    }

    /// <summary>An application view, as seen by the Fdt controls on it.</summary>
    public interface IApplicationView
    {
        int GetLabelWidth(int defaultWidth);

        void SetTooltip(Control control, string caption);
    }

    /// <summary>A control that creates views or controls through the <see cref="UiManager"/>.</summary>
    internal interface IUiManagerClient
    {
        UiManager UiManager { set; }
    }
}
