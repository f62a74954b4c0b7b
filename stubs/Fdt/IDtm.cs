// Stand-in for the FDT 1.2 interop interfaces (Jigfdt.Fdt100) that a real FDT frame application and DTM provide.
// Declarations only: the members that SyneNor.DemoView calls.
namespace Jigfdt.Fdt100
{
    /// <summary>The DTM (device type manager) handed to the ActiveX control by the frame application.</summary>
    public interface IDtm
    {
    }

    /// <summary>The FDT 1.2 ActiveX control interface through which the frame application starts and releases the UI.</summary>
    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);

        bool PrepareToRelease();
    }
}
