namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models
{
    /// <summary>
    /// One option button of a settings page: its position, name and state ("true" or "false").
    /// </summary>
    public class VCNL36825T_SensorOnly_ButtonState_Database
    {
        public int Index { get; set; }
        public string ButtonName { get; set; }
        public string ButtonValue { get; set; }
    }
}
