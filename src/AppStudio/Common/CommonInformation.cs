namespace SyneNor.Common
{
    public class CommonInformation
    {
        /// <summary>
        /// Value of Vendor_ID
        /// </summary>
        public const string Vendor_ID = "910";
        /// <summary>
        /// Value of Device_ID
        /// </summary>
        public const string Device_ID = "2097408";
        /// <summary>
        /// Value of Product_ID
        /// </summary>
        public const string Product_ID = "1234aaa";

        private static string _productID;
        /// <summary>
        /// Get or Set _productID
        /// </summary>
        public static string productID { get { return _productID; } set { _productID = value; } }


        private static bool _onlineState = false;

        /// <summary>
        /// Get or Set _onlineState
        /// </summary>
        public static bool OnlineState { get { return _onlineState; } set { _onlineState = value; } }
    }
}
