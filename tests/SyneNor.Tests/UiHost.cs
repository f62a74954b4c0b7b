using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using Stubs.Dtm;
using Xunit;

// All Windows Forms work of the tests runs on one thread, one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyneNor.Tests
{
    /// <summary>
    /// Does the frame application's part for a test: a shown Form holding a DemoView, initialized with the stand-in DTM.
    /// </summary>
    internal sealed class UiHost : IDisposable
    {
        public const string FunctionCall = "<FDT xmlns=\"x-schema:DTMFunctionCallSchema.xml\"><FunctionCall/></FDT>";

        private bool _released;

        public UiHost(StandInDtm dtm = null)
        {
            Dtm = dtm ?? new StandInDtm();
            Form = new Form { Width = 1280, Height = 900 };
            View = new DemoView { Dock = DockStyle.Fill };
            Form.Controls.Add(View);
            Form.Show();
            Initialized = ((IDtmActiveXControl)View).Init("1", FunctionCall, Dtm);
            Pump();
        }

        public StandInDtm Dtm { get; }

        public Form Form { get; }

        public DemoView View { get; }

        public bool Initialized { get; }

        public DtmUiViewModel ViewModel => View.ViewModel;

        /// <summary>Lets the message loop run for the given time, so that timers tick and posted updates arrive.</summary>
        public void Pump(int milliseconds = 200)
        {
            var watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            while (watch.ElapsedMilliseconds < milliseconds);
        }

        /// <summary>Activates the navigation element of the view, as a click in the navigation tree does.</summary>
        public void Navigate(string viewId)
        {
            ViewModel.Navigation.RootElements.First(element => element.ApplicationViewId == viewId).Activate();
            Pump();
        }

        /// <summary>The control of that name anywhere in the UI.</summary>
        public T Find<T>(string name) where T : Control
        {
            return (T)View.Controls.Find(name, true).Single();
        }

        /// <summary>The values of the SetItem calls with that key that reached the DTM.</summary>
        public string[] Sent(string key)
        {
            return Dtm.SetItemCalls.Where(call => call.Key == key).Select(call => Convert.ToString(call.Value)).ToArray();
        }

        /// <summary>Every control inside the control, at any depth.</summary>
        public static IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        public void Release()
        {
            if (!_released)
            {
                _released = true;
                ((IDtmActiveXControl)View).PrepareToRelease();
            }
        }

        public void Dispose()
        {
            try
            {
                Release();
            }
            finally
            {
                Form.Close();
                Form.Dispose();
            }
        }
    }
}
