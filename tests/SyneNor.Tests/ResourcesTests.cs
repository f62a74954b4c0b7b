/*
 * Checks that every image the UI code asks for can be loaded. It covers the typed Resources and
 * ToolbarResources properties, and the form resource sets of DemoView and ObservationUi, including
 * the serialized play ImageList.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyneNor.Controls.Observation;
using SyneNor.Properties;
using Xunit;

namespace SyneNor.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EachResourceSetAnswersTheKeysTheCodeRequests()
        {
            // A missing entry in a typed resource class comes back as null, so NotNull on each
            // element catches it and reports which index failed.
            var images = new Image[]
            {
                Resources.left_line, Resources.right_line, Resources.center_line, Resources.none_line, Resources.BDC_none,
                Resources.BDC_Orange, Resources.BDC_Blue, Resources.Connection_Info, Resources.h3c_picture, Resources.h3c_illust,
                Resources.saveHS, Resources.openHS, Resources.zoom_in, Resources.zoom_out, Resources.play,
                ToolbarResources.IdentificationArea, ToolbarResources.NavigationArea
            };
            Assert.All(images, Assert.NotNull);

            // GetObject reads the resources embedded for that form type and returns null for an
            // unknown key, which IsAssignableFrom<Image> then rejects.
            var demoView = new ComponentResourceManager(typeof(DemoView));
            Assert.All(new[] { "toolStripLoad.Image", "toolStripStore.Image", "_identificationArea.CompanyLogo" },
                key => Assert.IsAssignableFrom<Image>(demoView.GetObject(key)));

            var observation = new ComponentResourceManager(typeof(ObservationUi));
            Assert.All(new[] { "btnTimePositive.Image", "btnTimeNegative.Image", "btnPVPositive.Image", "btnPVNegative.Image" },
                key => Assert.IsAssignableFrom<Image>(observation.GetObject(key)));
            // The ImageStream entry is an ImageListStreamer, and assigning it rebuilds the images,
            // so a count of two proves both frames deserialize.
            using (var imageList = new ImageList { ImageStream = (ImageListStreamer)observation.GetObject("imageListPlay.ImageStream") })
            {
                Assert.Equal(2, imageList.Images.Count);
            }
        }
    }
}
