/*
 * Registers each control mapper under two keys, its layout entity type and its view model type, so
 * the same mapper can be found from either side. Both lookups take the exact runtime type, with no
 * base-type fallback, and return null when nothing was registered.
 */
using System;
using System.Collections.Generic;
using SyneNor.DtmIntegration.XmlEntities;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.DtmIntegration.Mapping
{
    internal class ControlMappersLookup
    {
        public void AddControlMapper<TLayoutInfo, TControlInfo, TViewModel>(
            ViewModelControlMapper<TLayoutInfo, TControlInfo, TViewModel> controlMapper)
            where TLayoutInfo : FdtControlInfo
            where TControlInfo : ControlDataInfo
            where TViewModel : ControlViewModel
        {
            // Dictionary.Add throws ArgumentException on a duplicate key. If only the view model
            // type is a duplicate, the layout entry added just before stays registered.
            _indexedByLayoutModelType.Add(typeof(TLayoutInfo), controlMapper);
            _indexedByViewModelType.Add(typeof(TViewModel), controlMapper);
        }

        public IViewModelControlMapper GetByLayoutType(Type layoutType)
        {
            // A miss returns null rather than throwing, so callers must check the result.
            if (_indexedByLayoutModelType.ContainsKey(layoutType))
            {
                return _indexedByLayoutModelType[layoutType];
            }
            return null;
        }

        public IViewModelControlMapper GetByViewModelType(Type viewModelType)
        {
            if (_indexedByViewModelType.ContainsKey(viewModelType))
            {
                return _indexedByViewModelType[viewModelType];
            }
            return null;
        }

        private readonly Dictionary<Type, IViewModelControlMapper> _indexedByLayoutModelType = new Dictionary<Type, IViewModelControlMapper>();
        private readonly Dictionary<Type, IViewModelControlMapper> _indexedByViewModelType = new Dictionary<Type, IViewModelControlMapper>();
    }
}
