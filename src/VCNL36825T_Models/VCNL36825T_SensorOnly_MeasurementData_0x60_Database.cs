namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models
{
    /// <summary>
    /// One stored value: a proximity reading, a threshold or offset entry, or the settings in
    /// force when a reading was taken.
    /// </summary>
    public class VCNL36825T_SensorOnly_MeasurementData_0x60_Database
    {
        public string ProxDataReady_0x60_VCNL36825T { get; set; }
        public ushort ProxDataSensor_0x60_VCNL36825T { get; set; }
        public int MeasurementNumber_0x60_VCNL36825T { get; set; }
        public string DateAndTime { get; set; }

        public string EmitterSetting_PSITB_VCNL36825T { get; set; }
        public string EmitterSetting_PSIT_VCNL36825T { get; set; }
        public string EmitterSetting_PSCURRENT_VCNL36825T { get; set; }
        public string EmitterSetting_PSMPS_VCNL36825T { get; set; }
        public string DetectorSetting_PSHD_VCNL36825T { get; set; }
        public string DetectorSetting_PSHG_VCNL36825T { get; set; }

        public string PSCONF1_VCNL36825T { get; set; }
        public string PSCONF2_VCNL36825T { get; set; }
        public string PSCONF3_VCNL36825T { get; set; }
        public string PSCONF4_VCNL36825T { get; set; }
    }
}
