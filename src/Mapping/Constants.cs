/*
 * Groups enums for data-set state, DTM state and user role, plus the update reason code
 * DtmStatusChanged, which is 1.
 */
namespace SyneNor.DtmIntegration
{
    internal class Constants
    {
        public enum DataSetState
        {
            Default,
            ValidModified,
            InvalidModified,
            AllDataLoaded,
        }

        public enum DtmState
        {
            Up,
            NewCreated,
            NewEnabled,
            ExistingCreated,
            Running,
            Configured,
            GoingOffline,
            Online,
            GoingOnline,
            Destroyed,
            CommunicationSet,
            Zombie,
            Aborted,
        }

        /// <summary>
        /// Values run from Observer = 0 to OEMService = 5, in the same order as the role text ids
        /// 0x2D to 0x32 in DefaultStrings.
        /// </summary>
        public enum UserRole
        {
            Observer,
            Operator,
            Maintenance,
            PlanningEngineer,
            Administrator,
            OEMService
        }

        public class UpdateReason
        {
            public const int DtmStatusChanged = 1;
        }
    }
}
