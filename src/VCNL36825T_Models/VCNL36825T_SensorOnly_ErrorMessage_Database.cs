namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models
{
    /// <summary>
    /// One message for the error window.
    /// </summary>
    public class VCNL36825T_SensorOnly_ErrorMessage_Database
    {
        public string ErrorMessage { get; set; }
    }
}
