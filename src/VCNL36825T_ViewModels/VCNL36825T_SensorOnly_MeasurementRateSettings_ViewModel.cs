/*
 * Lets a user pick one of four proximity-sensor sample periods and one of four low-power periods,
 * keeping each choice in view-bound properties, in a shared button-state store and on the sensor.
 * The constructor reads eight saved button states from
 * VCNL36825T_SensorOnly_ButtonState_DatabaseManager and copies them into eight string properties:
 * slots 0–3 belong to the PSPERIOD group and slots 4–7 to the PSLPPER group. Each of the eight
 * commands runs the same steps in order: it unchecks its three siblings and checks itself, then
 * rewrites its group's four store entries, sends one byte to the sensor through a new
 * VCNL36825T_PS, and finally calls Update_RegisterDatabase_VCNL36825T to reread nine registers
 * into the register-view store. The two groups never touch each other's properties or store slots,
 * so a change in one group leaves the other group's stored and displayed state as it was.
 */
namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels
{
    using System.Collections.ObjectModel;
    using System.Windows.Input;
    using System.Windows.Threading;
    using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models;
    using VCNL36825T.VCNL36825T_SoftwareLibrary;

    /// <summary>
    /// Exposes only commands and string properties to the view; change notification goes through
    /// the inherited OnPropertyChanged, which each property setter calls.
    /// </summary>
    public class VCNL36825T_SensorOnly_MeasurementRateSettings_ViewModel : VCNL36825T_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// A snapshot of the saved button states, read once in the constructor to seed the eight
        /// properties. Nothing else in this class reads it afterwards, because the command handlers
        /// write their new state through the manager's remove and insert calls instead.
        /// </summary>
        private ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> MeasurementRateSettingsButtonState_VCNL36825T { get; set; }

        /// <summary>
        /// The four PSPERIOD commands form one exclusive group. Each one is wired in the
        /// constructor to the matching Execute_Set_VCNL36825T_PSPERIOD_* handler.
        /// </summary>
        public ICommand Set_VCNL36825T_PSPERIOD_10ms { get; }
        public ICommand Set_VCNL36825T_PSPERIOD_20ms { get; }
        public ICommand Set_VCNL36825T_PSPERIOD_40ms { get; }
        public ICommand Set_VCNL36825T_PSPERIOD_80ms { get; }
        /// <summary>
        /// The four PSPERIOD low-power (PSLPPER) commands form a second, independent exclusive
        /// group that uses store slots 4–7.
        /// </summary>
        public ICommand Set_VCNL36825T_PSLPPER_40ms { get; }
        public ICommand Set_VCNL36825T_PSLPPER_80ms { get; }
        public ICommand Set_VCNL36825T_PSLPPER_160ms { get; }
        public ICommand Set_VCNL36825T_PSLPPER_320ms { get; }

        /// <summary>
        /// Backing fields for the checked state. The handlers write only "true" or "false" here.
        /// After construction, each field holds whatever string the store returned at the matching
        /// index.
        /// </summary>
        private string _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_10ms;
        private string _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_20ms;
        private string _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_40ms;
        private string _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_80ms;
        private string _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_40ms;
        private string _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_80ms;
        private string _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_160ms;
        private string _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_320ms;


        /// <summary>
        /// Holds 0x60, the same value that appears in the "Sensor1 - 0x60" labels written by
        /// Update_RegisterDatabase_VCNL36825T.
        /// </summary>
        private byte SelectedSlaveAddress_VCNL36825T = 0x60;

        //constructor
        public VCNL36825T_SensorOnly_MeasurementRateSettings_ViewModel()
        {
            // Each command wraps one private handler that receives the command parameter and
            // ignores it, so the handler's behaviour depends only on which command was invoked.
            Set_VCNL36825T_PSPERIOD_10ms = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSPERIOD_10ms);
            Set_VCNL36825T_PSPERIOD_20ms = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSPERIOD_20ms);
            Set_VCNL36825T_PSPERIOD_40ms = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSPERIOD_40ms);
            Set_VCNL36825T_PSPERIOD_80ms = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSPERIOD_80ms);

            Set_VCNL36825T_PSLPPER_40ms = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSLPPER_40ms);
            Set_VCNL36825T_PSLPPER_80ms = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSLPPER_80ms);
            Set_VCNL36825T_PSLPPER_160ms = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSLPPER_160ms);
            Set_VCNL36825T_PSLPPER_320ms = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSLPPER_320ms);


            // The returned collection must hold at least eight entries, in the order the handlers
            // write them: PSPERIOD_10/20/40/80ms at 0–3 and PSLPPER_40/80/160/320ms at 4–7. If it
            // holds fewer, the indexing below throws ArgumentOutOfRangeException and construction
            // fails. If it returns null, the first index throws NullReferenceException.
            MeasurementRateSettingsButtonState_VCNL36825T = VCNL36825T_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();

            // These assignments go through the setters rather than the fields, so each one raises
            // PropertyChanged. The view therefore shows these stored values until a command
            // replaces them.
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_10ms = MeasurementRateSettingsButtonState_VCNL36825T[0].ButtonValue;
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_20ms = MeasurementRateSettingsButtonState_VCNL36825T[1].ButtonValue;
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_40ms = MeasurementRateSettingsButtonState_VCNL36825T[2].ButtonValue;
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_80ms = MeasurementRateSettingsButtonState_VCNL36825T[3].ButtonValue;

            // Slots 4–7 feed the low-power group: slot 4 maps to 40ms and slot 7 maps to 320ms.
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_40ms = MeasurementRateSettingsButtonState_VCNL36825T[4].ButtonValue;
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_80ms = MeasurementRateSettingsButtonState_VCNL36825T[5].ButtonValue;
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_160ms = MeasurementRateSettingsButtonState_VCNL36825T[6].ButtonValue;
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_320ms = MeasurementRateSettingsButtonState_VCNL36825T[7].ButtonValue;
        }

        /// <summary>
        /// Checked state for the 10ms sample period, held as text rather than bool. The setter
        /// raises PropertyChanged on every assignment, even when the new value equals the old one.
        /// </summary>
        public string ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_10ms
        {
            get => _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_10ms;
            set
            {
                _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_10ms = value;
                // Using nameof keeps the raised event name in step with the property name if the
                // property is ever renamed.
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_10ms));
            }
        }

        public string ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_20ms
        {
            get => _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_20ms;
            set
            {
                _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_20ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_20ms));
            }
        }
        public string ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_40ms
        {
            get => _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_40ms;
            set
            {
                _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_40ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_40ms));
            }
        }

        public string ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_80ms
        {
            get => _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_80ms;
            set
            {
                _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_80ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_80ms));
            }
        }

        /// <summary>
        /// Properties for the low-power group follow the same pattern as the PSPERIOD group. Only
        /// the PSLPPER handlers write them; the PSPERIOD handlers never touch them.
        /// </summary>
        public string ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_40ms
        {
            get => _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_40ms;
            set
            {
                _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_40ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_40ms));
            }
        }

        public string ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_80ms
        {
            get => _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_80ms;
            set
            {
                _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_80ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_80ms));
            }
        }

        public string ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_160ms
        {
            get => _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_160ms;
            set
            {
                _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_160ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_160ms));
            }
        }

        public string ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_320ms
        {
            get => _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_320ms;
            set
            {
                _buttonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_320ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_320ms));
            }
        }


        /// <summary>
        /// Selects the 10ms period. This is the first of four PSPERIOD handlers that differ only in
        /// which slot becomes "true" and which byte is sent: 0x00, 0x40, 0x80 and 0xC0 for 10, 20,
        /// 40 and 80ms.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSPERIOD_10ms(object parameter)
        {
            // The three siblings are cleared before this one is set. As a result, a bound view
            // never observes two checked PSPERIOD buttons at the same moment.
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_20ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_40ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_80ms = "false";
            // The checked entry is set last, so the group ends with exactly one "true" among its
            // four properties.
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_10ms = "true";

            // The same index is passed four times. If each removal shifts later entries down, each
            // call takes out the next PSPERIOD entry, and the PSLPPER entries briefly sit at 0–3
            // until the inserts below push them back to 4–7.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);

            // Inserts run in ascending order with Index equal to the position passed. After all
            // four, slots 0–3 read 10, 20, 40 and 80ms again, which is the order the constructor
            // indexes on its next load.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSPERIOD_10ms", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(1, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSPERIOD_20ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSPERIOD_40ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSPERIOD_80ms", ButtonValue = "false" });

            // Every handler creates a fresh VCNL36825T_PS instance; this class keeps no device
            // object between calls.
            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // The four period values step by 0x40, so they differ only in bits 7–6 of the byte:
            // 0x00 is 00, 0x40 is 01, 0x80 is 10 and 0xC0 is 11. If this call throws, the
            // properties and store already show the new choice, and the register refresh below
            // does not run.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_PERIOD(0x00);

            // The refresh runs after the write, so the register view includes the period just
            // sent.
            Update_RegisterDatabase_VCNL36825T();
        }
        /// <summary>
        /// Rebuilds the register-view store from the sensor. It clears the store, then reads nine
        /// registers one at a time and adds each as an entry with Index 0–8, the fixed label
        /// "Sensor1 - 0x60" and a register name. All eight handlers call it last, and being public
        /// it can also be called from outside this class.
        /// </summary>
        public void Update_RegisterDatabase_VCNL36825T()
        {
            // Reads through its own VCNL36825T_PS instance, not the one the calling handler used
            // for its write.
            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();

            // A single variable is reused for every read. Each entry copies the current ushort
            // into RegisterValue before the next read overwrites it.
            ushort ReadRegisterValue = 0x00;

            // Clearing first keeps the Index values 0–8 unique in the store. If AddRegister
            // appends, skipping this step would stack another nine entries on every refresh.
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();

            // Register codes come from PS_Register_List and are cast to ushort for the read call.
            // Entries 0–6 follow the order CONF1, CONF2, CONF3, THDL, THDH, CANC, CONF4.
            ReadRegisterValue = VCNL36825T_PSLibrary.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF1);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 0, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1", RegisterValue = ReadRegisterValue });

            ReadRegisterValue = VCNL36825T_PSLibrary.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF2);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 1, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF2", RegisterValue = ReadRegisterValue });

            ReadRegisterValue = VCNL36825T_PSLibrary.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF3);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 2, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3", RegisterValue = ReadRegisterValue });

            ReadRegisterValue = VCNL36825T_PSLibrary.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_THDL);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 3, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = ReadRegisterValue });

            ReadRegisterValue = VCNL36825T_PSLibrary.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_THDH);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 4, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = ReadRegisterValue });

            ReadRegisterValue = VCNL36825T_PSLibrary.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CANC);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 5, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = ReadRegisterValue });

            ReadRegisterValue = VCNL36825T_PSLibrary.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF4);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 6, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF4", RegisterValue = ReadRegisterValue });

            // The last two reads pass the literal codes 0xF8 and 0xFB instead of PS_Register_List
            // members. Their results are stored under the names PS_DATA and PS_AC_DATA at Index 7
            // and 8.
            ReadRegisterValue = VCNL36825T_PSLibrary.VCNL36825T_READ_REG(0xF8);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 7, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = ReadRegisterValue });

            ReadRegisterValue = VCNL36825T_PSLibrary.VCNL36825T_READ_REG(0xFB);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 8, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_AC_DATA", RegisterValue = ReadRegisterValue });

        }

        /// <summary>
        /// Selects the 20ms period using the same sequence as the 10ms handler, with slot 1 set to
        /// "true" and 0x40 sent.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSPERIOD_20ms(object parameter)
        {
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_10ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_40ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_80ms = "false";
            // Checking this button only after its siblings are cleared keeps the group at one
            // checked button throughout.
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_20ms = "true";

            // The four removals at index 0 clear only the PSPERIOD slots. The low-power entries
            // are reinserted into no part of this sequence and keep their values.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSPERIOD_10ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(1, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSPERIOD_20ms", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSPERIOD_40ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSPERIOD_80ms", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // 0x40 is the second value in the 0x40-step series, giving bits 7–6 = 01.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_PERIOD(0x40);
            Update_RegisterDatabase_VCNL36825T();
        }

        /// <summary>
        /// Selects the 40ms period: slot 2 becomes "true" and 0x80 is sent.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSPERIOD_40ms(object parameter)
        {
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_10ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_20ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_80ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_40ms = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSPERIOD_10ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(1, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSPERIOD_20ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSPERIOD_40ms", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSPERIOD_80ms", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // 0x80 sets bit 7 alone, giving bits 7–6 = 10.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_PERIOD(0x80);
            Update_RegisterDatabase_VCNL36825T();
        }

        /// <summary>
        /// Selects the 80ms period: slot 3 becomes "true" and 0xC0 is sent.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSPERIOD_80ms(object parameter)
        {
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_10ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_20ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_40ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSPERIOD_80ms = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSPERIOD_10ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(1, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSPERIOD_20ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSPERIOD_40ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSPERIOD_80ms", ButtonValue = "true" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // 0xC0 is the highest of the four period values, with both bit 7 and bit 6 set.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_PERIOD(0xC0);
            Update_RegisterDatabase_VCNL36825T();
        }

        /// <summary>
        /// Selects the 40ms low-power period. The four PSLPPER handlers mirror the PSPERIOD ones,
        /// but they work on slots 4–7 and call VCNL36825T_SET_PS_LPPER with 0x00, 0x02, 0x04 and
        /// 0x06.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSLPPER_40ms(object parameter)
        {
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_80ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_160ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_320ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_40ms = "true";

            // Index 4 is passed four times, so the PSPERIOD entries at 0–3 are left in place.
            // Under the same shift-down removal assumed in the period handlers, the four low-power
            // entries are taken out one after another.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);

            // Inserting at 4, 5, 6 and 7 in ascending order puts the group back after the four
            // period entries. The constructor's indices 4–7 therefore still map to 40, 80, 160 and
            // 320ms.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(4, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSLPPER_40ms", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(5, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSLPPER_80ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSLPPER_160ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSLPPER_320ms", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // The low-power values step by 0x02, so the choice sits in bits 2–1 of the byte: 0x00,
            // 0x02, 0x04 and 0x06 give 00, 01, 10 and 11 there. Bit 0 and bits 7–3 are zero in all
            // four values.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_LPPER(0x00);
            Update_RegisterDatabase_VCNL36825T();
        }

        /// <summary>
        /// Selects the 80ms low-power period: slot 5 becomes "true" and 0x02 is sent.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSLPPER_80ms(object parameter)
        {
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_40ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_160ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_320ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_80ms = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(4, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSLPPER_40ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(5, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSLPPER_80ms", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSLPPER_160ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSLPPER_320ms", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // 0x02 sets bit 1 alone, giving bits 2–1 = 01.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_LPPER(0x02);
            Update_RegisterDatabase_VCNL36825T();
        }

        /// <summary>
        /// Selects the 160ms low-power period: slot 6 becomes "true" and 0x04 is sent.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSLPPER_160ms(object parameter)
        {
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_40ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_80ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_320ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_160ms = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(4, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSLPPER_40ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(5, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSLPPER_80ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSLPPER_160ms", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSLPPER_320ms", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // 0x04 sets bit 2 alone, giving bits 2–1 = 10.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_LPPER(0x04);
            Update_RegisterDatabase_VCNL36825T();
        }

        /// <summary>
        /// Selects the 320ms low-power period: slot 7 becomes "true" and 0x06 is sent, with both
        /// bit 2 and bit 1 set.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSLPPER_320ms(object parameter)
        {
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_40ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_80ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_160ms = "false";
            ButtonChecked_VCNL36825T_MeasurementRateSettingsView_PSLPPER_320ms = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(4, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSLPPER_40ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(5, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSLPPER_80ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSLPPER_160ms", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSLPPER_320ms", ButtonValue = "true" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // As in every handler, the register view is refreshed only after this write returns.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_LPPER(0x06);
            Update_RegisterDatabase_VCNL36825T();
        }
    }
}
