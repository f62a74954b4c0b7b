// Stands in for the FDT frame application, which can't be had here: it hosts the DTM user interface SyneNor.DemoView,
// hands it the stand-in DTM with IDtmActiveXControl.Init and releases it with PrepareToRelease when the window closes.
using System;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using Stubs.Dtm;

namespace FdtFrame
{
    internal static class Program
    {
        private const string FunctionCall =
            "<FDT xmlns=\"x-schema:DTMFunctionCallSchema.xml\"><FunctionCall functionId=\"1\"/></FDT>";

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();

            var dtm = new StandInDtm();
            var view = new SyneNor.DemoView { Dock = DockStyle.Fill };
            var form = new Form { Text = "FDT frame - SyneNor DTM user interface", Width = 1100, Height = 780 };
            form.Controls.Add(view);

            var released = false;
            void Release()
            {
                if (!released)
                {
                    released = true;
                    ((IDtmActiveXControl)view).PrepareToRelease();
                }
            }

            // Init once the window's handle exists, on the UI thread.
            form.Load += (s, e) =>
            {
                if (!((IDtmActiveXControl)view).Init("invoke-1", FunctionCall, dtm))
                    MessageBox.Show(form, "Init failed.", form.Text);
            };
            dtm.CloseRequested += (s, e) => form.BeginInvoke((Action)(() => { Release(); form.Close(); }));
            form.FormClosed += (s, e) => Release();

            Application.Run(form);
        }
    }
}
