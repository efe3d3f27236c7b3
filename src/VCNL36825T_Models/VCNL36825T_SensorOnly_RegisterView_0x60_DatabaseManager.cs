using System.Collections.ObjectModel;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models
{
    /// <summary>
    /// In-memory register table of the sensor at 0x60, rebuilt from the sensor after each write.
    /// </summary>
    public static class VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager
    {
        static readonly ObservableCollection<VCNL36825T_SensorOnly_RegisterView_0x60_Database> Register = new();

        public static ObservableCollection<VCNL36825T_SensorOnly_RegisterView_0x60_Database> GetRegister()
        {
            return Register;
        }

        public static void AddRegister(VCNL36825T_SensorOnly_RegisterView_0x60_Database item)
        {
            Register.Add(item);
        }

        public static void ClearRegister()
        {
            Register.Clear();
        }
    }
}
