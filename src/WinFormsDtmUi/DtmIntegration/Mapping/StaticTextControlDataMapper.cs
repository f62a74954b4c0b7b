/*
 * Creates static text view models from layout info, applying optional size and label-line
 * overrides; runtime data mapping is left to the base mapper.
 */
using SyneNor.DtmIntegration.XmlEntities;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.DtmIntegration.Mapping
{
  internal class StaticTextControlDataMapper : ViewModelControlMapper<FdtStaticTextControlInfo, ControlDataInfo, StaticTextControlViewModel>
  {
    public override StaticTextControlViewModel CreateViewModel(FdtStaticTextControlInfo fdtStaticTextControlInfo)
    {
      StaticTextControlViewModel viewModel = new StaticTextControlViewModel();
      MapLayoutAttributes(viewModel, fdtStaticTextControlInfo);
      // Without an OverwriteSize element the size from layout mapping stays; height and width are
      // always overridden together.
      if (fdtStaticTextControlInfo.OverwriteSize != null)
      {
        viewModel.ControlHeight = fdtStaticTextControlInfo.OverwriteSize.ControlHeight;
        viewModel.ControlWidth = fdtStaticTextControlInfo.OverwriteSize.ControlWidth;
      }
      // Same rule for label lines: when the element is absent, nothing changes.
      if (fdtStaticTextControlInfo.OverwriteLabelLines != null)
      {
        viewModel.LabelLines = fdtStaticTextControlInfo.OverwriteLabelLines.LabelLines;
      }
      return viewModel;
    }
  }
}
