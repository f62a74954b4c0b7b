/*
 * Abstract base view model holding three pieces of string state shared by panel screens: the tag
 * of the focused control, the tag of the selected tab and the selected file name. Each setter goes
 * through the inherited SetProperty. PropertyNames supplies matching name strings for code that
 * reacts to property changes.
 */
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.Controls.PanelBase
{
    /// <summary>
    /// Azbilセンサ Observation画面、Operation画面、Service画面のベースViewModel
    /// </summary>
    public abstract class PanelBaseViewModel : ApplicationViewViewModel
    {
        #region private fields
        private string _activeControlTag;
        private string _activeTab;
        private string _targetFileName;
        #endregion

        #region public properties

        /// <summary>
        /// フォーカスをもったコントロールのタグ名
        /// </summary>
        public string ActiveControlTag
        {
            get { return _activeControlTag; }
            set { SetProperty(ref _activeControlTag, value); }
        }

        /// <summary>
        /// 選択ファイル名
        /// </summary>
        public string TargetFileName
        {
            get { return _targetFileName; }
            set { SetProperty(ref _targetFileName, value); }
        }

        /// <summary>
        /// 選択しているパネルのタグ名
        /// </summary>
        public string ActiveTab
        {
            get { return _activeTab; }
            set { SetProperty(ref _activeTab, value); }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Protected, so only derived screen view models can create an instance.
        /// </summary>
        protected PanelBaseViewModel() { }
        #endregion

        /// <summary>
        /// Propertyタグ名
        /// </summary>
        public static class PropertyNames
        {
            /// <summary>
            /// These values equal the property names exactly, so they can be compared with a change
            /// notification's property name.
            /// </summary>
            public const string ActiveControlTag = "ActiveControlTag";
            public const string TargetFileName = "TargetFileName";
            public const string ActiveTab = "ActiveTab";
        }
    }
}
