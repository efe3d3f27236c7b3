/*
 * Lets the user choose the proximity mode and the low-power setting. Each command rewrites its
 * group in the shared button-state list, shows the new states, sets one field in the sensor, then
 * rebuilds the register table from fresh reads. The table therefore shows what the sensor holds
 * after the write. The view model holds the same list object the store resets, so the constructor
 * and each command read current values by fixed position.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models;
using VCNL36825T.VCNL36825T_SoftwareLibrary;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels
{
    /// <summary>
    /// View model for the basic initialization page: the proximity mode (Auto, AF single, AF
    /// continuous, AC) at positions 0-3 and low power (off, on) at 4-5 of the stored list. The
    /// graph reads these positions to choose how it measures.
    /// </summary>
    public class VCNL36825T_SensorOnly_BasicInitialization_ViewModel : VCNL36825T_SensorOnly_ViewModelBase
    {
        #region Private Members:

        private string _buttonChecked_VCNL36825T_BasicInitializationView_AutoMode;
        private string _buttonChecked_VCNL36825T_BasicInitializationView_AFModeSingle;
        private string _buttonChecked_VCNL36825T_BasicInitializationView_AFModeContinuous;
        private string _buttonChecked_VCNL36825T_BasicInitializationView_ACMode;
        private string _buttonChecked_VCNL36825T_BasicInitializationView_LowPower_Dis;
        private string _buttonChecked_VCNL36825T_BasicInitializationView_LowPower_En;

        /// <summary>
        /// These names must match the store's defaults table in order. Each command re-creates its
        /// group from them, and Load reads fixed positions.
        /// </summary>
        private static readonly string[] ProximityModeButtonName = { "AutoMode", "AFModeSingle", "AFModeContinuous", "ACMode" };
        private static readonly string[] LowPowerButtonName = { "LowPower_Dis", "LowPower_En" };

        #endregion

        /// <summary>
        /// This reference to the store's live list is taken once. The store's Reset refills this
        /// same object, so no refetch is needed.
        /// </summary>
        private ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> BasicInitializationButtonState_VCNL36825T { get; set; }

        #region Public Members:

        public ICommand Set_VCNL36825T_AutoMode { get; }
        public ICommand Set_VCNL36825T_AFModeSingle { get; }
        public ICommand Set_VCNL36825T_AFModeContinuous { get; }
        public ICommand Set_VCNL36825T_ACMode { get; }
        public ICommand Set_VCNL36825T_LowPower_Dis { get; }
        public ICommand Set_VCNL36825T_LowPower_En { get; }

        #endregion

        #region Constructor:

        public VCNL36825T_SensorOnly_BasicInitialization_ViewModel()
        {
            Set_VCNL36825T_AutoMode = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_AutoMode);
            Set_VCNL36825T_AFModeSingle = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_AFModeSingle);
            Set_VCNL36825T_AFModeContinuous = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_AFModeContinuous);
            Set_VCNL36825T_ACMode = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_ACMode);
            Set_VCNL36825T_LowPower_Dis = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_LowPower_Dis);
            Set_VCNL36825T_LowPower_En = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_LowPower_En);

            BasicInitializationButtonState_VCNL36825T = VCNL36825T_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            // Reads positions 0-5, so the list must hold at least six entries at construction or
            // ArgumentOutOfRangeException is thrown.
            Load_ButtonState_VCNL36825T();
        }

        #endregion

        #region Public Properties:

        /// <summary>
        /// Each setter raises PropertyChanged even when the value is unchanged. Values are the
        /// stored strings "true" or "false", passed to the view as they are.
        /// </summary>
        public string ButtonChecked_VCNL36825T_BasicInitializationView_AutoMode
        {
            get => _buttonChecked_VCNL36825T_BasicInitializationView_AutoMode; set
            {
                _buttonChecked_VCNL36825T_BasicInitializationView_AutoMode = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_BasicInitializationView_AutoMode));
            }
        }
        public string ButtonChecked_VCNL36825T_BasicInitializationView_AFModeSingle
        {
            get => _buttonChecked_VCNL36825T_BasicInitializationView_AFModeSingle; set
            {
                _buttonChecked_VCNL36825T_BasicInitializationView_AFModeSingle = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_BasicInitializationView_AFModeSingle));
            }
        }
        public string ButtonChecked_VCNL36825T_BasicInitializationView_AFModeContinuous
        {
            get => _buttonChecked_VCNL36825T_BasicInitializationView_AFModeContinuous; set
            {
                _buttonChecked_VCNL36825T_BasicInitializationView_AFModeContinuous = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_BasicInitializationView_AFModeContinuous));
            }
        }
        public string ButtonChecked_VCNL36825T_BasicInitializationView_ACMode
        {
            get => _buttonChecked_VCNL36825T_BasicInitializationView_ACMode; set
            {
                _buttonChecked_VCNL36825T_BasicInitializationView_ACMode = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_BasicInitializationView_ACMode));
            }
        }
        public string ButtonChecked_VCNL36825T_BasicInitializationView_LowPower_Dis
        {
            get => _buttonChecked_VCNL36825T_BasicInitializationView_LowPower_Dis; set
            {
                _buttonChecked_VCNL36825T_BasicInitializationView_LowPower_Dis = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_BasicInitializationView_LowPower_Dis));
            }
        }
        public string ButtonChecked_VCNL36825T_BasicInitializationView_LowPower_En
        {
            get => _buttonChecked_VCNL36825T_BasicInitializationView_LowPower_En; set
            {
                _buttonChecked_VCNL36825T_BasicInitializationView_LowPower_En = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_BasicInitializationView_LowPower_En));
            }
        }

        #endregion

        #region Private Execute() definitions for public ICommant's:

        // The three AF modes write PS_AF 0x40; the graph measures AC as AF continuous.
        private void Execute_Set_VCNL36825T_AutoMode(object parameter) => Set_VCNL36825T_ProximityMode(0, 0x00);
        /// <summary>
        /// The second argument is the field value already in place: 0x40 is bit 6 of PS_CONF3's low
        /// byte, the bit VCNL36825T_SET_PS_AF masks.
        /// </summary>
        private void Execute_Set_VCNL36825T_AFModeSingle(object parameter) => Set_VCNL36825T_ProximityMode(1, 0x40);
        private void Execute_Set_VCNL36825T_AFModeContinuous(object parameter) => Set_VCNL36825T_ProximityMode(2, 0x40);
        private void Execute_Set_VCNL36825T_ACMode(object parameter) => Set_VCNL36825T_ProximityMode(3, 0x40);
        /// <summary>
        /// For low power, 0x01 goes through the high-byte setter and lands in bit 8 of PS_CONF4.
        /// </summary>
        private void Execute_Set_VCNL36825T_LowPower_Dis(object parameter) => Set_VCNL36825T_LowPower(0, 0x00);
        private void Execute_Set_VCNL36825T_LowPower_En(object parameter) => Set_VCNL36825T_LowPower(1, 0x01);

        /// <summary>
        /// Rewrites the mode group at positions 0-3 with only the chosen mode "true", writes PS_AF
        /// and refreshes the register table.
        /// </summary>
        private void Set_VCNL36825T_ProximityMode(int SelectedMode, byte PS_AF)
        {
            // Removing at 0 four times takes out the four mode entries, because each removal
            // shifts the rest down, which moves the low-power pair to 0-1. The inserts at 0-3
            // below then push it back to 4-5.
            for (int c = 0; c < ProximityModeButtonName.Length; c++)
            {
                VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            }
            for (int c = 0; c < ProximityModeButtonName.Length; c++)
            {
                // Only the chosen position gets "true": for SelectedMode 2 the group becomes
                // false, false, true, false. Index is set to c because Insert does not renumber
                // entries.
                VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(c, new VCNL36825T_SensorOnly_ButtonState_Database { Index = c, ButtonName = ProximityModeButtonName[c], ButtonValue = c == SelectedMode ? "true" : "false" });
            }
            // The display follows the list, so the buttons change before the sensor is written.
            Load_ButtonState_VCNL36825T();

            // Each command makes a new VCNL36825T_PS with its own FT260_Library. Its setter reads
            // PS_CONF3 and keeps every bit but PS_AF.
            VCNL36825T_PS RegisterMap0x60_VCNL36825T = new VCNL36825T_PS();
            RegisterMap0x60_VCNL36825T.VCNL36825T_SET_PS_AF(PS_AF);

            Update_RegisterDatabase_VCNL36825T();
        }

        /// <summary>
        /// Rewrites the low-power pair at positions 4-5, writes PS_LPEN and refreshes the register
        /// table.
        /// </summary>
        private void Set_VCNL36825T_LowPower(int SelectedLowPower, byte PS_LPEN)
        {
            // The second RemoveAt(4) takes LowPower_En, which moved into position 4 after the
            // first removal. The list must hold six entries here.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(4);
            for (int c = 0; c < LowPowerButtonName.Length; c++)
            {
                // The entries go back at 4 and 5 with Index equal to position: SelectedLowPower 1
                // gives LowPower_Dis "false" and LowPower_En "true".
                VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(4 + c, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 4 + c, ButtonName = LowPowerButtonName[c], ButtonValue = c == SelectedLowPower ? "true" : "false" });
            }
            Load_ButtonState_VCNL36825T();

            VCNL36825T_PS RegisterMap0x60_VCNL36825T = new VCNL36825T_PS();
            RegisterMap0x60_VCNL36825T.VCNL36825T_SET_PS_LPEN(PS_LPEN);

            Update_RegisterDatabase_VCNL36825T();
        }

        #endregion

        /// <summary>
        /// Shows the stored states, read by position.
        /// </summary>
        private void Load_ButtonState_VCNL36825T()
        {
            // Positions 0-3 hold the modes and 4-5 the low-power pair, as the store's defaults lay
            // them out.
            ButtonChecked_VCNL36825T_BasicInitializationView_AutoMode = BasicInitializationButtonState_VCNL36825T[0].ButtonValue;
            ButtonChecked_VCNL36825T_BasicInitializationView_AFModeSingle = BasicInitializationButtonState_VCNL36825T[1].ButtonValue;
            ButtonChecked_VCNL36825T_BasicInitializationView_AFModeContinuous = BasicInitializationButtonState_VCNL36825T[2].ButtonValue;
            ButtonChecked_VCNL36825T_BasicInitializationView_ACMode = BasicInitializationButtonState_VCNL36825T[3].ButtonValue;
            ButtonChecked_VCNL36825T_BasicInitializationView_LowPower_Dis = BasicInitializationButtonState_VCNL36825T[4].ButtonValue;
            ButtonChecked_VCNL36825T_BasicInitializationView_LowPower_En = BasicInitializationButtonState_VCNL36825T[5].ButtonValue;
        }

        /// <summary>
        /// Rebuilds the register table from a fresh read of the nine registers the settings pages
        /// show; the offset and sunlight pages use it too.
        /// </summary>
        public static void Update_RegisterDatabase_VCNL36825T()
        {
            VCNL36825T_PS RegisterMap0x60_VCNL36825T = new VCNL36825T_PS();
            // The two arrays are parallel, so entry c names address c: seven configuration
            // registers, then the data registers 0xF8 and 0xFB. Index takes c, so table rows run
            // 0-8 in this order.
            byte[] RegisterAddress = { 0x00, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0xF8, 0xFB };
            string[] RegisterName = { "PS_CONF1", "PS_CONF2", "PS_CONF3", "PS_THDL", "PS_THDH", "PS_CANC", "PS_CONF4", "PS_DATA", "PS_AC_DATA" };

            // Clearing first and adding nine rows keeps the table at nine entries. Each row's
            // value is read from the bus as that row is added, so the rows come from nine separate
            // reads in sequence.
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();
            for (int c = 0; c < RegisterAddress.Length; c++)
            {
                VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = c, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = RegisterName[c], RegisterValue = RegisterMap0x60_VCNL36825T.VCNL36825T_READ_REG(RegisterAddress[c]) });
            }
        }
    }
}
