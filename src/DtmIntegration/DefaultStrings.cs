/*
 * Supplies built-in English texts for numbered UI text ids, used when no localized text is found.
 * The constructor fills a dictionary once from the id constants, and GetString reads it, returning
 * a ##UI_TEXT_ placeholder for any id without an entry. TextResources builds the same placeholder
 * from the same id and falls back to GetString when its lookup leaves that placeholder unchanged,
 * so an unresolved id looks alike from either class.
 */
namespace SyneNor.DtmIntegration
{
    using System.Collections.Generic;

    internal class DefaultStrings
    {
        /// <summary>
        /// Ids are hexadecimal and run from 0x00 to 0x37 with no constant for 0x02 or 0x0C. Those
        /// two ids, like any other unlisted id, fall through to the placeholder.
        /// </summary>
        public const int SB_TEXT_CONNECTED = 0x00;
        public const int SB_TEXT_DISCONNECTED = 0x01;
        public const int SB_TIPTEXT_VALIDMODIFIED = 0x03;
        public const int SB_TIPTEXT_INVALIDMODIFIED = 0x04;
        public const int SB_TIPTEXT_ALLDATALOADED = 0x05;
        public const int SB_TIPTEXT_DEFAULT = 0x06;
        public const int SB_TIPTEXT_COMMUNICATING = 0x07;
        public const int SB_TEXT_DATASET = 0x08;
        public const int SB_TEXT_DATASET_LOCKED = 0x09;
        public const int SB_TEXT_DEVICE = 0x0A;
        public const int SB_TEXT_DEVICE_LOCKED = 0x0B;
        public const int SB_TIPTEXT_FAILURE = 0x0D;
        public const int SB_TIPTEXT_FUNCTIONAL_CHECK = 0x0E;
        public const int SB_TIPTEXT_OFF_SPECIFICATION = 0x0F;
        public const int SB_TIPTEXT_MAINTENANCE_REQUIRED = 0x10;
        public const int SB_TIPTEXT_OK = 0x11;
        public const int SB_TIPTEXT_DIAGNOSIS_DEACTIVATED = 0x12;
        /// <summary>
        /// The validation ids 0x13 to 0x18 cover unknown, range, format and step errors, and three
        /// of their texts carry named placeholders.
        /// </summary>
        public const int VALIDATION_UNKNOWN = 0x13;
        public const int VALIDATION_OUT_OF_NUMERIC_RANGE = 0x14;
        public const int VALIDATION_OUT_OF_STRINGLENTH_RANGE = 0x15;
        public const int VALIDATION_INVALID_INTEGER_FORMAT = 0x16;
        public const int VALIDATION_INVALID_DOUBLE_FORMAT = 0x17;
        public const int VALIDATION_INVALID_STEP = 0x18;
        public const int SB_TIPTEXT_MODIFIED_IN_DEVICE = 0x19;
        public const int SB_TIPTEXT_DIRECT_MODE = 0x1A;
        public const int TB_ACTION_DISABLED = 0x1B;
        public const int ICON_TOOLTIP_INSECUREVALUE = 0x1C;
        public const int ICON_TOOLTIP_DYNAMICVALUE = 0x1D;
        public const int ICON_TOOLTIP_VALIDMODIFIED = 0x1E;
        public const int POPUP_COLLAPSE_ALL = 0x1F;
        public const int POPUP_EXPAND_ALL = 0x20;
        public const int SB_TEXT_DEVICE_DATASET = 0x21;
        public const int SB_TEXT_DEVICE_DATASET_LOCKED = 0x22;
        public const int ICON_TOOLTIP_PARAMSTATE_INVALIDVALUE = 0x23;
        public const int ICON_TOOLTIP_PARAMSTATE_DATASETVALUE = 0x24;
        public const int ICON_TOOLTIP_PARAMSTATE_INSECUREVALUE = 0x25;
        public const int ICON_TOOLTIP_PARAMSTATE_DYNAMICVALUE = 0x26;
        public const int ICON_TOOLTIP_PARAMSTATE_VALIDMODIFIED = 0x27;
        public const int ICON_TOOLTIP_INSTANCESTATE_NOT_ALLDATALOADED = 0x28;

