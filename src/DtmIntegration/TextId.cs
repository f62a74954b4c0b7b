/*
 * Gives each status-area state a named id by reusing an id from DefaultStrings, so status-area
 * code can ask for a text by the state it shows. Each is a compile-time constant, so its value is
 * fixed into the code that reads it when that code is built.
 */
namespace SyneNor.DtmIntegration
{
    /// <summary>
    /// Ids of the status area texts, as known to <see cref="DefaultStrings"/>.
    /// </summary>
    internal static class TextId
    {
        /// <summary>
        /// This entry and StatusAreaInstanceDataSetStateModified reuse tooltip-text ids
        /// (SB_TIPTEXT_), while every other entry reuses an SB_TEXT_ id.
        /// </summary>
        public const int StatusAreaCommunicationInProgress = DefaultStrings.SB_TIPTEXT_COMMUNICATING;
        public const int StatusAreaConnectionStateOnline = DefaultStrings.SB_TEXT_CONNECTED;
        public const int StatusAreaConnectionStateEstablishing = DefaultStrings.SB_TEXT_CONNECTING;
        public const int StatusAreaConnectionStateError = DefaultStrings.SB_TEXT_DISTURBED;
        public const int StatusAreaConnectionStateDeEstablishing = DefaultStrings.SB_TEXT_DISCONNECTING;
        public const int StatusAreaConnectionStateOffline = DefaultStrings.SB_TEXT_DISCONNECTED;
        public const int StatusAreaInstanceDataSetStateModified = DefaultStrings.SB_TIPTEXT_VALIDMODIFIED;
        public const int StatusAreaUserLevelAdministrator = DefaultStrings.SB_TEXT_ADMINISTRATOR;
        public const int StatusAreaUserLevelMaintenance = DefaultStrings.SB_TEXT_MAINTENANCE;
        public const int StatusAreaUserLevelObserver = DefaultStrings.SB_TEXT_OBSERVER;
        public const int StatusAreaUserLevelOEMService = DefaultStrings.SB_TEXT_OEM_SERVICE;
        public const int StatusAreaUserLevelOperator = DefaultStrings.SB_TEXT_OPERATOR;
    }
}
