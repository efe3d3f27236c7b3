/*
 * Backs the detector-settings view, where each of four commands picks one option from one of two
 * pairs: PSHD 12-bit or 16-bit, and PSHG disabled or enabled. A command sets the two string
 * "checked" properties of its pair so that only the chosen button reads "true". It then rewrites
 * that pair's two entries in the shared button-state collection and writes the setting through a
 * new VCNL36825T_PS instance. Last, it calls Update_RegisterDatabase_VCNL36825T to rebuild the
 * register view from fresh reads. The constructor restores the four button states from the stored
 * collection, so that collection must hold at least four entries in pair order.
 */
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models;
using VCNL36825T.VCNL36825T_SoftwareLibrary;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels
{
    public class VCNL36825T_SensorOnly_DetectorSettings_ViewModel : VCNL36825T_SensorOnly_ViewModelBase
    {
        #region Private Members:

        /// <summary>
        /// Each field holds the text "true" or "false", set by the constructor from stored state or
        /// by a command.
        /// </summary>
        private string _buttonChecked_VCNL36825T_DetectorSettingsView_PSHD_12Bit;
        private string _buttonChecked_VCNL36825T_DetectorSettingsView_PSHD_16Bit;
        private string _buttonChecked_VCNL36825T_DetectorSettingsView_PSHG_Dis;
        private string _buttonChecked_VCNL36825T_DetectorSettingsView_PSHG_En;

        #endregion

        /// <summary>
        /// Positions 0 to 3 hold PSHD_12Bit, PSHD_16Bit, PSHG_Dis and PSHG_En, matching the names
        /// the commands insert; the constructor reads them by these positions.
        /// </summary>
        private ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> DetectorSettingsButtonState_VCNL36825T { get; set; }

        #region Public Members:

        /// <summary>
        /// Each command wraps one private Execute method below and ignores its parameter.
        /// </summary>
        public ICommand Set_VCNL36825T_PSHD_12Bit { get; }
        public ICommand Set_VCNL36825T_PSHD_16Bit { get; }
        public ICommand Set_VCNL36825T_PSHG_Dis { get; }
        public ICommand Set_VCNL36825T_PSHG_En { get; }

        /// <summary>
        /// Holds the address 0x60, the same address named in the "Sensor1 - 0x60" labels of the
        /// register view.
        /// </summary>
        private byte SelectedSlaveAddress_VCNL36825T = 0x60;

        #endregion

        #region Constructor:

        public VCNL36825T_SensorOnly_DetectorSettings_ViewModel()
        {
            Set_VCNL36825T_PSHD_12Bit = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSHD_12Bit);
            Set_VCNL36825T_PSHD_16Bit = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSHD_16Bit);
            Set_VCNL36825T_PSHG_Dis = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSHG_Dis);
            Set_VCNL36825T_PSHG_En = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSHG_En);

            // Indexing [0] to [3] throws ArgumentOutOfRangeException if the stored collection has
            // fewer than four entries, so the view model cannot be built without them.
            DetectorSettingsButtonState_VCNL36825T = VCNL36825T_SensorOnly_ButtonState_DatabaseManager.GetDetectorSettingsButtonState();
            ButtonChecked_VCNL36825T_DetectorSettingsView_PSHD_12Bit = DetectorSettingsButtonState_VCNL36825T[0].ButtonValue;
            ButtonChecked_VCNL36825T_DetectorSettingsView_PSHD_16Bit = DetectorSettingsButtonState_VCNL36825T[1].ButtonValue;
            ButtonChecked_VCNL36825T_DetectorSettingsView_PSHG_Dis = DetectorSettingsButtonState_VCNL36825T[2].ButtonValue;
            ButtonChecked_VCNL36825T_DetectorSettingsView_PSHG_En = DetectorSettingsButtonState_VCNL36825T[3].ButtonValue;
        }

        #endregion

        #region Public Properties:

        public string ButtonChecked_VCNL36825T_DetectorSettingsView_PSHD_12Bit
        {
            // The setter raises the change notification on every assignment, even when the value
            // is unchanged.
            get => _buttonChecked_VCNL36825T_DetectorSettingsView_PSHD_12Bit; set
            {
                _buttonChecked_VCNL36825T_DetectorSettingsView_PSHD_12Bit = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_DetectorSettingsView_PSHD_12Bit));
            }
        }
        public string ButtonChecked_VCNL36825T_DetectorSettingsView_PSHD_16Bit
        {
            get => _buttonChecked_VCNL36825T_DetectorSettingsView_PSHD_16Bit; set
            {
                _buttonChecked_VCNL36825T_DetectorSettingsView_PSHD_16Bit = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_DetectorSettingsView_PSHD_16Bit));
            }
        }
        public string ButtonChecked_VCNL36825T_DetectorSettingsView_PSHG_Dis
        {
            get => _buttonChecked_VCNL36825T_DetectorSettingsView_PSHG_Dis; set
            {
                _buttonChecked_VCNL36825T_DetectorSettingsView_PSHG_Dis = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_DetectorSettingsView_PSHG_Dis));
            }
        }
        public string ButtonChecked_VCNL36825T_DetectorSettingsView_PSHG_En
        {
            get => _buttonChecked_VCNL36825T_DetectorSettingsView_PSHG_En; set
            {
                _buttonChecked_VCNL36825T_DetectorSettingsView_PSHG_En = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_DetectorSettingsView_PSHG_En));
            }
        }

        #endregion

        #region Private Execute() definitions for public ICommant's:

        /// <summary>
        /// Selects 12-bit PSHD, turns its 16-bit partner off, and refreshes the register view.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSHD_12Bit(object parameter)
        {
            // The partner is cleared before this button is set, so the two are never both "true"
            // when a notification fires.
            ButtonChecked_VCNL36825T_DetectorSettingsView_PSHD_16Bit = "false";
            ButtonChecked_VCNL36825T_DetectorSettingsView_PSHD_12Bit = "true";

            // If removal is by position, the second call at index 0 removes the entry that shifted
            // down from index 1. Trace: [12Bit,16Bit,Dis,En] becomes [16Bit,Dis,En], then
            // [Dis,En]. The two inserts at 0 and 1 then restore [12Bit,16Bit,Dis,En] with new
            // values, keeping the order the constructor relies on.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSHD_12Bit", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(1, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSHD_16Bit", ButtonValue = "false" });

            // A fresh VCNL36825T_PS is made for each call, so this view model keeps no handle to
            // the sensor between commands.
            VCNL36825T_PS RegisterMap0x60_VCNL36825T = new VCNL36825T_PS();
            // The argument is 0 here and 16 in the 16-bit command; VCNL36825T_PS decides how that
            // value reaches the device.
            RegisterMap0x60_VCNL36825T.VCNL36825T_SET_PS_HD(0);

            // Re-reads the registers after the write so the register view shows the value just
            // written.
            Update_RegisterDatabase_VCNL36825T();
        }
        /// <summary>
        /// Mirror of the 12-bit command: it sets 16-bit to "true", stores 12Bit=false and
        /// 16Bit=true at positions 0 and 1, and passes 16.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSHD_16Bit(object parameter)
        {
            ButtonChecked_VCNL36825T_DetectorSettingsView_PSHD_12Bit = "false";
            ButtonChecked_VCNL36825T_DetectorSettingsView_PSHD_16Bit = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSHD_12Bit", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(1, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSHD_16Bit", ButtonValue = "true" });

            VCNL36825T_PS RegisterMap0x60_VCNL36825T = new VCNL36825T_PS();
            RegisterMap0x60_VCNL36825T.VCNL36825T_SET_PS_HD(16);

            Update_RegisterDatabase_VCNL36825T();
        }
        /// <summary>
        /// Works on positions 2 and 3 of the button-state collection rather than 0 and 1.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSHG_Dis(object parameter)
        {
            ButtonChecked_VCNL36825T_DetectorSettingsView_PSHG_En = "false";
            ButtonChecked_VCNL36825T_DetectorSettingsView_PSHG_Dis = "true";

            // Same double removal as in the PSHD commands: the second call at index 2 removes the
            // entry that shifted down from index 3. The inserts at 2 and 3 then put PSHG_Dis and
            // PSHG_En back in order.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSHG_Dis", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSHG_En", ButtonValue = "false" });

            VCNL36825T_PS RegisterMap0x60_VCNL36825T = new VCNL36825T_PS();
            // Passes 0 for disabled, where the enabled command passes 4; the values are only
            // handed on to VCNL36825T_PS.
            RegisterMap0x60_VCNL36825T.VCNL36825T_SET_PS_HG(0);

            Update_RegisterDatabase_VCNL36825T();
        }
        /// <summary>
        /// Mirror of the disable command: it stores Dis=false and En=true at positions 2 and 3 and
        /// passes 4 to VCNL36825T_PS_HG.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSHG_En(object parameter)
        {
            ButtonChecked_VCNL36825T_DetectorSettingsView_PSHG_Dis = "false";
            ButtonChecked_VCNL36825T_DetectorSettingsView_PSHG_En = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSHG_Dis", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSHG_En", ButtonValue = "true" });

            VCNL36825T_PS RegisterMap0x60_VCNL36825T = new VCNL36825T_PS();
            RegisterMap0x60_VCNL36825T.VCNL36825T_SET_PS_HG(4);

            Update_RegisterDatabase_VCNL36825T();
        }

        #endregion

        /// <summary>
        /// Rebuilds the register-view store as nine rows, Index 0 to 8, each from a live register
        /// read. It is public, so other code can also trigger a refresh.
        /// </summary>
        public void Update_RegisterDatabase_VCNL36825T()
        {
            VCNL36825T_PS RegisterMap0x60_VCNL36825T = new VCNL36825T_PS();

            // One variable is reused for every read; each value is copied into its row before the
            // next read overwrites it.
            ushort register_value = 0;

            // Clearing first keeps repeated refreshes from piling up duplicate rows, since every
            // row after this point is added anew.
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();

            // The seven configuration and threshold registers are addressed through
            // PS_Register_List values cast to ushort.
            register_value = RegisterMap0x60_VCNL36825T.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF1);
            // Each row's Index follows the order of the AddRegister calls, so the reads must stay
            // in this order for rows to keep their positions.
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 0, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1", RegisterValue = register_value });

            register_value = RegisterMap0x60_VCNL36825T.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF2);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 1, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF2", RegisterValue = register_value });

            register_value = RegisterMap0x60_VCNL36825T.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF3);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 2, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3", RegisterValue = register_value });

            register_value = RegisterMap0x60_VCNL36825T.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_THDL);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 3, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = register_value });

            register_value = RegisterMap0x60_VCNL36825T.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_THDH);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 4, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = register_value });

            register_value = RegisterMap0x60_VCNL36825T.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CANC);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 5, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = register_value });

            register_value = RegisterMap0x60_VCNL36825T.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF4);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 6, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF4", RegisterValue = register_value });

            // The two data rows use literal addresses 0xF8 and 0xFB rather than PS_Register_List
            // values, and are labelled PS_DATA and PS_AC_DATA by hand.
            register_value = RegisterMap0x60_VCNL36825T.VCNL36825T_READ_REG(0xF8);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 7, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = register_value });

            register_value = RegisterMap0x60_VCNL36825T.VCNL36825T_READ_REG(0xFB);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 8, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_AC_DATA", RegisterValue = register_value });

        }
    }
}
