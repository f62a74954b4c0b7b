// Part of the stand-in for the commercial dtmUI framework (MmSoftware.DtmManager.DtmUi.ViewModel), written from its
// callers in src/: the enumerations, with the members the code names.
namespace MmSoftware.DtmManager.DtmUi.ViewModel
{
    public enum LogLevel
    {
        Verbose,
        Warning,
        Error
    }

    public enum ConnectionState
    {
        Offline,
        InProgress,
        ConnectionEstablishing,
        Online,
        ConnectionDeEstablishing,
        Error
    }

    public enum DataSource
    {
        OnlineDevice,
        OfflinenotApplied
    }

    public enum ParameterState
    {
        NoParametersFound,
        ParametersValid,
        ParameterChanged,
        ParametersInvalid
    }

    public enum InstanceDataSetState
    {
        Unmodified,
        Modified
    }

    public enum StandardActionButtonId
    {
        Ok,
        Cancel,
        Apply
    }

    /// <summary>How a generic application view lays out its controls.</summary>
    public enum LayoutManager
    {
        /// <summary>One control per row, labels in one column.</summary>
        Table,

        /// <summary>The controls side by side, wrapping at the view's width.</summary>
        Flow
    }
}
