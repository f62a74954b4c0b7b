/*
 * Base WinForms UserControl for a DTM ActiveX UI. Init stores the DTM, invoke id and function call
 * and then calls OnInitialize. PrepareToRelease runs OnPrepareToRelease on the captured
 * synchronization context and then drops the DTM reference.
 */
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Jigfdt.Fdt100;

namespace SyneNor.FdtActiveX
{
    public class FdtActiveXImpl : UserControl, IDtmActiveXControl
    {
        private IContainer _components;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && this._components != null )
            {
                this._components.Dispose();
            }

            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this._components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }

        /// <summary>
        /// The context is created here, so Send later marshals to the thread that constructed the
        /// control.
        /// </summary>
        protected FdtActiveXImpl( string progId )
            : this()
        {
            this.ProgId = progId;
            this.SynchronizationContext = new WindowsFormsSynchronizationContext();
        }

        private FdtActiveXImpl()
        {
            this.InitializeComponent();
        }

        protected IDtm Dtm { get; private set; }

        protected string FunctionCall { get; private set; }

        protected string InvokeId { get; private set; }

        protected string ProgId { get; private set; }

        protected WindowsFormsSynchronizationContext SynchronizationContext { get; private set; }

        bool IDtmActiveXControl.Init( string invokeId, string functionCall, IDtm dtm )
        {
            // Returning false leaves all properties unset and OnInitialize uncalled.
            if ( dtm == null || !functionCall.Contains( "x-schema:DTMFunctionCallSchema.xml" ) )
            {
                return false;
            }

            this.Dtm = dtm;
            this.InvokeId = invokeId;
            this.FunctionCall = functionCall;

            this.OnInitialize();

            return true;
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Send blocks until the callback finishes, so true comes back only after the hook ran
            // and Dtm was cleared.
            this.SynchronizationContext.Send( this.SynchronizedPrepareToRelease, null );
            
            return true;
        }

        protected virtual void OnInitialize()
        {
        }

        protected virtual void OnPrepareToRelease()
        {
        }

        private void SynchronizedPrepareToRelease( object state )
        {
            this.OnPrepareToRelease();

            // Dtm is cleared after the hook, so OnPrepareToRelease can still use it.
            this.Dtm = null;
        }
    }
}