        /// <summary>
        /// Connection-state texts use 0x29 to 0x2C and role texts use 0x2D to 0x32. The six role
        /// ids follow the member order of Constants.UserRole, from Observer to OEMService, though
        /// UserRole itself starts at 0.
        /// </summary>
        public const int SB_TEXT_CONNECTING = 0x29;
        public const int SB_TEXT_DISCONNECTING = 0x2A;
        public const int SB_TEXT_STANDBY = 0x2B;
        public const int SB_TEXT_DISTURBED = 0x2C;
        public const int SB_TEXT_OBSERVER = 0x2D;
        public const int SB_TEXT_OPERATOR = 0x2E;
        public const int SB_TEXT_MAINTENANCE = 0x2F;
        public const int SB_TEXT_PLANNING_ENGINEER = 0x30;
        public const int SB_TEXT_ADMINISTRATOR = 0x31;
        public const int SB_TEXT_OEM_SERVICE = 0x32;

        /// <summary>
        /// These are button captions 0x33 to 0x37. BTN_TEXT_OK has the same text as SB_TIPTEXT_OK,
        /// which is allowed because only the keys must be unique.
        /// </summary>
        public const int BTN_TEXT_OK = 0x33;
        public const int BTN_TEXT_CANCEL = 0x34;
        public const int BTN_TEXT_APPLY = 0x35;
        public const int BTN_TEXT_DISCARD = 0x36;
        public const int BTN_TEXT_CLOSE = 0x37;

        /// <summary>
        /// TEXT_ID_USER is 100 in decimal, above the last built-in id 0x37 (55), and has no entry,
        /// so GetString(100) returns ##UI_TEXT_100.
        /// </summary>
        public const int TEXT_ID_USER = 100;

        /// <summary>
        /// Maps each id constant to its default text. Only LoadDefaultStrings writes it, during
        /// construction, and GetString reads it afterwards.
        /// </summary>
        private readonly Dictionary<int, string> _defaultStrings;

        /// <summary>
        /// Fills the table eagerly, so every instance holds the full set from construction on.
        /// </summary>
        public DefaultStrings()
        {
            this._defaultStrings = new Dictionary<int, string>();
            this.LoadDefaultStrings();
        }

        /// <summary>
        /// Checks ContainsKey before using the indexer, so an unknown id never throws
        /// KeyNotFoundException and gets the placeholder instead.
        /// </summary>
        public string GetString( int id )
        {
            if ( this._defaultStrings.ContainsKey( id ) )
            {
                return this._defaultStrings[id];
            }

            // The id is formatted in decimal, not hex: GetString(0x38) returns ##UI_TEXT_56, and
            // GetString(-1) returns ##UI_TEXT_-1.
            return $"##UI_TEXT_{id}";
        }

