/*
 * Keeps the proximity readings and the threshold and offset entries of the sensor at 0x60 as
 * shared lists, one per kind. Each list has only add, clear and, for most, a get that returns the
 * live list, so anything bound to it sees every change. Nothing here numbers, timestamps or limits
 * entries; callers fill every field before adding, and lists grow until cleared.
 */
using System.Collections.ObjectModel;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models
{
    /// <summary>
    /// In-memory measurement store of the sensor at 0x60: the latest reading, every reading of the
    /// run with the settings it was taken with, and the threshold and offset entries. The threshold
    /// and offset lists start with one "Ready" entry of 0; the others start empty.
    /// </summary>
    public static class VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager
    {
        static readonly ObservableCollection<VCNL36825T_SensorOnly_MeasurementData_0x60_Database> MeasurementData = new();
        /// <summary>
        /// FullMeasurementData and PSSettingsFullMeasurementData are separate lists. A caller that
        /// stores both a reading and the settings it was taken with adds to each.
        /// </summary>
        static readonly ObservableCollection<VCNL36825T_SensorOnly_MeasurementData_0x60_Database> FullMeasurementData = new();
        static readonly ObservableCollection<VCNL36825T_SensorOnly_MeasurementData_0x60_Database> PSSettingsFullMeasurementData = new();
        /// <summary>
        /// The threshold and offset lists are seeded with one entry marked "Ready" with value 0.
        /// Their Clear methods remove this seed too, and nothing re-adds it. After ClearPSTHDLData
        /// the list stays empty until the next AddPSTHDLData, so reading entry 0 after a clear
        /// needs an add first.
        /// </summary>
        static readonly ObservableCollection<VCNL36825T_SensorOnly_MeasurementData_0x60_Database> PSTHDLData = new() { new() { ProxDataReady_0x60_VCNL36825T = "Ready", ProxDataSensor_0x60_VCNL36825T = 0 } };
        static readonly ObservableCollection<VCNL36825T_SensorOnly_MeasurementData_0x60_Database> PSTHDHData = new() { new() { ProxDataReady_0x60_VCNL36825T = "Ready", ProxDataSensor_0x60_VCNL36825T = 0 } };
        static readonly ObservableCollection<VCNL36825T_SensorOnly_MeasurementData_0x60_Database> PSCANCData = new() { new() { ProxDataReady_0x60_VCNL36825T = "Ready", ProxDataSensor_0x60_VCNL36825T = 0 } };

        #region MeasurementData

        public static void AddMeasurementData(VCNL36825T_SensorOnly_MeasurementData_0x60_Database item)
        {
            // Appends without any check, so duplicates are kept in arrival order.
            MeasurementData.Add(item);
        }

        public static void ClearMeasurementData()
        {
            MeasurementData.Clear();
        }

        #endregion

        #region FullMeasurementData

        public static ObservableCollection<VCNL36825T_SensorOnly_MeasurementData_0x60_Database> GetFullMeasurementData()
        {
            return FullMeasurementData;
        }

        public static int GetRowsFullMeasurementData()
        {
            // Returns the count at the moment of the call, which is 0 after
            // ClearFullMeasurementData. A value taken before an add is one short afterwards.
            return FullMeasurementData.Count;
        }

        public static void AddFullMeasurementData(VCNL36825T_SensorOnly_MeasurementData_0x60_Database item)
        {
            FullMeasurementData.Add(item);
        }

        public static void ClearFullMeasurementData()
        {
            FullMeasurementData.Clear();
        }

        #endregion

        #region PSSettingsFullMeasurementData

        public static ObservableCollection<VCNL36825T_SensorOnly_MeasurementData_0x60_Database> GetPSSettingsFullMeasurementData()
        {
            return PSSettingsFullMeasurementData;
        }

        public static void AddPSSettingsFullMeasurementData(VCNL36825T_SensorOnly_MeasurementData_0x60_Database item)
        {
            PSSettingsFullMeasurementData.Add(item);
        }

        public static void ClearPSSettingsFullMeasurementData()
        {
            PSSettingsFullMeasurementData.Clear();
        }

        #endregion

        #region PSTHDLData

        public static ObservableCollection<VCNL36825T_SensorOnly_MeasurementData_0x60_Database> GetPSTHDLData()
        {
            return PSTHDLData;
        }

        public static void AddPSTHDLData(VCNL36825T_SensorOnly_MeasurementData_0x60_Database item)
        {
            PSTHDLData.Add(item);
        }

        public static void ClearPSTHDLData()
        {
            PSTHDLData.Clear();
        }

        #endregion

        #region PSTHDHData

        public static ObservableCollection<VCNL36825T_SensorOnly_MeasurementData_0x60_Database> GetPSTHDHData()
        {
            return PSTHDHData;
        }

        public static void AddPSTHDHData(VCNL36825T_SensorOnly_MeasurementData_0x60_Database item)
        {
            PSTHDHData.Add(item);
        }

        public static void ClearPSTHDHData()
        {
            PSTHDHData.Clear();
        }

        #endregion

        #region PSCANCData

        public static ObservableCollection<VCNL36825T_SensorOnly_MeasurementData_0x60_Database> GetPSCANCData()
        {
            return PSCANCData;
        }

        public static void AddPSCANCData(VCNL36825T_SensorOnly_MeasurementData_0x60_Database item)
        {
            PSCANCData.Add(item);
        }

        public static void ClearPSCANCData()
        {
            PSCANCData.Clear();
        }

        #endregion
    }
}
