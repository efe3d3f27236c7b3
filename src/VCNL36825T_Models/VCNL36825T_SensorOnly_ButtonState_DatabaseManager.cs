/*
 * Holds the on/off state of each page's option buttons as shared lists that view models fetch by
 * page and read by position. Each of the seven settings lists is built from a table of option
 * groups by ResetButtonState. ResetButtonState numbers entries by their running position and marks
 * the first entry of each group "true". The graph and reset lists are written out directly, with
 * every entry "false". Get methods return the live list itself, and Insert, Remove and Reset
 * change it in place, so every holder of a list sees each change without fetching it again.
 */
using System.Collections.ObjectModel;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models
{
    /// <summary>
    /// In-memory button states of every settings page, read by position. Each settings list is a
    /// row of option groups; at start and after its Reset the first option of each group is
    /// "true", which is the zero code the sensor holds after Reset_VCNL36825T.
    /// </summary>
    public static class VCNL36825T_SensorOnly_ButtonState_DatabaseManager
    {
        /// <summary>
        /// Each inner array is one option group whose first name is the default, and groups are
        /// laid out in order. Basic therefore becomes AutoMode, AFModeSingle, AFModeContinuous and
        /// ACMode at 0-3, then LowPower_Dis and LowPower_En at 4-5. These tables sit above the
        /// lists built from them because static initializers run in text order. Placed below, they
        /// would still be null when ResetButtonState runs, and the type would fail to initialize.
        /// </summary>
        static readonly string[][] BasicInitializationDefaultButtons = { new[] { "AutoMode", "AFModeSingle", "AFModeContinuous", "ACMode" }, new[] { "LowPower_Dis", "LowPower_En" } };
        /// <summary>
        /// Laid out flat, the emitter list has 18 entries: PSITB at 0-1, PSIT at 2-5, IVCSEL at
        /// 6-13 and PSMPS at 14-17. Positions 0, 2, 6 and 14 start "true". Adding a name to one
        /// group shifts every later position.
        /// </summary>
        static readonly string[][] EmitterSettingsDefaultButtons = { new[] { "PSITB_25us", "PSITB_50us" }, new[] { "PSIT_1T", "PSIT_2T", "PSIT_4T", "PSIT_8T" }, new[] { "IVCSEL_6mA", "IVCSEL_8mA", "IVCSEL_10mA", "IVCSEL_12mA", "IVCSEL_14mA", "IVCSEL_16mA", "IVCSEL_18mA", "IVCSEL_20mA" }, new[] { "PSMPS_1Pulse", "PSMPS_2Pulses", "PSMPS_4Pulses", "PSMPS_8Pulses" } };
        static readonly string[][] DetectorSettingsDefaultButtons = { new[] { "PSHD_12Bit", "PSHD_16Bit" }, new[] { "PSHG_Dis", "PSHG_En" } };
        static readonly string[][] MeasurementRateSettingsDefaultButtons = { new[] { "PSPERIOD_10ms", "PSPERIOD_20ms", "PSPERIOD_40ms", "PSPERIOD_80ms" }, new[] { "PSLPPER_40ms", "PSLPPER_80ms", "PSLPPER_160ms", "PSLPPER_320ms" } };
        /// <summary>
        /// Flat, this gives 12 entries: PSINT at 0-3, PSPERS at 4-7, the smart persistence pair at
        /// 8-9 and the PSSPINT pair at 10-11.
        /// </summary>
        static readonly string[][] InterruptSettingsDefaultButtons = { new[] { "PSINT_Dis", "PSINT_Logic", "PSINT_FirstHigh", "PSINT_HighLow" }, new[] { "PSPERS_1", "PSPERS_2", "PSPERS_3", "PSPERS_4" }, new[] { "Set_VCNL36825T_PSSMARTPERS_Dis", "Set_VCNL36825T_PSSMARTPERS_En" }, new[] { "Set_VCNL36825T_PSSPINT_Dis", "Set_VCNL36825T_PSSPINT_En" } };
        static readonly string[][] SunlightCancellationSettingsDefaultButtons = { new[] { "PSSC_Dis", "PSSC_En" } };
        static readonly string[][] AutoCalibrationSettingsDefaultButtons = { new[] { "PSAC_Dis", "PSAC_En" }, new[] { "PSACPERIOD_3ms", "PSACPERIOD_6ms", "PSACPERIOD_12ms", "PSACPERIOD_24ms" }, new[] { "PSACNUM_1", "PSACNUM_2", "PSACNUM_4", "PSACNUM_8" }, new[] { "PSACINT_Dis", "PSACINT_En" } };

        /// <summary>
        /// Each list is created empty and passed through ResetButtonState, which fills it and
        /// returns the same object. The field therefore holds the very list that later Reset calls
        /// refill.
        /// </summary>
        static readonly ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> BasicInitializationButtonState = ResetButtonState(new(), BasicInitializationDefaultButtons);
        static readonly ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> EmitterSettingsButtonState = ResetButtonState(new(), EmitterSettingsDefaultButtons);
        static readonly ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> DetectorSettingsButtonState = ResetButtonState(new(), DetectorSettingsDefaultButtons);
        static readonly ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> MeasurementRateSettingsButtonState = ResetButtonState(new(), MeasurementRateSettingsDefaultButtons);
        static readonly ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> InterruptSettingsButtonState = ResetButtonState(new(), InterruptSettingsDefaultButtons);
        static readonly ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> SunlightCancellationSettingsButtonState = ResetButtonState(new(), SunlightCancellationSettingsDefaultButtons);
        static readonly ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> AutoCalibrationSettingsButtonState = ResetButtonState(new(), AutoCalibrationSettingsDefaultButtons);
        /// <summary>
        /// These two lists are not built from a default table and have no reset method here. They
        /// keep whatever Insert and Remove leave in them.
        /// </summary>
        static readonly ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> ProximityGraphButtonState = new() { new() { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false" } };
        static readonly ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> ResetSettingsButtonState = new()
        {
            new() { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "false" },
            new() { Index = 1, ButtonName = "Reset_View", ButtonValue = "false" }
        };

        /// <summary>
        /// Refills the list in place, so every holder of the list sees the defaults.
        /// </summary>
        static ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> ResetButtonState(ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> buttonState, string[][] defaultButtons)
        {
            // Clearing first stops the list from growing on repeated resets. ObservableCollection
            // raises one Reset notification here, then one Add notification per entry below.
            buttonState.Clear();
            foreach (string[] group in defaultButtons)
            {
                for (int c = 0; c < group.Length; c++)
                {
                    // Index takes the count before the add, so it runs 0, 1, 2 and so on across
                    // all groups rather than restarting per group. c == 0 picks each group's first
                    // option. For the detector table this yields PSHD_12Bit at 0 "true",
                    // PSHD_16Bit at 1 "false", PSHG_Dis at 2 "true" and PSHG_En at 3 "false".
                    buttonState.Add(new VCNL36825T_SensorOnly_ButtonState_Database { Index = buttonState.Count, ButtonName = group[c], ButtonValue = c == 0 ? "true" : "false" });
                }
            }
            // Returning the list it was given lets a field initializer both fill and keep the same
            // object.
            return buttonState;
        }

        #region BasicInitialization

        /// <summary>
        /// Returns the live list, not a copy, so a view model that keeps this reference sees later
        /// inserts, removals and resets.
        /// </summary>
        public static ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> GetBasicInitializationButtonState()
        {
            return BasicInitializationButtonState;
        }

        /// <summary>
        /// Insert shifts entries at and after index up by one but leaves their Index values
        /// unchanged. A caller that removes and reinserts must set Index itself to keep it equal to
        /// the position. An index above Count throws ArgumentOutOfRangeException.
        /// </summary>
        public static void InsertBasicInitializationButtonState(int index, VCNL36825T_SensorOnly_ButtonState_Database item)
        {
            BasicInitializationButtonState.Insert(index, item);
        }

        /// <summary>
        /// RemoveAt shifts later entries down one place, so removing twice at the same index takes
        /// two neighbouring entries. An index at or beyond Count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void RemoveBasicInitializationButtonState(int index)
        {
            BasicInitializationButtonState.RemoveAt(index);
        }

        /// <summary>
        /// Refills the existing list instead of replacing the field, so bound views and held
        /// references keep pointing at it and see the defaults.
        /// </summary>
        public static void ResetBasicInitializationButtonState()
        {
            ResetButtonState(BasicInitializationButtonState, BasicInitializationDefaultButtons);
        }

        #endregion

        #region EmitterSettings

        public static ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> GetEmitterSettingsButtonState()
        {
            return EmitterSettingsButtonState;
        }

        public static void InsertEmitterSettingsButtonState(int index, VCNL36825T_SensorOnly_ButtonState_Database item)
        {
            EmitterSettingsButtonState.Insert(index, item);
        }

        public static void RemoveEmitterSettingsButtonState(int index)
        {
            EmitterSettingsButtonState.RemoveAt(index);
        }

        public static void ResetEmitterSettingsButtonState()
        {
            ResetButtonState(EmitterSettingsButtonState, EmitterSettingsDefaultButtons);
        }

        #endregion

        #region DetectorSettings

        public static ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> GetDetectorSettingsButtonState()
        {
            return DetectorSettingsButtonState;
        }

        public static void InsertDetectorSettingsButtonState(int index, VCNL36825T_SensorOnly_ButtonState_Database item)
        {
            DetectorSettingsButtonState.Insert(index, item);
        }

        public static void RemoveDetectorSettingsButtonState(int index)
        {
            DetectorSettingsButtonState.RemoveAt(index);
        }

        public static void ResetDetectorSettingsButtonState()
        {
            ResetButtonState(DetectorSettingsButtonState, DetectorSettingsDefaultButtons);
        }

        #endregion

        #region MeasurementRateSettings

        public static ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> GetMeasurementRateSettingsButtonState()
        {
            return MeasurementRateSettingsButtonState;
        }

        public static void InsertMeasurementRateSettingsButtonState(int index, VCNL36825T_SensorOnly_ButtonState_Database item)
        {
            MeasurementRateSettingsButtonState.Insert(index, item);
        }

        public static void RemoveMeasurementRateSettingsButtonState(int index)
        {
            MeasurementRateSettingsButtonState.RemoveAt(index);
        }

        public static void ResetMeasurementRateSettingsButtonState()
        {
            ResetButtonState(MeasurementRateSettingsButtonState, MeasurementRateSettingsDefaultButtons);
        }

        #endregion

        #region InterruptSettings

        public static ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> GetInterruptSettingsButtonState()
        {
            return InterruptSettingsButtonState;
        }

        public static void InsertInterruptSettingsButtonState(int index, VCNL36825T_SensorOnly_ButtonState_Database item)
        {
            InterruptSettingsButtonState.Insert(index, item);
        }

        public static void RemoveInterruptSettingsButtonState(int index)
        {
            InterruptSettingsButtonState.RemoveAt(index);
        }

        public static void ResetInterruptSettingsButtonState()
        {
            ResetButtonState(InterruptSettingsButtonState, InterruptSettingsDefaultButtons);
        }

        #endregion

        #region SunlightCancellationSettings

        public static ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> GetSunlightCancellationSettingsButtonState()
        {
            return SunlightCancellationSettingsButtonState;
        }

        public static void InsertSunlightCancellationSettingsButtonState(int index, VCNL36825T_SensorOnly_ButtonState_Database item)
        {
            SunlightCancellationSettingsButtonState.Insert(index, item);
        }

        public static void RemoveSunlightCancellationSettingsButtonState(int index)
        {
            SunlightCancellationSettingsButtonState.RemoveAt(index);
        }

        public static void ResetSunlightCancellationSettingsButtonState()
        {
            ResetButtonState(SunlightCancellationSettingsButtonState, SunlightCancellationSettingsDefaultButtons);
        }

        #endregion

        #region AutoCalibrationSettings

        public static ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> GetAutoCalibrationSettingsButtonState()
        {
            return AutoCalibrationSettingsButtonState;
        }

        public static void InsertAutoCalibrationSettingsButtonState(int index, VCNL36825T_SensorOnly_ButtonState_Database item)
        {
            AutoCalibrationSettingsButtonState.Insert(index, item);
        }

        public static void RemoveAutoCalibrationSettingsButtonState(int index)
        {
            AutoCalibrationSettingsButtonState.RemoveAt(index);
        }

        public static void ResetAutoCalibrationSettingsButtonState()
        {
            ResetButtonState(AutoCalibrationSettingsButtonState, AutoCalibrationSettingsDefaultButtons);
        }

        #endregion

        #region ProximityGraph

        /// <summary>
        /// This list starts with a single entry at 0. Removing that entry leaves an empty list that
        /// nothing in this class refills.
        /// </summary>
        public static ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> GetProximityGraphButtonState()
        {
            return ProximityGraphButtonState;
        }

        public static void InsertProximityGraphButtonState(int index, VCNL36825T_SensorOnly_ButtonState_Database item)
        {
            ProximityGraphButtonState.Insert(index, item);
        }

        public static void RemoveProximityGraphButtonState(int index)
        {
            ProximityGraphButtonState.RemoveAt(index);
        }

        #endregion

        #region ResetSettings

        public static ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> GetResetSettingsButtonState()
        {
            return ResetSettingsButtonState;
        }

        public static void InsertResetSettingsButtonState(int index, VCNL36825T_SensorOnly_ButtonState_Database item)
        {
            ResetSettingsButtonState.Insert(index, item);
        }

        public static void RemoveResetSettingsButtonState(int index)
        {
            ResetSettingsButtonState.RemoveAt(index);
        }

        #endregion
    }
}
