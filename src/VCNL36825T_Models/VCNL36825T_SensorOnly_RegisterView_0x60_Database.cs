namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models
{
    /// <summary>
    /// One row of the register table: a sensor register and the value read from it.
    /// </summary>
    public class VCNL36825T_SensorOnly_RegisterView_0x60_Database
    {
        public int Index { get; set; }
        public string VCNL36825TSlaveAddress_Name { get; set; }
        public string RegisterName { get; set; }
        public ushort RegisterValue { get; set; }
    }
}
