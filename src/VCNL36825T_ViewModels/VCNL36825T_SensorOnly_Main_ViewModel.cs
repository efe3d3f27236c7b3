/*
 * Main window view model for a single proximity sensor at address 0x60. Its commands swap a
 * settings pane and a graph pane, and each swap constructs a fresh child view model. The graph and
 * reset commands also reset the device through the application library and read its registers back
 * into the register-view database. They then reset the stored button states and reseed the
 * measurement tables. A private flag alternates the settings pane between two basic-initialization
 * view model types on each reset. Construction itself runs the graph command, so opening the
 * window already resets the sensor and these database tables.
 */
using System.Windows.Input;
using VCNL36825T.VCNL36825T_SoftwareLibrary;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels
{
    /// <summary>
    /// Holds two content slots, a settings pane and a graph pane, both typed as the shared base
    /// class so any child view model can occupy either one.
    /// </summary>
    public class VCNL36825T_SensorOnly_Main_ViewModel : VCNL36825T_SensorOnly_ViewModelBase
    {
        #region "Global Declarations"

        // Database record objects
        VCNL36825T_SensorOnly_ButtonState_Database VCNL36825T_SensorOnly_ButtonState_db;
        /// <summary>
        /// Scratch record objects. Each insert below builds a new instance, stores it here and
        /// passes it to the matching static database manager, so a field only holds the last record
        /// written.
        /// </summary>
        VCNL36825T_SensorOnly_RegisterView_0x60_Database VCNL36825T_SensorOnly_RegisterView_0x60_db;
        VCNL36825T_SensorOnly_MeasurementData_0x60_Database VCNL36825T_SensorOnly_MeasurementData_0x60_db;

        // Declare variables
        private bool BasicInitializationStatus = true;

        #endregion

        /// <summary>
        /// Backing fields for the commands exposed read-only below; the constructor wraps the
        /// Execute_ handlers in ViewModelCommand instances.
        /// </summary>
        ICommand btn_Show_VCNL36825T_BasicInitialization_View, btn_Show_VCNL36825T_EmitterSettings_View, btn_Show_VCNL36825T_DetectorSettings_View, 
            btn_Show_VCNL36825T_MeasurementRateSettings_View, btn_Show_VCNL36825T_InterruptSettings_View, btn_Show_VCNL36825T_OffsetCancellationSettings_View, 
            btn_Show_VCNL36825T_SunlightCancellationSettings_View, btn_Show_VCNL36825T_AutoCalibrationSettings_View, btn_Show_VCNL36825T_Reset_View, 
            btn_Show_VCNL36825T_RegisterSettings_View, btn_Show_VCNL36825T_ProximityGraph_View, btn_Show_VCNL36825T_ProximityGraphAdvanced_View;
        #region "Command"

        /// <summary>
        /// Each command property returns its field, and nothing in this class reassigns those
        /// fields after construction, so the bound command instance stays the same for the view
        /// model's lifetime.
        /// </summary>
        public ICommand Show_VCNL36825T_BasicInitialization_View
        {
            get { return btn_Show_VCNL36825T_BasicInitialization_View; }
        }
        public ICommand Show_VCNL36825T_EmitterSettings_View
        {
            get { return btn_Show_VCNL36825T_EmitterSettings_View; }
        }
        public ICommand Show_VCNL36825T_DetectorSettings_View
        {
            get { return btn_Show_VCNL36825T_DetectorSettings_View; }
        }
        public ICommand Show_VCNL36825T_MeasurementRateSettings_View
        {
            get { return btn_Show_VCNL36825T_MeasurementRateSettings_View; }
        }
        public ICommand Show_VCNL36825T_InterruptSettings_View
        {
            get { return btn_Show_VCNL36825T_InterruptSettings_View; }
        }
        public ICommand Show_VCNL36825T_OffsetCancellationSettings_View
        {
            get { return btn_Show_VCNL36825T_OffsetCancellationSettings_View; }
        }
        public ICommand Show_VCNL36825T_SunlightCancellationSettings_View
        {
            get { return btn_Show_VCNL36825T_SunlightCancellationSettings_View; }
        }
        public ICommand Show_VCNL36825T_AutoCalibrationSettings_View
        {
            get { return btn_Show_VCNL36825T_AutoCalibrationSettings_View; }
        }
        /// <summary>
        /// The handler behind this command is Execute_Show_VCNL36825T_ResetSettings, which resets
        /// the device and databases rather than only switching panes.
        /// </summary>
        public ICommand Show_VCNL36825T_Reset_View
        {
            get { return btn_Show_VCNL36825T_Reset_View; }
        }
        public ICommand Show_VCNL36825T_RegisterSettings_View
        {
            get { return btn_Show_VCNL36825T_RegisterSettings_View; }
        }
        public ICommand Show_VCNL36825T_ProximityGraph_View
        {
            get { return btn_Show_VCNL36825T_ProximityGraph_View; }
        }
        public ICommand Show_VCNL36825T_ProximityGraphAdvanced_View
        {
            get { return btn_Show_VCNL36825T_ProximityGraphAdvanced_View; }
        }

        #endregion

        #region "Constructor"

        /// <summary>
        /// Creates the commands first, then calls two handlers directly to pick the default panes.
        /// Those calls reset the sensor and its database tables as a side effect of building the
        /// window.
        /// </summary>
        public VCNL36825T_SensorOnly_Main_ViewModel()
        {
            // Initialize commands
            btn_Show_VCNL36825T_BasicInitialization_View = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Show_VCNL36825T_BasicInitialization_View);
            btn_Show_VCNL36825T_EmitterSettings_View = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Show_VCNL36825T_EmitterSettings_View);
            btn_Show_VCNL36825T_DetectorSettings_View = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Show_VCNL36825T_DetectorSettings_View);
            btn_Show_VCNL36825T_MeasurementRateSettings_View = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Show_VCNL36825T_MeasurementRateSettings_View);
            btn_Show_VCNL36825T_InterruptSettings_View = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Show_VCNL36825T_InterruptSettings_View);
            btn_Show_VCNL36825T_OffsetCancellationSettings_View = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Show_VCNL36825T_OffsetCancellationSettings_View);
            btn_Show_VCNL36825T_SunlightCancellationSettings_View = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Show_VCNL36825T_SunlightCancellationSettings_View);
            btn_Show_VCNL36825T_AutoCalibrationSettings_View = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Show_VCNL36825T_AutoCalibrationSettings_View);
            btn_Show_VCNL36825T_Reset_View = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Show_VCNL36825T_ResetSettings);
            btn_Show_VCNL36825T_ProximityGraph_View = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Show_VCNL36825T_ProximityGraph_View);
            btn_Show_VCNL36825T_ProximityGraphAdvanced_View = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Show_VCNL36825T_ProximityGraphAdvanced_View);

            // Default page will be displayed when the GUI is opened
            Execute_Show_VCNL36825T_BasicInitialization_View(null);
            Execute_Show_VCNL36825T_ProximityGraph_View(null);

            // The default button status will be changed to "true" when the GUI is opened
            ButtonChecked_VCNL36825T_MainView_BasicInitialization_View = "true";
            ButtonChecked_VCNL36825T_MainView_NormalGraphView = "true";
        }

        #endregion

        #region "Data_Members"

        private VCNL36825T_SensorOnly_ViewModelBase _currentSensorSubsettingsView_VCNL36825T;
        /// <summary>
        /// Settings pane content. The setter calls OnPropertyChanged on every assignment without
        /// comparing values, so assigning a new view model always notifies the binding.
        /// </summary>
        public VCNL36825T_SensorOnly_ViewModelBase CurrentSensorSubsettingsView_VCNL36825T
        {
            get
            {
                return _currentSensorSubsettingsView_VCNL36825T;
            }

            set
            {
                _currentSensorSubsettingsView_VCNL36825T = value;
                OnPropertyChanged("CurrentSensorSubsettingsView_VCNL36825T");
            }
        }

        private VCNL36825T_SensorOnly_ViewModelBase _currentGraphView_VCNL36825T;
        /// <summary>
        /// Graph pane content, set by the two graph handlers and the reset handler. A new instance
        /// is made each time, so graph view model state is not carried across switches or resets.
        /// </summary>
        public VCNL36825T_SensorOnly_ViewModelBase CurrentGraphView_VCNL36825T
        {
            get
            {
                return _currentGraphView_VCNL36825T;
            }

            set
            {
                _currentGraphView_VCNL36825T = value;
                OnPropertyChanged("CurrentGraphView_VCNL36825T");
            }
        }

        private string _buttonChecked_VCNL36825T_MainView_BasicInitialization_View;
        /// <summary>
        /// Checked flags are strings, not bools, and this class only ever writes "true" to them.
        /// The setter notifies even when the value is unchanged, so writing "true" again still
        /// raises a change notification.
        /// </summary>
        public string ButtonChecked_VCNL36825T_MainView_BasicInitialization_View
        {
            get
            {
                return _buttonChecked_VCNL36825T_MainView_BasicInitialization_View;
            }

            set
            {
                _buttonChecked_VCNL36825T_MainView_BasicInitialization_View = value;
                OnPropertyChanged("ButtonChecked_VCNL36825T_MainView_BasicInitialization_View");
            }
        }

        private string _buttonChecked_VCNL36825T_MainView_EmitterSettings_View;
        /// <summary>
        /// Same string-flag pattern, for the emitter-settings button.
        /// </summary>
        public string ButtonChecked_VCNL36825T_MainView_EmitterSettings_View
        {
            get
            {
                return _buttonChecked_VCNL36825T_MainView_EmitterSettings_View;
            }

            set
            {
                _buttonChecked_VCNL36825T_MainView_EmitterSettings_View = value;
                OnPropertyChanged("ButtonChecked_VCNL36825T_MainView_EmitterSettings_View");
            }
        }

        private string _buttonChecked_VCNL36825T_MainView_NormalGraphView;
        /// <summary>
        /// Flags for the two graph buttons; the constructor and the reset handler set the normal
        /// one to "true".
        /// </summary>
        public string ButtonChecked_VCNL36825T_MainView_NormalGraphView
        {
            get
            {
                return _buttonChecked_VCNL36825T_MainView_NormalGraphView;
            }

            set
            {
                _buttonChecked_VCNL36825T_MainView_NormalGraphView = value;
                OnPropertyChanged("ButtonChecked_VCNL36825T_MainView_NormalGraphView");
            }
        }
        private string _buttonChecked_VCNL36825T_MainView_AdvancedGraphView;
        public string ButtonChecked_VCNL36825T_MainView_AdvancedGraphView
        {
            get
            {
                return _buttonChecked_VCNL36825T_MainView_AdvancedGraphView;
            }

            set
            {
                _buttonChecked_VCNL36825T_MainView_AdvancedGraphView = value;
                OnPropertyChanged("ButtonChecked_VCNL36825T_MainView_AdvancedGraphView");
            }
        }

        #endregion

        #region "Methods"

        #region "Main View Methods"

        /// <summary>
        /// Page handlers. Each replaces the settings pane with a newly constructed view model and
        /// ignores the command parameter. They touch neither the device, the databases nor the
        /// checked flags.
        /// </summary>
        private void Execute_Show_VCNL36825T_BasicInitialization_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36825T = new VCNL36825T_SensorOnly_BasicInitialization_ViewModel();
        }
        private void Execute_Show_VCNL36825T_EmitterSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36825T = new VCNL36825T_SensorOnly_EmitterSettings_ViewModel();
        }
        private void Execute_Show_VCNL36825T_DetectorSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36825T = new VCNL36825T_SensorOnly_DetectorSettings_ViewModel();
        }
        private void Execute_Show_VCNL36825T_MeasurementRateSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36825T = new VCNL36825T_SensorOnly_MeasurementRateSettings_ViewModel();
        }
        private void Execute_Show_VCNL36825T_InterruptSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36825T = new VCNL36825T_SensorOnly_InterruptSettings_ViewModel();
        }
        private void Execute_Show_VCNL36825T_OffsetCancellationSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36825T = new VCNL36825T_SensorOnly_OffsetCancellationSettings_ViewModel();
        }
        private void Execute_Show_VCNL36825T_SunlightCancellationSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36825T = new VCNL36825T_SensorOnly_SunlightCancellationSettings_ViewModel();
        }
        private void Execute_Show_VCNL36825T_AutoCalibrationSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36825T = new VCNL36825T_SensorOnly_AutoCalibrationSettings_ViewModel();
        }

        /// <summary>
        /// Switches to the normal graph and runs a full reset. The order is: new graph view model,
        /// device reset and register readback, settings pane swap, graph button-state write, and
        /// finally Reset_Graph_VCNL36825T to clear and reseed the measurement tables.
        /// </summary>
        private void Execute_Show_VCNL36825T_ProximityGraph_View(object obj)
        {
            // If else loop for default values
            CurrentGraphView_VCNL36825T = new VCNL36825T_SensorOnly_ProximityGraph_ViewModel();
            ButtonChecked_VCNL36825T_MainView_BasicInitialization_View = "true";

            Reset_VCNL36825T();
            // All three reset paths flip the flag, so consecutive resets alternate between the two
            // basic-initialization types. The same type is never placed in the settings pane by
            // two resets in a row.
            if (BasicInitializationStatus == true)
            {
                CurrentSensorSubsettingsView_VCNL36825T = new VCNL36825T_SensorOnly_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_VCNL36825T = new VCNL36825T_SensorOnly_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }

            // Written again after the settings pane has been replaced by the new view model.
            ButtonChecked_VCNL36825T_MainView_BasicInitialization_View = "true";

            // Removes the entry at index 0 before inserting the new one at the same index, with
            // ButtonName "ProximityGraph" and value "true".
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_db = new VCNL36825T_SensorOnly_ButtonState_Database()
            {
                Index = 0,
                ButtonName = "ProximityGraph",
                ButtonValue = "true"
            };
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, VCNL36825T_SensorOnly_ButtonState_db);

            // Runs last, after the button-state write, so the measurement tables are cleared and
            // reseeded at the end of the sequence.
            Reset_Graph_VCNL36825T();
        }
        /// <summary>
        /// Same sequence as the normal graph handler, but it installs the advanced graph view
        /// model. It writes the same ProximityGraph button-state record, with the same name and
        /// index.
        /// </summary>
        private void Execute_Show_VCNL36825T_ProximityGraphAdvanced_View(object obj)
        {
            // If else loop for basic initialization status
            CurrentGraphView_VCNL36825T = new VCNL36825T_SensorOnly_ProximityGraphAdvanced_ViewModel();
            ButtonChecked_VCNL36825T_MainView_BasicInitialization_View = "true";

            Reset_VCNL36825T();
            if (BasicInitializationStatus == true)
            {
                CurrentSensorSubsettingsView_VCNL36825T = new VCNL36825T_SensorOnly_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_VCNL36825T = new VCNL36825T_SensorOnly_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }

            ButtonChecked_VCNL36825T_MainView_BasicInitialization_View = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_db = new VCNL36825T_SensorOnly_ButtonState_Database()
            {
                Index = 0,
                ButtonName = "ProximityGraph",
                ButtonValue = "true"
            };
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, VCNL36825T_SensorOnly_ButtonState_db);

            Reset_Graph_VCNL36825T();
        }


        #endregion

        #region "Reset Methods"

        /// <summary>
        /// Resets the device and the settings pane in the same way as the graph handlers, then
        /// forces the normal graph and seeds the threshold tables. It does not call
        /// Reset_Graph_VCNL36825T, so the measurement, full-measurement and PS-settings tables keep
        /// their contents.
        /// </summary>
        private void Execute_Show_VCNL36825T_ResetSettings(object obj)
        {
            Reset_VCNL36825T();
            if (BasicInitializationStatus == true)
            {
                CurrentSensorSubsettingsView_VCNL36825T = new VCNL36825T_SensorOnly_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_VCNL36825T = new VCNL36825T_SensorOnly_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }

            // The graph pane always returns to the normal graph, even if the advanced graph was
            // shown before the reset.
            CurrentGraphView_VCNL36825T = new VCNL36825T_SensorOnly_ProximityGraph_ViewModel();
            ButtonChecked_VCNL36825T_MainView_BasicInitialization_View = "true";
            ButtonChecked_VCNL36825T_MainView_NormalGraphView = "true";

            // Insert VCNL36825T_SensorOnly_PSTHDLData to the database
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
            // Each threshold table is cleared, then given one row with status "Ready" and value 0.
            // Reset_Graph_VCNL36825T seeds these tables the same way.
            VCNL36825T_SensorOnly_MeasurementData_0x60_db = new VCNL36825T_SensorOnly_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36825T = "Ready",
                ProxDataSensor_0x60_VCNL36825T = 0
            };
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(VCNL36825T_SensorOnly_MeasurementData_0x60_db);


            // Insert VCNL36825T_SensorOnly_PSTHDHData to the database
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
            VCNL36825T_SensorOnly_MeasurementData_0x60_db = new VCNL36825T_SensorOnly_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36825T = "Ready",
                ProxDataSensor_0x60_VCNL36825T = 0
            };
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(VCNL36825T_SensorOnly_MeasurementData_0x60_db);

            // The reset button state is rebuilt as two rows: index 0 named "Reset_ViewModel" and
            // index 1 named "Reset_View", both "true". Removal at index 0 is issued twice before
            // the inserts.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_db = new VCNL36825T_SensorOnly_ButtonState_Database()
            {
                Index = 0,
                ButtonName = "Reset_ViewModel",
                ButtonValue = "true"
            };
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, VCNL36825T_SensorOnly_ButtonState_db);
            VCNL36825T_SensorOnly_ButtonState_db = new VCNL36825T_SensorOnly_ButtonState_Database()
            {
                Index = 1,
                ButtonName = "Reset_View",
                ButtonValue = "true"
            };
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, VCNL36825T_SensorOnly_ButtonState_db);
        }

        /// <summary>
        /// Shared by the graph and reset handlers. It clears the register-view table, resets the
        /// sensor through the application library, then reads seven registers back and stores each
        /// one as a row. The clear comes first so the table holds only rows from this reset.
        /// </summary>
        public void Reset_VCNL36825T()
        {
            // Create objects for PS class and Application_Library class
            VCNL36825T_PS VCNL36825T_PS = new VCNL36825T_PS();
            VCNL36825T_Application_Library VCNL36825T_Application_Library = new VCNL36825T_Application_Library();

            // Declare variables
            ushort VCNL36825T_RD_Reg_Byte = 0;

            // Clear register database
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();

            // Must run before the register reads below; reading first would store the
            // configuration from before the reset.
            VCNL36825T_Application_Library.Reset_VCNL36825T();

            // Sensor1

            // Read VCNL36825T_PS_Conf1 register and insert value to the database
            VCNL36825T_RD_Reg_Byte = VCNL36825T_PS.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF1);
            // Rows take indices 0 to 6 in read order: PS_CONF1, PS_CONF2, PS_CONF3, PS_THDL,
            // PS_THDH, PS_CANC, PS_CONF4. All carry the label "Sensor1 - 0x60". Each enum member
            // is cast to ushort to form the argument of the read call.
            VCNL36825T_SensorOnly_RegisterView_0x60_db = new VCNL36825T_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 0,
                VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF1",
                RegisterValue = VCNL36825T_RD_Reg_Byte
            };
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(VCNL36825T_SensorOnly_RegisterView_0x60_db);

            // Read VCNL36825T_PS_Conf2 register and insert value to the database
            VCNL36825T_RD_Reg_Byte = VCNL36825T_PS.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF2);
            VCNL36825T_SensorOnly_RegisterView_0x60_db = new VCNL36825T_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 1,
                VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF2",
                RegisterValue = VCNL36825T_RD_Reg_Byte
            };
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(VCNL36825T_SensorOnly_RegisterView_0x60_db);

            // Read VCNL36825T_PS_Conf3 register and insert value to the database
            VCNL36825T_RD_Reg_Byte = VCNL36825T_PS.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF3);
            VCNL36825T_SensorOnly_RegisterView_0x60_db = new VCNL36825T_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 2,
                VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3",
                RegisterValue = VCNL36825T_RD_Reg_Byte
            };
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(VCNL36825T_SensorOnly_RegisterView_0x60_db);

            // Read VCNL36825T_PS_THDL register and insert value to the database
            VCNL36825T_RD_Reg_Byte = VCNL36825T_PS.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_THDL);
            VCNL36825T_SensorOnly_RegisterView_0x60_db = new VCNL36825T_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 3,
                VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = VCNL36825T_RD_Reg_Byte
            };
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(VCNL36825T_SensorOnly_RegisterView_0x60_db);

            // Read VCNL36825T_PS_THDH register and insert value to the database
            VCNL36825T_RD_Reg_Byte = VCNL36825T_PS.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_THDH);
            VCNL36825T_SensorOnly_RegisterView_0x60_db = new VCNL36825T_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 4,
                VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = VCNL36825T_RD_Reg_Byte
            };
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(VCNL36825T_SensorOnly_RegisterView_0x60_db);

            // Read VCNL36825T_PS_CANC register and insert value to the database
            VCNL36825T_RD_Reg_Byte = VCNL36825T_PS.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CANC);
            VCNL36825T_SensorOnly_RegisterView_0x60_db = new VCNL36825T_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 5,
                VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = VCNL36825T_RD_Reg_Byte
            };
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(VCNL36825T_SensorOnly_RegisterView_0x60_db);

            // Read VCNL36825T_PS_Conf4 register and insert value to the database
            VCNL36825T_RD_Reg_Byte = VCNL36825T_PS.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF4);
            // PS_CONF4 is read last, after PS_CANC, so it gets index 6 and is not grouped with the
            // other CONF rows.
            VCNL36825T_SensorOnly_RegisterView_0x60_db = new VCNL36825T_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 6,
                VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF4",
                RegisterValue = VCNL36825T_RD_Reg_Byte
            };
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(VCNL36825T_SensorOnly_RegisterView_0x60_db);


            // Reset sensor settings buttons to default status
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.ResetBasicInitializationButtonState();
            // After the register rows are stored, the stored button states of the settings pages
            // listed here are reset: basic initialization, emitter, detector, interrupt,
            // measurement rate, sunlight cancellation and auto calibration.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.ResetEmitterSettingsButtonState();
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.ResetDetectorSettingsButtonState();
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.ResetInterruptSettingsButtonState();
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.ResetMeasurementRateSettingsButtonState();
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.ResetSunlightCancellationSettingsButtonState();
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.ResetAutoCalibrationSettingsButtonState();
        }
        /// <summary>
        /// Resets graph data. The measurement table is cleared and reseeded with one row whose
        /// measurement number and proximity value are both 0. The full-measurement and PS-settings
        /// full-measurement tables are left empty, and each threshold table gets one "Ready" row
        /// with value 0.
        /// </summary>
        public void Reset_Graph_VCNL36825T()
        {
            // Clear measurement database
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();

            // Insert VCNL36825T_MeasurementData table default values to the database
            VCNL36825T_SensorOnly_MeasurementData_0x60_db = new VCNL36825T_SensorOnly_MeasurementData_0x60_Database()
            {
                ProxDataSensor_0x60_VCNL36825T = 0,
                MeasurementNumber_0x60_VCNL36825T = 0
            };
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(VCNL36825T_SensorOnly_MeasurementData_0x60_db);

            // Clear VCNL36825T_MeasurementData_0x60_SensorData table
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();

            // Clear VCNL36825T_PSSettingsFullMeasurementData table
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();

            // Clear and insert VCNL36825T_SensorOnly_PSTHDLData to the database
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
            VCNL36825T_SensorOnly_MeasurementData_0x60_db = new VCNL36825T_SensorOnly_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36825T = "Ready",
                ProxDataSensor_0x60_VCNL36825T = 0
            };
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(VCNL36825T_SensorOnly_MeasurementData_0x60_db);

            // Clear and insert VCNL36825T_SensorOnly_PSTHDHData to the database
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
            VCNL36825T_SensorOnly_MeasurementData_0x60_db = new VCNL36825T_SensorOnly_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36825T = "Ready",
                ProxDataSensor_0x60_VCNL36825T = 0
            };
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(VCNL36825T_SensorOnly_MeasurementData_0x60_db);
        }

        #endregion

        #endregion
    }
}
