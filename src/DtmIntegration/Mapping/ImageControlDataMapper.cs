/*
 * Maps image controls. CreateViewModel copies every image field from the layout entity.
 * MapControlData applies a partial update: it applies the base enabled and label data first, then
 * only the size, path and resource fields that the update actually carries.
 */
using SyneNor.DtmIntegration.XmlEntities;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.DtmIntegration.Mapping
{
    class ImageControlDataMapper : ViewModelControlMapper<FdtImageControlInfo, ControlDataInfo, ImageControlViewModel>
    {
        public override void MapControlData(ControlDataInfo controlDataInfo, ImageControlViewModel viewModel)
        {
            // The base applies Enabled and Label before the image-specific fields are handled.
            base.MapControlData(controlDataInfo, viewModel);

            // The Specified flag separates an absent height from an explicit 0, so a missing value
            // keeps the current height.
            if (controlDataInfo.HeightSpecified)
            {
                viewModel.Height = controlDataInfo.Height;
            }

            // A null path means the update left it out, so the existing path stays.
            if (null != controlDataInfo.ImagePath)
            {
                viewModel.ImagePath = controlDataInfo.ImagePath;
            }

            if (null != controlDataInfo.ResourceId)
            {
                viewModel.ResourceId = controlDataInfo.ResourceId;
            }

            if (controlDataInfo.WidthSpecified)
            {
                viewModel.Width = controlDataInfo.Width;
            }

        }

        public override ImageControlViewModel CreateViewModel(FdtImageControlInfo fdtImageControlInfo)
        {
            var viewModel = new ImageControlViewModel();
            MapLayoutAttributes(viewModel, fdtImageControlInfo);

            // ActionId is set only here, at creation; updates never change it.
            viewModel.ActionId = fdtImageControlInfo.ActionId;
            viewModel.Height = fdtImageControlInfo.Height;
            viewModel.ImagePath = fdtImageControlInfo.ImagePath;
            viewModel.ResourceId = fdtImageControlInfo.ResourceId;
            viewModel.Width = fdtImageControlInfo.Width;
            
            return viewModel;
        }
    }
}
