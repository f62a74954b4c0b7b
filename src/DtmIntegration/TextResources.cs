/*
 * Resolves UI text through the DTM's NLS lookup, trying IPrivateActiveXCommunication first and
 * IDTMBaseServices second. Lookup exceptions are logged when a log service exists and are then
 * swallowed, so callers get a result instead of an exception. The id overload falls back to
 * DefaultStrings, while the key overload falls back to the caller's default text.
 */
namespace SyneNor.DtmIntegration
{
    using Interop.dtmMANAGERSatellite_01;
    using Jigfdt.Fdt100;
    using MmSoftware.DtmManager.DtmUi.ViewModel;

    internal class TextResources
    {
        private readonly IPrivateActiveXCommunication _privateActiveXCommunication;
        private readonly IDTMBaseServices _dtmBaseServices;
        private readonly DefaultStrings _defaultStrings;
        private readonly ILogService _logService;

        /// <summary>
        /// A null dtm throws. A dtm implementing neither interface is accepted, but then every
        /// lookup returns its fallback. logService may be null.
        /// </summary>
        public TextResources( IDtm dtm, ILogService logService )
        {
            if ( dtm != null )
            {
                this._privateActiveXCommunication = dtm as IPrivateActiveXCommunication;
                this._dtmBaseServices = dtm as IDTMBaseServices;
            }
            else
            {
                throw new System.ArgumentNullException( "DTM" );
            }

            this._defaultStrings = new DefaultStrings();
            this._logService = logService;
        }

        public string TranslateText( int id )
        {
            // For example, id 30 gives key UI_TEXT_30 and placeholder ##UI_TEXT_30.
            var key = $"UI_TEXT_{id}";
            var defaultKey = $"##{key}";
            var result = defaultKey;

            try
            {
                if ( this._privateActiveXCommunication != null )
                {
                    result = this._privateActiveXCommunication.GetNLSString( key );
                }
                else if ( this._dtmBaseServices != null )
                {
                    result = this._dtmBaseServices.GetNLSString( key );
                }
            }
            catch ( System.Exception exception )
            {
                if ( this._logService != null )
                {
                    this._logService.LogMessage( LogLevel.Error, $"{nameof( TextResources )}.{nameof( TranslateText )}", exception.ToString() );
                }
            }

            // This covers no interface, a thrown lookup, and a lookup that returned the
            // placeholder itself. A null returned by GetNLSString does not match and is returned
            // as is.
            if ( result == defaultKey )
            {
                result = this._defaultStrings.GetString( id );
            }

            return result;
        }

        /// <summary>
        /// Any value GetNLSString returns, even an empty string, replaces defaultText, because
        /// nothing compares it afterwards.
        /// </summary>
        public string TranslateText( string key, string defaultText = "" )
        {
            var result = defaultText;

            try
            {
                if ( this._privateActiveXCommunication != null )
                {
                    result = this._privateActiveXCommunication.GetNLSString( key );
                }
                else if ( this._dtmBaseServices != null )
                {
                    result = this._dtmBaseServices.GetNLSString( key );
                }
            }
            catch ( System.Exception exception )
            {
                if ( this._logService != null )
                {
                    this._logService.LogMessage( LogLevel.Error, $"{nameof( TextResources )}.{nameof( TranslateText )}", exception.ToString() );
                }
            }

            return result;
        }
    }
}
