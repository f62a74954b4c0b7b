/*
 * Bundles an integer reason code and an untyped details object into one argument value. Both are
 * set only by the constructor, because their setters are private.
 */
using System;

namespace SyneNor.FdtActiveX
{
    /// <summary>
    /// SensorUiActiveX.UpdateUi arguments, combined into one object.
    /// </summary>
    class UpdateUiArgs
    {
        public UpdateUiArgs(Int32 reason, Object details)
        {
            Reason = reason;
            Details = details;
        }

        public Object Details
        {
            get;
            private set;
        }

        public Int32 Reason
        {
            get;
            private set;
        }
    }
}