        private void LoadDefaultStrings()
        {
            // Dictionary.Add throws ArgumentException on a duplicate key, so this guard keeps a
            // second call from failing on the first entry. The constructor is the only caller
            // shown, and it always finds the table empty.
            if ( this._defaultStrings.Count > 0 )
            {
                return;
            }

            // Every constant above except TEXT_ID_USER gets exactly one entry, and because all
            // their values differ, no Add here collides with another.
            this._defaultStrings.Add( SB_TEXT_CONNECTED, "Connected" );
            this._defaultStrings.Add( SB_TEXT_DISCONNECTED, "Disconnected" );
            this._defaultStrings.Add( SB_TIPTEXT_VALIDMODIFIED, "Data set is valid modified." );
            this._defaultStrings.Add( SB_TIPTEXT_INVALIDMODIFIED, "Data set is invalid modified." );
            this._defaultStrings.Add( SB_TIPTEXT_ALLDATALOADED, "All data is loaded" );
            this._defaultStrings.Add( SB_TIPTEXT_DEFAULT, "Default" );
            this._defaultStrings.Add( SB_TIPTEXT_COMMUNICATING, "Communication with device is in progress" );
            this._defaultStrings.Add( SB_TEXT_DATASET, "Data set" );
            this._defaultStrings.Add( SB_TEXT_DATASET_LOCKED, "Data set locked" );
            this._defaultStrings.Add( SB_TEXT_DEVICE, "Device" );
            this._defaultStrings.Add( SB_TEXT_DEVICE_LOCKED, "Device locked" );
            this._defaultStrings.Add( SB_TIPTEXT_FAILURE, "Failure" );
            this._defaultStrings.Add( SB_TIPTEXT_FUNCTIONAL_CHECK, "Functional check" );
            this._defaultStrings.Add( SB_TIPTEXT_OFF_SPECIFICATION, "Off specification" );
            this._defaultStrings.Add( SB_TIPTEXT_MAINTENANCE_REQUIRED, "Maintenance required" );
            this._defaultStrings.Add( SB_TIPTEXT_OK, "OK" );
            this._defaultStrings.Add( SB_TIPTEXT_DIAGNOSIS_DEACTIVATED, "Diagnosis deactivated" );
            this._defaultStrings.Add( VALIDATION_UNKNOWN, "Unknown validation error" );
            // {min} and {max} are literal text in an ordinary string, not interpolation, and this
            // class returns them unchanged.
            this._defaultStrings.Add( VALIDATION_OUT_OF_NUMERIC_RANGE, "Numeric value must be within {min} and {max}" );
            this._defaultStrings.Add( VALIDATION_OUT_OF_STRINGLENTH_RANGE, "String length must be within {min} and {max}" );
            this._defaultStrings.Add( VALIDATION_INVALID_INTEGER_FORMAT, "Input is not a valid whole number" );
            this._defaultStrings.Add( VALIDATION_INVALID_DOUBLE_FORMAT, "Input is not a valid floating number" );
            // {step} is likewise returned verbatim.
            this._defaultStrings.Add( VALIDATION_INVALID_STEP, "Input value must be divisible by {step}" );
            this._defaultStrings.Add( SB_TIPTEXT_MODIFIED_IN_DEVICE, "Data modified in device" );
            this._defaultStrings.Add( SB_TIPTEXT_DIRECT_MODE, "Direct mode" );
            this._defaultStrings.Add( TB_ACTION_DISABLED, "This button is currently disabled." );
            this._defaultStrings.Add( ICON_TOOLTIP_INSECUREVALUE, "Value is not available." );
            this._defaultStrings.Add( ICON_TOOLTIP_DYNAMICVALUE, "This value is read from device periodically." );
            this._defaultStrings.Add( ICON_TOOLTIP_VALIDMODIFIED, "This value is modified." );
            this._defaultStrings.Add( POPUP_COLLAPSE_ALL, "Collapse" );
            this._defaultStrings.Add( POPUP_EXPAND_ALL, "Expand" );
            this._defaultStrings.Add( SB_TEXT_DEVICE_DATASET, "Device/Data set" );
            this._defaultStrings.Add( SB_TEXT_DEVICE_DATASET_LOCKED, "Device/Data set locked" );
            this._defaultStrings.Add( ICON_TOOLTIP_PARAMSTATE_INVALIDVALUE, "Invalid modified" );
            this._defaultStrings.Add( ICON_TOOLTIP_PARAMSTATE_DATASETVALUE, "Data set value" );
            this._defaultStrings.Add( ICON_TOOLTIP_PARAMSTATE_INSECUREVALUE, "Insecure value" );
            this._defaultStrings.Add( ICON_TOOLTIP_PARAMSTATE_DYNAMICVALUE, "Cyclic refresh" );
            this._defaultStrings.Add( ICON_TOOLTIP_PARAMSTATE_VALIDMODIFIED, "Modified" );
            // 0x28 ends the first block, and the next block resumes at 0x29 without a gap.
            this._defaultStrings.Add( ICON_TOOLTIP_INSTANCESTATE_NOT_ALLDATALOADED, "Instance data set not equal device data set" );

            this._defaultStrings.Add( SB_TEXT_CONNECTING, "Connecting");
            this._defaultStrings.Add( SB_TEXT_DISCONNECTING, "Disconnecting");
            this._defaultStrings.Add( SB_TEXT_STANDBY, "Stand by");
            this._defaultStrings.Add( SB_TEXT_DISTURBED, "Disturbed");
            this._defaultStrings.Add( SB_TEXT_OBSERVER, "Observer");
            this._defaultStrings.Add( SB_TEXT_OPERATOR, "Operator");
            this._defaultStrings.Add( SB_TEXT_MAINTENANCE, "Maintenance personnel");
            this._defaultStrings.Add( SB_TEXT_PLANNING_ENGINEER, "Planning Engineer");
            this._defaultStrings.Add( SB_TEXT_ADMINISTRATOR, "Administrator");
            this._defaultStrings.Add( SB_TEXT_OEM_SERVICE, "OEM Service");

            this._defaultStrings.Add( BTN_TEXT_OK, "OK");
            this._defaultStrings.Add( BTN_TEXT_CANCEL, "Cancel");
            this._defaultStrings.Add( BTN_TEXT_APPLY, "Apply");
            this._defaultStrings.Add( BTN_TEXT_DISCARD, "Discard");
            this._defaultStrings.Add( BTN_TEXT_CLOSE, "Close");
        }
    }
}
