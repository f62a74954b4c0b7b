// Stand-in for the dtmMANAGER satellite interop interfaces (Interop.dtmMANAGERSatellite_01) that a DTM implements.
// Declarations only: the members that SyneNor.DemoView calls.
namespace Interop.dtmMANAGERSatellite_01
{
    /// <summary>Services of the DTM that its user interface uses.</summary>
    public interface IDTMBaseServices
    {
        string GetDTMInfo();

        object GetItem(string key);

        object SetItem(string key, object value);

        string GetNLSString(string key);

        bool RegisterActiveXControl(string progId, string invokeId, object control, bool isPrivate);

        void UnregisterActiveXControl(string invokeId, bool isPrivate);

        void CloseRequest(string invokeId);
    }

    /// <summary>Private communication between a DTM and its own ActiveX control.</summary>
    public interface IPrivateActiveXCommunication
    {
        string GetNLSString(string key);
    }

    /// <summary>Implemented by the ActiveX control: the DTM calls it when the UI has to be updated.</summary>
    public interface IUpdateUI
    {
        void UpdateUI(int reason, object details);
    }
}
