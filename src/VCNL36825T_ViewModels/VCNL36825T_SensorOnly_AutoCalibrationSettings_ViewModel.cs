/*
 * Drives the auto-calibration settings page. It keeps string flags that mark which option button
 * in each group is selected, commands that change those flags, and a text field showing
 * calibration data read from the device. The constructor loads twelve saved button rows by fixed
 * position into the flags and reads the current calibration data once. Each option command updates
 * the flags of its group, rewrites that group's rows in the shared button-state store, sends one
 * setting to the device through a new VCNL36825T_PS, and then calls
 * Update_RegisterDatabase_VCNL36825T. That method rebuilds the shared register table from nine
 * device reads, so the table reflects the device after every change.
 */
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models;
using VCNL36825T.VCNL36825T_SoftwareLibrary;
using System.Collections.ObjectModel;
using System.Threading;
using System.Windows.Input;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels
{
    /// <summary>
    /// Each setter here calls OnPropertyChanged from the shared view-model base to notify bindings.
    /// The constructor and the commands rely on fixed row positions in the button-state store: PSAC
    /// uses rows 0–1, PSACPERIOD rows 2–5, PSACNUM rows 6–9 and PSACINT rows 10–11.
    /// </summary>
    public class VCNL36825T_SensorOnly_AutoCalibrationSettings_ViewModel : VCNL36825T_SensorOnly_ViewModelBase
    {
        //////////////////////////////////////////////Declaration//////////////////////////
        // Button - PSAC
        string _buttonChecked_VCNL36825T_AutoCalibrationView_PSAC_Dis;
        /// <summary>
        /// Selection flags are kept as text, not as bool. The commands below only ever write "true"
        /// or "false", but the constructor copies whatever text the stored row holds.
        /// </summary>
        public string ButtonChecked_VCNL36825T_AutoCalibrationView_PSAC_Dis
        {
            get { return _buttonChecked_VCNL36825T_AutoCalibrationView_PSAC_Dis; }
            // The name passed to OnPropertyChanged must match the property name exactly, or bound
            // controls will not refresh. The same holds for every setter in this class.
            set { _buttonChecked_VCNL36825T_AutoCalibrationView_PSAC_Dis = value; OnPropertyChanged("ButtonChecked_VCNL36825T_AutoCalibrationView_PSAC_Dis"); }
        }
        string _buttonChecked_VCNL36825T_AutoCalibrationView_PSAC_En;
        /// <summary>
        /// Paired with the Dis flag above. Each PSAC command sets one of the two to "true" and the
        /// other to "false".
        /// </summary>
        public string ButtonChecked_VCNL36825T_AutoCalibrationView_PSAC_En
        {
            get { return _buttonChecked_VCNL36825T_AutoCalibrationView_PSAC_En; }
            // The setter raises the notification on every assignment, even when the value is
            // unchanged, so every write from a command reaches the view.
            set { _buttonChecked_VCNL36825T_AutoCalibrationView_PSAC_En = value; OnPropertyChanged("ButtonChecked_VCNL36825T_AutoCalibrationView_PSAC_En"); }
        }

        // Button - PSACPERIOD
        string _buttonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_3ms;
        /// <summary>
        /// First of four period flags, backed by store rows 2 to 5 in this order. Each period
        /// command clears the other three flags and sets its own.
        /// </summary>
        public string ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_3ms
        {
            get { return _buttonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_3ms; }
            set { _buttonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_3ms = value; OnPropertyChanged("ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_3ms"); }
        }
        string _buttonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_6ms;
        /// <summary>
        /// Backed by store row 3.
        /// </summary>
        public string ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_6ms
        {
            get { return _buttonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_6ms; }
            set { _buttonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_6ms = value; OnPropertyChanged("ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_6ms"); }
        }
        string _buttonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_12ms;
        /// <summary>
        /// Backed by store row 4.
        /// </summary>
        public string ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_12ms
        {
            get { return _buttonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_12ms; }
            set { _buttonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_12ms = value; OnPropertyChanged("ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_12ms"); }
        }
        string _buttonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_24ms;
        /// <summary>
        /// Backed by store row 5, the last row of the period group.
        /// </summary>
        public string ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_24ms
        {
            get { return _buttonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_24ms; }
            set { _buttonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_24ms = value; OnPropertyChanged("ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_24ms"); }
        }

        // Button - PSACNUM
        string _buttonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_1;
        /// <summary>
        /// First of four count flags, backed by store rows 6 to 9 in this order. These follow the
        /// same one-of-four pattern as the period flags.
        /// </summary>
        public string ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_1
        {
            get { return _buttonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_1; }
            set { _buttonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_1 = value; OnPropertyChanged("ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_1"); }
        }
        string _buttonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_2;
        /// <summary>
        /// Backed by store row 7.
        /// </summary>
        public string ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_2
        {
            get { return _buttonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_2; }
            set { _buttonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_2 = value; OnPropertyChanged("ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_2"); }
        }
        string _buttonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_4;
        /// <summary>
        /// Backed by store row 8.
        /// </summary>
        public string ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_4
        {
            get { return _buttonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_4; }
            set { _buttonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_4 = value; OnPropertyChanged("ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_4"); }
        }
        string _buttonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_8;
        /// <summary>
        /// Backed by store row 9, the last row of the count group.
        /// </summary>
        public string ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_8
        {
            get { return _buttonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_8; }
            set { _buttonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_8 = value; OnPropertyChanged("ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_8"); }
        }

        // Button - PSACINT
        string _buttonChecked_VCNL36825T_AutoCalibrationView_PSACINT_Dis;
        /// <summary>
        /// Interrupt flags, stored at rows 10 and 11. These are the highest positions the
        /// constructor reads, so the store must hold at least twelve rows.
        /// </summary>
        public string ButtonChecked_VCNL36825T_AutoCalibrationView_PSACINT_Dis
        {
            get { return _buttonChecked_VCNL36825T_AutoCalibrationView_PSACINT_Dis; }
            set { _buttonChecked_VCNL36825T_AutoCalibrationView_PSACINT_Dis = value; OnPropertyChanged("ButtonChecked_VCNL36825T_AutoCalibrationView_PSACINT_Dis"); }
        }
        string _buttonChecked_VCNL36825T_AutoCalibrationView_PSACINT_En;
        public string ButtonChecked_VCNL36825T_AutoCalibrationView_PSACINT_En
        {
            get { return _buttonChecked_VCNL36825T_AutoCalibrationView_PSACINT_En; }
            set { _buttonChecked_VCNL36825T_AutoCalibrationView_PSACINT_En = value; OnPropertyChanged("ButtonChecked_VCNL36825T_AutoCalibrationView_PSACINT_En"); }
        }

        // Textarea - PSACData
        string _set_VCNL36825T_AutoCalibrationSettingsView_PSACDATA;
        /// <summary>
        /// Holds the calibration data as decimal digits. It is set in the constructor and again
        /// after each run of the PSAC calibration command, and this class never parses it back.
        /// </summary>
        public string Set_VCNL36825T_AutoCalibrationSettingsView_PSACDATA
        {
            get { return _set_VCNL36825T_AutoCalibrationSettingsView_PSACDATA; }
            set { _set_VCNL36825T_AutoCalibrationSettingsView_PSACDATA = value; OnPropertyChanged("Set_VCNL36825T_AutoCalibrationSettingsView_PSACDATA"); }
        }

        //////////////////////////////////////////////Panels//////////////////////////
        public ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> AutoCalibrationSettingsButtonState_VCNL36825T { get; set; }

        //////////////////////////////////////////////Command//////////////////////////
        // Button - PSAC
        public ICommand Set_VCNL36825T_PSAC_Dis { get; }
        /// <summary>
        /// Each command property is get-only and assigned once in the constructor, so bindings see
        /// the same instance for the whole life of the view model.
        /// </summary>
        public ICommand Set_VCNL36825T_PSAC_En { get; }

        // Button - PSACPERIOD
        public ICommand Set_VCNL36825T_PSACPERIOD_3ms { get; }
        /// <summary>
        /// The four period commands pass 0, 64, 128 and 192 to the device, in the order 3ms, 6ms,
        /// 12ms, 24ms.
        /// </summary>
        public ICommand Set_VCNL36825T_PSACPERIOD_6ms { get; }
        public ICommand Set_VCNL36825T_PSACPERIOD_12ms { get; }
        public ICommand Set_VCNL36825T_PSACPERIOD_24ms { get; }

        // Button - PSACNUM
        public ICommand Set_VCNL36825T_PSACNUM_1 { get; }
        /// <summary>
        /// The four count commands pass 0, 16, 32 and 48 to the device, in the order 1, 2, 4, 8.
        /// </summary>
        public ICommand Set_VCNL36825T_PSACNUM_2 { get; }
        public ICommand Set_VCNL36825T_PSACNUM_4 { get; }
        public ICommand Set_VCNL36825T_PSACNUM_8 { get; }

        // Button - PSACINT
        public ICommand Set_VCNL36825T_PSACINT_Dis { get; }
        /// <summary>
        /// PSACINT passes 0 for disable and 1 for enable, whereas PSAC enable passes 8.
        /// </summary>
        public ICommand Set_VCNL36825T_PSACINT_En { get; }

        // Button - PSAC
        public ICommand Set_VCNL36825T_PSAC { get; }

        //////////////////////////////////////////////Constructor//////////////////////////
        public VCNL36825T_SensorOnly_AutoCalibrationSettings_ViewModel()
        {
            // Creating the commands only captures the handler methods, so nothing touches the
            // device until a bound control invokes one. Every handler ignores its parameter.
            Set_VCNL36825T_PSAC_Dis = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSAC_Dis);
            Set_VCNL36825T_PSAC_En = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSAC_En);
            Set_VCNL36825T_PSACPERIOD_3ms = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSACPERIOD_3ms);
            Set_VCNL36825T_PSACPERIOD_6ms = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSACPERIOD_6ms);
            Set_VCNL36825T_PSACPERIOD_12ms = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSACPERIOD_12ms);
            Set_VCNL36825T_PSACPERIOD_24ms = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSACPERIOD_24ms);
            Set_VCNL36825T_PSACNUM_1 = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSACNUM_1);
            Set_VCNL36825T_PSACNUM_2 = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSACNUM_2);
            Set_VCNL36825T_PSACNUM_4 = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSACNUM_4);
            Set_VCNL36825T_PSACNUM_8 = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSACNUM_8);
            Set_VCNL36825T_PSACINT_Dis = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSACINT_Dis);
            Set_VCNL36825T_PSACINT_En = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSACINT_En);
            // This command runs a calibration rather than selecting an option, and it has no
            // matching flag property.
            Set_VCNL36825T_PSAC = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSAC);

            // The store's collection is kept in this property. The reads below index it by
            // position, so a collection with fewer than twelve rows throws
            // ArgumentOutOfRangeException here.
            AutoCalibrationSettingsButtonState_VCNL36825T = VCNL36825T_SensorOnly_ButtonState_DatabaseManager.GetAutoCalibrationSettingsButtonState();

            // Positions 0 to 11 must follow the button order the commands use. ButtonName in each
            // row is not checked, so rows stored in another order would load their values onto the
            // wrong flags.
            ButtonChecked_VCNL36825T_AutoCalibrationView_PSAC_Dis                = AutoCalibrationSettingsButtonState_VCNL36825T[ 0].ButtonValue;
            ButtonChecked_VCNL36825T_AutoCalibrationView_PSAC_En                 = AutoCalibrationSettingsButtonState_VCNL36825T[ 1].ButtonValue;
            ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_3ms          = AutoCalibrationSettingsButtonState_VCNL36825T[ 2].ButtonValue;
            ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_6ms          = AutoCalibrationSettingsButtonState_VCNL36825T[ 3].ButtonValue;
            ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_12ms         = AutoCalibrationSettingsButtonState_VCNL36825T[ 4].ButtonValue;
            ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_24ms         = AutoCalibrationSettingsButtonState_VCNL36825T[ 5].ButtonValue;
            ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_1               = AutoCalibrationSettingsButtonState_VCNL36825T[ 6].ButtonValue;
            ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_2               = AutoCalibrationSettingsButtonState_VCNL36825T[ 7].ButtonValue;
            ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_4               = AutoCalibrationSettingsButtonState_VCNL36825T[ 8].ButtonValue;
            ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_8               = AutoCalibrationSettingsButtonState_VCNL36825T[ 9].ButtonValue;
            ButtonChecked_VCNL36825T_AutoCalibrationView_PSACINT_Dis             = AutoCalibrationSettingsButtonState_VCNL36825T[10].ButtonValue;
            // After this line every flag holds the stored text. The commands overwrite these flags
            // and the matching rows together, so the two stay aligned as long as the store keeps
            // its order.
            ButtonChecked_VCNL36825T_AutoCalibrationView_PSACINT_En              = AutoCalibrationSettingsButtonState_VCNL36825T[11].ButtonValue;

            // Building the view model talks to the device: a new VCNL36825T_PS reads the current
            // calibration data.
            VCNL36825T_PS  VCNL36825T_PS_Command = new VCNL36825T_PS();
            // Format "D" renders the integer as plain decimal digits, so a reading of 37 becomes
            // "37". No register refresh happens here, unlike in the commands.
            Set_VCNL36825T_AutoCalibrationSettingsView_PSACDATA = VCNL36825T_PS_Command.VCNL36825T_GET_PS_AC_DATA().ToString("D");
        }

        //////////////////////////////////////////////Method//////////////////////////
        private void Execute_Set_VCNL36825T_PSAC_Dis(object parameter) { ButtonChecked_VCNL36825T_AutoCalibrationView_PSAC_En = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSAC_Dis = "true"; VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(0); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(0); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSAC_Dis", ButtonValue = "true" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(1, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSAC_En", ButtonValue = "false" }); VCNL36825T_PS VCNL36825T_PS_Command = new VCNL36825T_PS(); VCNL36825T_PS_Command.VCNL36825T_SET_PS_AC(0); Update_RegisterDatabase_VCNL36825T(); }
        /// <summary>
        /// Same steps as the Dis handler above, with the values swapped. It clears the other flag,
        /// sets this one, and removes store row 0 twice; when the store shifts later rows down as
        /// an ordered list does, this drops rows 0 and 1. It then inserts fresh rows at 0 and 1,
        /// writes 8 to the device, and refreshes the register table. The store changes before the
        /// device write, so an exception from the write leaves the store already showing the new
        /// choice.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSAC_En(object parameter) { ButtonChecked_VCNL36825T_AutoCalibrationView_PSAC_Dis = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSAC_En = "true"; VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(0); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(0); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSAC_Dis", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(1, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSAC_En", ButtonValue = "true" }); VCNL36825T_PS VCNL36825T_PS_Command = new VCNL36825T_PS(); VCNL36825T_PS_Command.VCNL36825T_SET_PS_AC(8); Update_RegisterDatabase_VCNL36825T(); }
        /// <summary>
        /// The other three period flags are cleared before this one is set, so the group ends with
        /// exactly one "true". Four removals at position 2, then inserts at 2, 3, 4 and 5, rebuild
        /// the group's rows with their names and indexes. The device receives 0.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSACPERIOD_3ms(object parameter) { ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_6ms = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_12ms = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_24ms = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_3ms = "true"; VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSACPERIOD_3ms", ButtonValue = "true" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSACPERIOD_6ms", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(4, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSACPERIOD_12ms", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(5, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSACPERIOD_24ms", ButtonValue = "false" }); VCNL36825T_PS VCNL36825T_PS_Command = new VCNL36825T_PS(); VCNL36825T_PS_Command.VCNL36825T_SET_PS_AC_PERIOD(0); Update_RegisterDatabase_VCNL36825T(); }
        /// <summary>
        /// Differs from the 3ms handler only in which row reads "true" (row 3, the 6ms flag) and in
        /// the value 64 sent to the device.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSACPERIOD_6ms(object parameter) { ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_3ms = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_12ms = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_24ms = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_6ms = "true"; VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSACPERIOD_3ms", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSACPERIOD_6ms", ButtonValue = "true" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(4, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSACPERIOD_12ms", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(5, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSACPERIOD_24ms", ButtonValue = "false" }); VCNL36825T_PS VCNL36825T_PS_Command = new VCNL36825T_PS(); VCNL36825T_PS_Command.VCNL36825T_SET_PS_AC_PERIOD(64); Update_RegisterDatabase_VCNL36825T(); }
        /// <summary>
        /// Row 4 reads "true" and the device receives 128. That is 64 more than the 6ms handler
        /// sends.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSACPERIOD_12ms(object parameter) { ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_3ms = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_6ms = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_24ms = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_12ms = "true"; VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSACPERIOD_3ms", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSACPERIOD_6ms", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(4, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSACPERIOD_12ms", ButtonValue = "true" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(5, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSACPERIOD_24ms", ButtonValue = "false" }); VCNL36825T_PS VCNL36825T_PS_Command = new VCNL36825T_PS(); VCNL36825T_PS_Command.VCNL36825T_SET_PS_AC_PERIOD(128); Update_RegisterDatabase_VCNL36825T(); }
        /// <summary>
        /// Row 5 reads "true" and the device receives 192. The values step by 64 from one period
        /// button to the next: 0, 64, 128, 192.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSACPERIOD_24ms(object parameter) { ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_3ms = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_6ms = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_12ms = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACPERIOD_24ms = "true"; VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSACPERIOD_3ms", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSACPERIOD_6ms", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(4, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSACPERIOD_12ms", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(5, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSACPERIOD_24ms", ButtonValue = "true" }); VCNL36825T_PS VCNL36825T_PS_Command = new VCNL36825T_PS(); VCNL36825T_PS_Command.VCNL36825T_SET_PS_AC_PERIOD(192); Update_RegisterDatabase_VCNL36825T(); }
        /// <summary>
        /// The count handlers rebuild rows 6 to 9 the same way. The removals must come before the
        /// inserts; with list-like insertion, inserting first would push the old rows down and
        /// leave eight rows for this group. The device receives 0.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSACNUM_1(object parameter) { ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_2 = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_4 = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_8 = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_1 = "true"; VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSACNUM_1", ButtonValue = "true" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSACNUM_2", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(8, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "PSACNUM_4", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(9, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "PSACNUM_8", ButtonValue = "false" }); VCNL36825T_PS VCNL36825T_PS_Command = new VCNL36825T_PS(); VCNL36825T_PS_Command.VCNL36825T_SET_PS_AC_NUM(0); Update_RegisterDatabase_VCNL36825T(); }
        /// <summary>
        /// Row 7 reads "true" and the device receives 16.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSACNUM_2(object parameter) { ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_1 = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_4 = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_8 = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_2 = "true"; VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSACNUM_1", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSACNUM_2", ButtonValue = "true" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(8, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "PSACNUM_4", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(9, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "PSACNUM_8", ButtonValue = "false" }); VCNL36825T_PS VCNL36825T_PS_Command = new VCNL36825T_PS(); VCNL36825T_PS_Command.VCNL36825T_SET_PS_AC_NUM(16); Update_RegisterDatabase_VCNL36825T(); }
        /// <summary>
        /// Row 8 reads "true" and the device receives 32.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSACNUM_4(object parameter) { ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_1 = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_2 = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_8 = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_4 = "true"; VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSACNUM_1", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSACNUM_2", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(8, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "PSACNUM_4", ButtonValue = "true" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(9, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "PSACNUM_8", ButtonValue = "false" }); VCNL36825T_PS VCNL36825T_PS_Command = new VCNL36825T_PS(); VCNL36825T_PS_Command.VCNL36825T_SET_PS_AC_NUM(32); Update_RegisterDatabase_VCNL36825T(); }
        /// <summary>
        /// Row 9 reads "true" and the device receives 48. The count values step by 16: 0, 16, 32,
        /// 48.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSACNUM_8(object parameter) { ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_1 = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_2 = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_4 = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACNUM_8 = "true"; VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSACNUM_1", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSACNUM_2", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(8, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "PSACNUM_4", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(9, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "PSACNUM_8", ButtonValue = "true" }); VCNL36825T_PS VCNL36825T_PS_Command = new VCNL36825T_PS(); VCNL36825T_PS_Command.VCNL36825T_SET_PS_AC_NUM(48); Update_RegisterDatabase_VCNL36825T(); }
        /// <summary>
        /// The interrupt handlers rebuild rows 10 and 11 with the same two-removal, two-insert
        /// pattern as PSAC. This handler writes 0 to the device.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSACINT_Dis(object parameter) { ButtonChecked_VCNL36825T_AutoCalibrationView_PSACINT_En = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACINT_Dis = "true"; VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(10); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(10); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(10, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "PSACINT_Dis", ButtonValue = "true" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(11, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 11, ButtonName = "PSACINT_En", ButtonValue = "false" }); VCNL36825T_PS VCNL36825T_PS_Command = new VCNL36825T_PS(); VCNL36825T_PS_Command.VCNL36825T_SET_PS_AC_INT(0); Update_RegisterDatabase_VCNL36825T(); }
        /// <summary>
        /// Mirror of the disable handler: row 11 reads "true" and the device receives 1.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSACINT_En(object parameter) { ButtonChecked_VCNL36825T_AutoCalibrationView_PSACINT_Dis = "false"; ButtonChecked_VCNL36825T_AutoCalibrationView_PSACINT_En = "true"; VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(10); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(10); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(10, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "PSACINT_Dis", ButtonValue = "false" }); VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(11, new VCNL36825T_SensorOnly_ButtonState_Database() { Index = 11, ButtonName = "PSACINT_En", ButtonValue = "true" }); VCNL36825T_PS VCNL36825T_PS_Command = new VCNL36825T_PS(); VCNL36825T_PS_Command.VCNL36825T_SET_PS_AC_INT(1); Update_RegisterDatabase_VCNL36825T(); }
        /// <summary>
        /// Runs a calibration as a fixed sequence of calls: VCNL36825T_SET_PS_AF(64),
        /// VCNL36825T_SET_PS_ON(3), VCNL36825T_SET_PS_CAL(128), VCNL36825T_SET_PS_ST(0), then
        /// VCNL36825T_GET_INT_FLAG with its result discarded, then VCNL36825T_SET_PS_AC_TRIG(4).
        /// Thread.Sleep blocks the calling thread for 250 ms between the trigger and the read of
        /// the calibration data. The reading replaces the text field and the register table is
        /// rebuilt. No flag or store row changes here.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSAC(object parameter) { VCNL36825T_PS  VCNL36825T_PS_Command = new VCNL36825T_PS(); VCNL36825T_PS_Command.VCNL36825T_SET_PS_AF(64); VCNL36825T_PS_Command.VCNL36825T_SET_PS_ON(3); VCNL36825T_PS_Command.VCNL36825T_SET_PS_CAL(128); VCNL36825T_PS_Command.VCNL36825T_SET_PS_ST(0); VCNL36825T_PS_Command.VCNL36825T_GET_INT_FLAG(); VCNL36825T_PS_Command.VCNL36825T_SET_PS_AC_TRIG(4); Thread.Sleep(250); Set_VCNL36825T_AutoCalibrationSettingsView_PSACDATA = VCNL36825T_PS_Command.VCNL36825T_GET_PS_AC_DATA().ToString("D"); Update_RegisterDatabase_VCNL36825T(); }

        /// <summary>
        /// Public, and called last by every option command and by the calibration command. Each
        /// call empties the register table and re-adds nine rows, Index 0 to 8, in the order they
        /// are read from the device.
        /// </summary>
        public void Update_RegisterDatabase_VCNL36825T()
        {
            // A new VCNL36825T_PS is created on each call. The single ushort is reused for every
            // read, and its value is copied into each row before the next read overwrites it.
            VCNL36825T_PS VCNL36825T_PS_Command = new VCNL36825T_PS(); ushort VCNL36825T_RegisterValue = 0;
            // ClearRegister runs before the first read, so if a read throws partway through, the
            // table holds only the rows added so far.
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister(); VCNL36825T_RegisterValue = VCNL36825T_PS_Command.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF1); VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database() { Index = 0, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1", RegisterValue = VCNL36825T_RegisterValue });
            VCNL36825T_RegisterValue = VCNL36825T_PS_Command.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF2); VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database() { Index = 1, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF2", RegisterValue = VCNL36825T_RegisterValue });
            VCNL36825T_RegisterValue = VCNL36825T_PS_Command.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF3); VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database() { Index = 2, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3", RegisterValue = VCNL36825T_RegisterValue });
            // The Index values are written out by hand and must stay consecutive and match the
            // order of the AddRegister calls.
            VCNL36825T_RegisterValue = VCNL36825T_PS_Command.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_THDL); VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database() { Index = 3, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = VCNL36825T_RegisterValue });
            VCNL36825T_RegisterValue = VCNL36825T_PS_Command.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_THDH); VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database() { Index = 4, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = VCNL36825T_RegisterValue });
            VCNL36825T_RegisterValue = VCNL36825T_PS_Command.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CANC); VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database() { Index = 5, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = VCNL36825T_RegisterValue });
            VCNL36825T_RegisterValue = VCNL36825T_PS_Command.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF4); VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database() { Index = 6, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF4", RegisterValue = VCNL36825T_RegisterValue });
            // The last two rows are read by numeric address instead of by a PS_Register_List
            // member. Their RegisterName labels are given only here.
            VCNL36825T_RegisterValue = VCNL36825T_PS_Command.VCNL36825T_READ_REG(0xF8); VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database() { Index = 7, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = VCNL36825T_RegisterValue });
            // Every row carries the same VCNL36825TSlaveAddress_Name text. Nothing in this method
            // selects a device by that text.
            VCNL36825T_RegisterValue = VCNL36825T_PS_Command.VCNL36825T_READ_REG(0xFB); VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database() { Index = 8, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_AC_DATA", RegisterValue = VCNL36825T_RegisterValue });
        }
    }
}
