/*
 * Registry that maps a layout-info type to the mapper that builds its application view, filled by
 * registration calls and then queried by layout type.
 */
using System;
using System.Collections.Generic;
using SyneNor.DtmIntegration.XmlEntities;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.DtmIntegration.Mapping
{
    internal class ApplicationViewMappersLookup
    {
        private readonly Dictionary<Type, IApplicationViewDataMapper> _mappers;

        public ApplicationViewMappersLookup()
        {
            _mappers = new Dictionary<Type, IApplicationViewDataMapper>();
        }

        public void AddApplicationViewMapper<TLayoutInfo, TViewModel>(ApplicationViewDataMapper<TLayoutInfo, TViewModel> mapper)
            where TLayoutInfo : ViewLayoutInfo
            where TViewModel : ApplicationViewBaseViewModel
        {
            // Keyed on the exact generic type argument; registering the same layout type twice
            // makes Dictionary.Add throw ArgumentException.
            _mappers.Add(typeof(TLayoutInfo), mapper);
        }

        public IApplicationViewDataMapper GetByLayoutType(Type layoutType)
        {
            // Only an exact type match is found, so a subclass of a registered layout type returns
            // null; a null layoutType makes ContainsKey throw ArgumentNullException.
            if (_mappers.ContainsKey(layoutType))
            {
                return _mappers[layoutType];
            }
            else return null;
        }
    }
}
