// Stand-in for the DTM (the device driver of the H3C-H inductive proximity sensor), which can't be had here.
// It does no device logic: it serves the layout and the data set from the files beside it (Layout.xml, DataSet.xml),
// keeps the values it is sent, records every SetItem call and answers the UI's polling requests with UpdateUI(100).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Interop.dtmMANAGERSatellite_01;
using Jigfdt.Fdt100;

namespace Stubs.Dtm
{
    /// <summary>
    /// Plain stand-in for the DTM that the frame application hands to the UI: <see cref="IDtm"/> and <see cref="IDTMBaseServices"/>.
    /// </summary>
    public class StandInDtm : IDtm, IDTMBaseServices
    {
        /// <summary>UpdateUI reason with which a DTM sends a new data set.</summary>
        public const int UpdateReasonViewData = 100;

        private const string SetValuePrefix = "SetValue::";

        private readonly object _lock = new object();
        private readonly string _layout;
        private readonly List<KeyValuePair<string, object>> _setItemCalls = new List<KeyValuePair<string, object>>();
        private XElement _current;
        private XElement _applied;
        private bool _modified;
        private IUpdateUI _updateUi;
        private SynchronizationContext _context;

        /// <summary>
        /// Loads Layout.xml and DataSet.xml from the folder "Dtm" in the application's base directory.
        /// </summary>
        public StandInDtm()
            : this(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dtm"))
        {
        }

        /// <summary>
        /// Loads Layout.xml and DataSet.xml from <paramref name="directory"/>.
        /// </summary>
        public StandInDtm(string directory)
        {
            _layout = File.ReadAllText(Path.Combine(directory, "Layout.xml"));
            _applied = XElement.Load(Path.Combine(directory, "DataSet.xml"));
            _current = new XElement(_applied);
        }

        /// <summary>Raised when the UI asks the frame to close it (<see cref="CloseRequest"/>).</summary>
        public event EventHandler CloseRequested;

        /// <summary>The DTM state reported by <see cref="GetDTMInfo"/>, default "Online".</summary>
        public string State { get; set; } = "Online";

        /// <summary>The user level reported by <see cref="GetDTMInfo"/>, default "Maintenance".</summary>
        public string UserLevel { get; set; } = "Maintenance";

        /// <summary>Returned by <see cref="RegisterActiveXControl"/>: whether the data set is locked, default false.</summary>
        public bool DataSetLocked { get; set; }

        /// <summary>Whether a control is registered (RegisterActiveXControl called and UnregisterActiveXControl not yet).</summary>
        public bool IsControlRegistered
        {
            get
            {
                lock (_lock)
                {
                    return _updateUi != null;
                }
            }
        }

        /// <summary>Texts returned by <see cref="GetNLSString"/>; a missing key gives "##" + key, i.e. the UI's default text.</summary>
        public Dictionary<string, string> Texts { get; } = new Dictionary<string, string>();

        /// <summary>Every SetItem call so far (key and value, in order), as a copy.</summary>
        public IList<KeyValuePair<string, object>> SetItemCalls
        {
            get
            {
                lock (_lock)
                {
                    return _setItemCalls.ToList();
                }
            }
        }

        /// <summary>
        /// Calls <see cref="IUpdateUI.UpdateUI"/> on the registered control, as a DTM does; does nothing if none is registered.
        /// </summary>
        public void SendUpdate(int reason, object details)
        {
            IUpdateUI updateUi;
            lock (_lock)
            {
                updateUi = _updateUi;
            }

            if (updateUi != null)
            {
                updateUi.UpdateUI(reason, details);
            }
        }

        /// <inheritdoc/>
        public string GetDTMInfo()
        {
            bool modified;
            lock (_lock)
            {
                modified = _modified;
            }

            return new XElement("DTMInfo",
                new XAttribute("name", "H3C-H"),
                new XAttribute("state", State),
                new XAttribute("dataSetState", modified ? "ValidModified" : "Default"),
                new XAttribute("isCommunicating", "false"),
                new XAttribute("isPrivateDialogEnabled", "true"),
                new XAttribute("userLevel", UserLevel)).ToString();
        }

        /// <summary>
        /// "LayoutDescription" gives the layout file, "CompleteDataSet" a ViewData document with the current values; else null.
        /// </summary>
        public object GetItem(string key)
        {
            switch (key)
            {
                case "LayoutDescription":
                    return _layout;
                case "CompleteDataSet":
                    return CompleteDataSet();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Records the call; "SetValue::TAG" stores the value, "ApplyChanges" and "CancelChanges" apply or restore the values,
        /// and the polling requests of Parameter, Observation and Service are answered with UpdateUI(100, data set).
        /// </summary>
        public object SetItem(string key, object value)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            lock (_lock)
            {
                _setItemCalls.Add(new KeyValuePair<string, object>(key, value));
                if (key.StartsWith(SetValuePrefix, StringComparison.Ordinal))
                {
                    string tag = key.Substring(SetValuePrefix.Length);
                    XElement data = _current.Elements("ControlData").FirstOrDefault(e => (string)e.Attribute("tag") == tag);
                    if (data == null)
                    {
                        data = new XElement("ControlData", new XAttribute("tag", tag));
                        _current.Add(data);
                    }

                    data.SetAttributeValue("value", text);
                    _modified = true;
                }
                else if (key == "ApplyChanges")
                {
                    _applied = new XElement(_current);
                    _modified = false;
                }
                else if (key == "CancelChanges")
                {
                    _current = new XElement(_applied);
                    _modified = false;
                }
            }

            if (((key == "ChangeActiveControl::2" || key == "ChangeActiveControl::3") && text == "TAG_PROCESS_DATA")
                || (key == "ChangeActiveControl::4" && text == "TAG_SENSOR_DETAILS"))
            {
                PostDataSet();
            }

            return true;
        }

        /// <inheritdoc/>
        public string GetNLSString(string key)
        {
            string text;
            return Texts.TryGetValue(key, out text) ? text : "##" + key;
        }

        /// <summary>
        /// Keeps the control's <see cref="IUpdateUI"/> and the synchronization context of the calling (UI) thread.
        /// </summary>
        public bool RegisterActiveXControl(string progId, string invokeId, object control, bool isPrivate)
        {
            lock (_lock)
            {
                _updateUi = control as IUpdateUI;
                _context = SynchronizationContext.Current;
            }

            return DataSetLocked;
        }

        /// <inheritdoc/>
        public void UnregisterActiveXControl(string invokeId, bool isPrivate)
        {
            lock (_lock)
            {
                _updateUi = null;
                _context = null;
            }
        }

        /// <summary>Raises <see cref="CloseRequested"/>.</summary>
        public void CloseRequest(string invokeId)
        {
            CloseRequested?.Invoke(this, EventArgs.Empty);
        }

        private string CompleteDataSet()
        {
            lock (_lock)
            {
                return _current.ToString(SaveOptions.DisableFormatting);
            }
        }

        /// <summary>
        /// Sends UpdateUI(100, data set) asynchronously on the control's thread, or directly if that thread has no context.
        /// </summary>
        private void PostDataSet()
        {
            SynchronizationContext context;
            lock (_lock)
            {
                if (_updateUi == null)
                {
                    return;
                }

                context = _context;
            }

            if (context == null)
            {
                SendUpdate(UpdateReasonViewData, CompleteDataSet());
            }
            else
            {
                context.Post(state => SendUpdate(UpdateReasonViewData, CompleteDataSet()), null);
            }
        }
    }
}
