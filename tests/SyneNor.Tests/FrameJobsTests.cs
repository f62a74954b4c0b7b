using System.Linq;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using MmSoftware.DtmManager.DtmUi.WinFormsControls;
using Xunit;

namespace SyneNor.Tests
{
    public class FrameJobsTests
    {
        [Fact]
        public void InitOpensTheUiWithNavigationFirstViewStatusAndIdentification()
        {
            using (var host = new UiHost())
            {
                Assert.True(host.Initialized);
                Assert.Equal(new[] { "1", "2", "3", "4", "5", "6" }, host.ViewModel.Navigation.RootElements.Select(element => element.ApplicationViewId));
                Assert.Equal("1", host.ViewModel.ApplicationArea.CurrentViewId);
                Assert.Equal("Connected", host.ViewModel.StatusArea.ConnectionStateText);
                Assert.Equal("Inductive Proximity", host.ViewModel.IdentificationArea.DeviceType);
                Assert.Equal("H3C-H01", host.Find<FdtTextControl>("txtProductID").ViewModelElement.Value);
            }

            using (var view = new DemoView())
            {
                Assert.False(((Jigfdt.Fdt100.IDtmActiveXControl)view).Init("1", "<FDT/>", new Stubs.Dtm.StandInDtm()));
            }
        }
    }
}
