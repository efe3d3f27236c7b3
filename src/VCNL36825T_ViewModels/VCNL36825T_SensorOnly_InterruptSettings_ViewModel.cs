/*
 * Backs the interrupt-settings page for a VCNL36825T sensor at slave address 0x60. Each bound
 * command does four things in order: it updates a set of "true"/"false" string flags that drive
 * the page's toggle buttons, rewrites the matching slots in the persisted button-state list,
 * writes one setting to the sensor through a new VCNL36825T_PS object, and refreshes the register
 * table by reading nine registers back. The constructor rebuilds the page from stored state,
 * reading button flags by fixed list position and the two threshold boxes from their own stores.
 * The threshold command parses both boxes as 16-bit unsigned values and stops at the first bad
 * one. Only after both succeed does it write them to the sensor and store them marked "Ready", so
 * the next construction shows them again.
 */
using System;
using System.Windows.Input;
using System.Collections.ObjectModel;

using VCNL36825T.VCNL36825T_SoftwareLibrary;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels
{
    /// <summary>
    /// Every toggle button's checked state is held as the text "true" or "false" rather than a
    /// bool. The same strings then go straight into the ButtonValue field of the stored records and
    /// come back unchanged on load. OnPropertyChanged is inherited from the base view model.
    /// </summary>
    public class VCNL36825T_SensorOnly_InterruptSettings_ViewModel : VCNL36825T_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Used only to build the "Sensor1 - 0x60" label in the register table. It is never passed
        /// to VCNL36825T_PS, so changing it alters the label text but not which device the reads
        /// and writes reach.
        /// </summary>
        byte SelectedSlaveAddress_VCNL36825T = 0x60;

        /// <summary>
        /// Threshold values as read from the two stores. They are used only inside the constructor
        /// to fill the text boxes, and nothing later reads them again.
        /// </summary>
        ushort PSTHDLData_0x60_VCNL36825T;
        ushort PSTHDHData_0x60_VCNL36825T;

        /// <summary>
        /// Ready markers read alongside the thresholds. Only the exact text "Ready" counts as a
        /// stored value.
        /// </summary>
        string PSTHDLDataReady_0x60_VCNL36825T;
        string PSTHDHDataReady_0x60_VCNL36825T;

        /// <summary>
        /// Snapshot of the stored button states taken once in the constructor. Later commands write
        /// to the store directly and never update this collection, so it goes stale after the first
        /// click.
        /// </summary>
        ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> InterruptSettingsButtonState_VCNL36825T { get; set; }
        /// <summary>
        /// Reused for both threshold reads in the constructor, so after construction it holds only
        /// the PSTHDH result.
        /// </summary>
        ObservableCollection<VCNL36825T_SensorOnly_MeasurementData_0x60_Database> ProxDatabase_0x60_VCNL36825T { get; set; }

        // Define commands to be bound between GUI and backend
        public ICommand Set_VCNL36825T_PSINT_Dis { get; }
        /// <summary>
        /// Each command runs one Execute_ method below. The commands form groups that act like
        /// radio buttons: choosing one sets the rest of its group to "false". The groups are
        /// interrupt mode (four choices), persistence (four), smart persistence (two) and SP
        /// interrupt (two).
        /// </summary>
        public ICommand Set_VCNL36825T_PSINT_Logic { get; } 
        public ICommand Set_VCNL36825T_PSINT_FirstHigh { get; }
        public ICommand Set_VCNL36825T_PSINT_HighLow { get; } 
        public ICommand Set_VCNL36825T_PSPERS_1 { get; } 
        public ICommand Set_VCNL36825T_PSPERS_2 { get; } 
        public ICommand Set_VCNL36825T_PSPERS_3 { get; } 
        public ICommand Set_VCNL36825T_PSPERS_4 { get; } 
        public ICommand Set_VCNL36825T_PSSMARTPERS_Dis { get; } 
        public ICommand Set_VCNL36825T_PSSMARTPERS_En { get; } 
        public ICommand Set_VCNL36825T_PSSPINT_Dis { get; } 
        public ICommand Set_VCNL36825T_PSSPINT_En { get; } 
        public ICommand Set_VCNL36825T_PSTHDL_PSTHDH { get; } 

        // Backend - constructor - initialize command to actions
        public VCNL36825T_SensorOnly_InterruptSettings_ViewModel()
        {
            // Commands are created before any stored state is loaded. Each property assignment
            // further down raises a change notification, and those notifications are harmless at
            // this point.
            Set_VCNL36825T_PSINT_Dis = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSINT_Dis);
            Set_VCNL36825T_PSINT_Logic = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSINT_Logic);
            Set_VCNL36825T_PSINT_FirstHigh = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSINT_FirstHigh);
            Set_VCNL36825T_PSINT_HighLow = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSINT_HighLow);
            Set_VCNL36825T_PSPERS_1 = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSPERS_1);
            Set_VCNL36825T_PSPERS_2 = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSPERS_2);
            Set_VCNL36825T_PSPERS_3 = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSPERS_3);
            Set_VCNL36825T_PSPERS_4 = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSPERS_4);
            Set_VCNL36825T_PSSMARTPERS_Dis = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSSMARTPERS_Dis);
            Set_VCNL36825T_PSSMARTPERS_En = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSSMARTPERS_En);
            Set_VCNL36825T_PSSPINT_Dis = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSSPINT_Dis);
            Set_VCNL36825T_PSSPINT_En = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSSPINT_En);
            Set_VCNL36825T_PSTHDL_PSTHDH = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSTHDL_PSTHDH);

            // Check database and load any stored data --------------------------------------------------------

            // --------------------------------------------
            // Prox_Database_0x60
            ProxDatabase_0x60_VCNL36825T = VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDLData();

            // Index 0 is read directly, so the PSTHDL store must hold at least one record when the
            // page is built; an empty collection makes the indexer throw
            // ArgumentOutOfRangeException. After its first successful run, the threshold command
            // keeps exactly one record here.
            PSTHDLData_0x60_VCNL36825T = ProxDatabase_0x60_VCNL36825T[0].ProxDataSensor_0x60_VCNL36825T;
            PSTHDLDataReady_0x60_VCNL36825T = ProxDatabase_0x60_VCNL36825T[0].ProxDataReady_0x60_VCNL36825T;

            // The comparison is exact and case-sensitive. When the marker is anything else, the
            // box stays null, and the threshold command later treats null as 0 and rewrites the
            // box to "0".
            if (PSTHDLDataReady_0x60_VCNL36825T == "Ready")
            {
                Set_VCNL36825T_InterruptSettingsView_PSTHDL = PSTHDLData_0x60_VCNL36825T.ToString();
            }

            // Same pattern as PSTHDL, but against the separate PSTHDH store. This overwrites the
            // collection field that held the PSTHDL result.
            ProxDatabase_0x60_VCNL36825T = VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDHData();

            PSTHDHData_0x60_VCNL36825T = ProxDatabase_0x60_VCNL36825T[0].ProxDataSensor_0x60_VCNL36825T;
            PSTHDHDataReady_0x60_VCNL36825T = ProxDatabase_0x60_VCNL36825T[0].ProxDataReady_0x60_VCNL36825T;

            if (PSTHDHDataReady_0x60_VCNL36825T == "Ready")
            {
                Set_VCNL36825T_InterruptSettingsView_PSTHDH = PSTHDHData_0x60_VCNL36825T.ToString();
            }
            // --------------------------------------------

            InterruptSettingsButtonState_VCNL36825T = VCNL36825T_SensorOnly_ButtonState_DatabaseManager.GetInterruptSettingsButtonState();

            // The list must hold at least 12 entries or a read here throws. Only position matters:
            // the ButtonName stored in each record is never checked, so an entry in the wrong slot
            // lights the wrong button.
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_Dis = InterruptSettingsButtonState_VCNL36825T[0].ButtonValue;
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_Logic = InterruptSettingsButtonState_VCNL36825T[1].ButtonValue;
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_FirstHigh = InterruptSettingsButtonState_VCNL36825T[2].ButtonValue;
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_HighLow = InterruptSettingsButtonState_VCNL36825T[3].ButtonValue;
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_1 = InterruptSettingsButtonState_VCNL36825T[4].ButtonValue;
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_2 = InterruptSettingsButtonState_VCNL36825T[5].ButtonValue;
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_3 = InterruptSettingsButtonState_VCNL36825T[6].ButtonValue;
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_4 = InterruptSettingsButtonState_VCNL36825T[7].ButtonValue;
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSSMARTPERS_Dis = InterruptSettingsButtonState_VCNL36825T[8].ButtonValue;
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSSMARTPERS_En = InterruptSettingsButtonState_VCNL36825T[9].ButtonValue;
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSSPINT_Dis = InterruptSettingsButtonState_VCNL36825T[10].ButtonValue;
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSSPINT_En = InterruptSettingsButtonState_VCNL36825T[11].ButtonValue;
        }

        // Button checked - define properties to be bound between GUI and backend
        string _buttonChecked_VCNL36825T_InterruptSettingsView_PSINT_Dis;
        /// <summary>
        /// Every setter assigns the value and raises OnPropertyChanged with its own property name,
        /// even when the value is unchanged. That name string must match the property exactly, or
        /// the bound control does not refresh. All the properties below follow this pattern.
        /// </summary>
        public string ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_Dis
        {
            get { return _buttonChecked_VCNL36825T_InterruptSettingsView_PSINT_Dis; }
            set
            {
                _buttonChecked_VCNL36825T_InterruptSettingsView_PSINT_Dis = value;
                OnPropertyChanged("ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_Dis");
            }
        }

        string _buttonChecked_VCNL36825T_InterruptSettingsView_PSINT_Logic;
        public string ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_Logic
        {
            get { return _buttonChecked_VCNL36825T_InterruptSettingsView_PSINT_Logic; }
            set
            {
                _buttonChecked_VCNL36825T_InterruptSettingsView_PSINT_Logic = value;
                OnPropertyChanged("ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_Logic");
            }
        }

        string _buttonChecked_VCNL36825T_InterruptSettingsView_PSINT_FirstHigh;
        public string ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_FirstHigh
        {
            get { return _buttonChecked_VCNL36825T_InterruptSettingsView_PSINT_FirstHigh; }
            set
            {
                _buttonChecked_VCNL36825T_InterruptSettingsView_PSINT_FirstHigh = value;
                OnPropertyChanged("ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_FirstHigh");
            }
        }

        string _buttonChecked_VCNL36825T_InterruptSettingsView_PSINT_HighLow;
        public string ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_HighLow
        {
            get { return _buttonChecked_VCNL36825T_InterruptSettingsView_PSINT_HighLow; }
            set
            {
                _buttonChecked_VCNL36825T_InterruptSettingsView_PSINT_HighLow = value;
                OnPropertyChanged("ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_HighLow");
            }
        }

        string _buttonChecked_VCNL36825T_InterruptSettingsView_PSPERS_1;
        public string ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_1
        {
            get { return _buttonChecked_VCNL36825T_InterruptSettingsView_PSPERS_1; }
            set
            {
                _buttonChecked_VCNL36825T_InterruptSettingsView_PSPERS_1 = value;
                OnPropertyChanged("ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_1");
            }
        }

        string _buttonChecked_VCNL36825T_InterruptSettingsView_PSPERS_2;
        public string ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_2
        {
            get { return _buttonChecked_VCNL36825T_InterruptSettingsView_PSPERS_2; }
            set
            {
                _buttonChecked_VCNL36825T_InterruptSettingsView_PSPERS_2 = value;
                OnPropertyChanged("ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_2");
            }
        }

        string _buttonChecked_VCNL36825T_InterruptSettingsView_PSPERS_3;
        public string ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_3
        {
            get { return _buttonChecked_VCNL36825T_InterruptSettingsView_PSPERS_3; }
            set
            {
                _buttonChecked_VCNL36825T_InterruptSettingsView_PSPERS_3 = value;
                OnPropertyChanged("ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_3");
            }
        }

        string _buttonChecked_VCNL36825T_InterruptSettingsView_PSPERS_4;
        public string ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_4
        {
            get { return _buttonChecked_VCNL36825T_InterruptSettingsView_PSPERS_4; }
            set
            {
                _buttonChecked_VCNL36825T_InterruptSettingsView_PSPERS_4 = value;
                OnPropertyChanged("ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_4");
            }
        }

        string _buttonChecked_VCNL36825T_InterruptSettingsView_PSSMARTPERS_Dis;
        public string ButtonChecked_VCNL36825T_InterruptSettingsView_PSSMARTPERS_Dis
        {
            get { return _buttonChecked_VCNL36825T_InterruptSettingsView_PSSMARTPERS_Dis; }
            set
            {
                _buttonChecked_VCNL36825T_InterruptSettingsView_PSSMARTPERS_Dis = value;
                OnPropertyChanged("ButtonChecked_VCNL36825T_InterruptSettingsView_PSSMARTPERS_Dis");
            }
        }

        string _buttonChecked_VCNL36825T_InterruptSettingsView_PSSMARTPERS_En;
        public string ButtonChecked_VCNL36825T_InterruptSettingsView_PSSMARTPERS_En
        {
            get { return _buttonChecked_VCNL36825T_InterruptSettingsView_PSSMARTPERS_En; }
            set
            {
                _buttonChecked_VCNL36825T_InterruptSettingsView_PSSMARTPERS_En = value;
                OnPropertyChanged("ButtonChecked_VCNL36825T_InterruptSettingsView_PSSMARTPERS_En");
            }
        }

        string _buttonChecked_VCNL36825T_InterruptSettingsView_PSSPINT_Dis;
        public string ButtonChecked_VCNL36825T_InterruptSettingsView_PSSPINT_Dis
        {
            get { return _buttonChecked_VCNL36825T_InterruptSettingsView_PSSPINT_Dis; }
            set
            {
                _buttonChecked_VCNL36825T_InterruptSettingsView_PSSPINT_Dis = value;
                OnPropertyChanged("ButtonChecked_VCNL36825T_InterruptSettingsView_PSSPINT_Dis");
            }
        }

        string _buttonChecked_VCNL36825T_InterruptSettingsView_PSSPINT_En;
        public string ButtonChecked_VCNL36825T_InterruptSettingsView_PSSPINT_En
        {
            get { return _buttonChecked_VCNL36825T_InterruptSettingsView_PSSPINT_En; }
            set
            {
                _buttonChecked_VCNL36825T_InterruptSettingsView_PSSPINT_En = value;
                OnPropertyChanged("ButtonChecked_VCNL36825T_InterruptSettingsView_PSSPINT_En");
            }
        }

        /// <summary>
        /// Raw text of the low-threshold box. It is parsed only when the threshold command runs, so
        /// any text can sit here until then without an error being shown.
        /// </summary>
        string _set_VCNL36825T_InterruptSettingsView_PSTHDL;
        public string Set_VCNL36825T_InterruptSettingsView_PSTHDL
        {
            get { return _set_VCNL36825T_InterruptSettingsView_PSTHDL; }
            set
            {
                _set_VCNL36825T_InterruptSettingsView_PSTHDL = value;
                OnPropertyChanged("Set_VCNL36825T_InterruptSettingsView_PSTHDL");
            }
        }

        string _set_VCNL36825T_InterruptSettingsView_PSTHDH;
        public string Set_VCNL36825T_InterruptSettingsView_PSTHDH
        {
            get { return _set_VCNL36825T_InterruptSettingsView_PSTHDH; }
            set
            {
                _set_VCNL36825T_InterruptSettingsView_PSTHDH = value;
                OnPropertyChanged("Set_VCNL36825T_InterruptSettingsView_PSTHDH");
            }
        }

        /// <summary>
        /// Error label for the high threshold. A failed parse sets it to "Invalid characters", and
        /// a successful parse of the high box clears it to an empty string.
        /// </summary>
        string _set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDH_Label;
        public string Set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDH_Label
        {
            get { return _set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDH_Label; }
            set
            {
                _set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDH_Label = value;
                OnPropertyChanged("Set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDH_Label");
            }
        }

        /// <summary>
        /// Error label for the low threshold, set and cleared the same way by the low-box parse.
        /// </summary>
        string _set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDL_Label;
        public string Set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDL_Label
        {
            get { return _set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDL_Label; }
            set
            {
                _set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDL_Label = value;
                OnPropertyChanged("Set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDL_Label");
            }
        }

        // Backend - execute commands
        void Execute_Set_VCNL36825T_PSINT_Dis(object parameter)
        {
            // The other flags in the group are cleared before the chosen one is set. If one button
            // was checked before, two flags are never "true" at the same moment.
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_Logic = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_FirstHigh = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_HighLow = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_Dis = "true";

            // Four removals at the same position are followed by four inserts at ascending
            // positions, so the list length does not change. For a list that shifts entries on
            // remove and insert, this puts the group back at slots 0 to 3 in order. Changing the
            // number of either call shifts every later group and breaks the constructor's
            // positional reads.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);

            // The stored values mirror the flags just set, so reopening the page shows the same
            // choice.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSINT_Dis", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSINT_Logic", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSINT_FirstHigh", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSINT_HighLow", ButtonValue = "false" });

            // A fresh VCNL36825T_PS object is made for each command; the view model keeps no
            // sensor object between calls.
            VCNL36825T_PS VCNL36825T_PS_OBJ = new VCNL36825T_PS();

            // Across the four interrupt-mode commands the values passed are 0, 4, 8 and 12, which
            // is the button's position in the group (0 to 3) times 4.
            VCNL36825T_PS_OBJ.VCNL36825T_SET_PS_INT(0);
            // The register table is refreshed only after the write, so it shows what the sensor
            // reports once the change has been made.
            Update_RegisterDatabase_VCNL36825T();
        }

        /// <summary>
        /// Same sequence as PSINT_Dis, but slot 1 is stored as "true" and 4 (position 1 × 4) is
        /// written.
        /// </summary>
        void Execute_Set_VCNL36825T_PSINT_Logic(object parameter)
        {
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_Dis = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_FirstHigh = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_HighLow = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_Logic = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSINT_Dis", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSINT_Logic", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSINT_FirstHigh", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSINT_HighLow", ButtonValue = "false" });
            
            VCNL36825T_PS VCNL36825T_PS_OBJ = new VCNL36825T_PS();
            // Position 1 in the group, so 1 × 4 = 4.
            VCNL36825T_PS_OBJ.VCNL36825T_SET_PS_INT(4);
            Update_RegisterDatabase_VCNL36825T();
        }

        /// <summary>
        /// Same sequence, but slot 2 is stored as "true" and 8 is written.
        /// </summary>
        void Execute_Set_VCNL36825T_PSINT_FirstHigh(object parameter)
        {
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_Dis = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_Logic = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_HighLow = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_FirstHigh = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSINT_Dis", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSINT_Logic", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSINT_FirstHigh", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSINT_HighLow", ButtonValue = "false" });
            
            VCNL36825T_PS VCNL36825T_PS_OBJ = new VCNL36825T_PS();
            // Position 2 in the group, so 2 × 4 = 8.
            VCNL36825T_PS_OBJ.VCNL36825T_SET_PS_INT(8);
            Update_RegisterDatabase_VCNL36825T();
        }

        /// <summary>
        /// Same sequence, but slot 3 is stored as "true" and 12 is written.
        /// </summary>
        void Execute_Set_VCNL36825T_PSINT_HighLow(object parameter)
        {
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_Dis = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_Logic = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_FirstHigh = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSINT_HighLow = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSINT_Dis", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSINT_Logic", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSINT_FirstHigh", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSINT_HighLow", ButtonValue = "true" });

            VCNL36825T_PS VCNL36825T_PS_OBJ = new VCNL36825T_PS();
            // Position 3 in the group, so 3 × 4 = 12.
            VCNL36825T_PS_OBJ.VCNL36825T_SET_PS_INT(12);
            Update_RegisterDatabase_VCNL36825T();
        }

        /// <summary>
        /// The persistence group owns slots 4 to 7. Its removals start at 4 rather than 0, which
        /// leaves the interrupt-mode entries at 0 to 3 untouched.
        /// </summary>
        void Execute_Set_VCNL36825T_PSPERS_1(object parameter)
        {
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_2 = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_3 = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_4 = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_1 = "true";

            // Four removals at slot 4 followed by inserts at 4, 5, 6 and 7 keep the list at the
            // same length, as in the interrupt-mode group.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);

            // Index in each new record matches the insert position, so the stored Index and the
            // list position agree.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSPERS_1", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSPERS_2", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSPERS_3", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSPERS_4", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PS_OBJ = new VCNL36825T_PS();
            // Across the four persistence commands the values passed are 0, 16, 32 and 48, which
            // is the button's position in the group (0 to 3) times 16.
            VCNL36825T_PS_OBJ.VCNL36825T_SET_PS_PERS(0);
            Update_RegisterDatabase_VCNL36825T();
        }

        void Execute_Set_VCNL36825T_PSPERS_2(object parameter)
        {
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_1 = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_3 = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_4 = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_2 = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSPERS_1", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSPERS_2", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSPERS_3", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSPERS_4", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PS_OBJ = new VCNL36825T_PS();
            // Position 1 in the group, so 1 × 16 = 16.
            VCNL36825T_PS_OBJ.VCNL36825T_SET_PS_PERS(16);
            Update_RegisterDatabase_VCNL36825T();
        }

        void Execute_Set_VCNL36825T_PSPERS_3(object parameter)
        {
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_1 = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_2 = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_4 = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_3 = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSPERS_1", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSPERS_2", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSPERS_3", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSPERS_4", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PS_OBJ = new VCNL36825T_PS();
            // Position 2 in the group, so 2 × 16 = 32.
            VCNL36825T_PS_OBJ.VCNL36825T_SET_PS_PERS(32);
            Update_RegisterDatabase_VCNL36825T();
        }

        void Execute_Set_VCNL36825T_PSPERS_4(object parameter)
        {
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_1 = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_2 = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_3 = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSPERS_4 = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSPERS_1", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSPERS_2", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSPERS_3", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSPERS_4", ButtonValue = "true" });

            VCNL36825T_PS VCNL36825T_PS_OBJ = new VCNL36825T_PS();
            // Position 3 in the group, so 3 × 16 = 48.
            VCNL36825T_PS_OBJ.VCNL36825T_SET_PS_PERS(48);
            Update_RegisterDatabase_VCNL36825T();
        }

        /// <summary>
        /// A two-slot group using the same remove-then-insert pattern on slots 8 and 9. It makes
        /// two calls of each kind so the list count stays the same.
        /// </summary>
        void Execute_Set_VCNL36825T_PSSMARTPERS_Dis(object parameter)
        {
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSSMARTPERS_En = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSSMARTPERS_Dis = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(8);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(8);
            
            // These records store the command's full name as ButtonName, unlike the interrupt and
            // persistence records. The constructor reads by position only, so the name difference
            // has no effect on loading.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(8, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "Set_VCNL36825T_PSSMARTPERS_Dis", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(9, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 9, ButtonName = "Set_VCNL36825T_PSSMARTPERS_En", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PS_OBJ = new VCNL36825T_PS();
            // The two smart-persistence commands pass 0 and 2.
            VCNL36825T_PS_OBJ.VCNL36825T_SET_PS_SMART_PERS(0);
            Update_RegisterDatabase_VCNL36825T();
        }

        /// <summary>
        /// Mirror of PSSMARTPERS_Dis: slot 9 is stored as "true" and 2 is written.
        /// </summary>
        void Execute_Set_VCNL36825T_PSSMARTPERS_En(object parameter)
        {
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSSMARTPERS_Dis = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSSMARTPERS_En = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(8);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(8);
            
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(8, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "Set_VCNL36825T_PSSMARTPERS_Dis", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(9, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 9, ButtonName = "Set_VCNL36825T_PSSMARTPERS_En", ButtonValue = "true" });

            VCNL36825T_PS VCNL36825T_PS_OBJ = new VCNL36825T_PS();
            VCNL36825T_PS_OBJ.VCNL36825T_SET_PS_SMART_PERS(2);
            Update_RegisterDatabase_VCNL36825T();
        }

        /// <summary>
        /// A two-slot group on slots 10 and 11, with the same paired removals and inserts as the
        /// smart-persistence group.
        /// </summary>
        void Execute_Set_VCNL36825T_PSSPINT_Dis(object parameter)
        {
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSSPINT_En = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSSPINT_Dis = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(10);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(10);
            
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(10, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 10, ButtonName = "Set_VCNL36825T_PSSPINT_Dis", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(11, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 11, ButtonName = "Set_VCNL36825T_PSSPINT_En", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PS_OBJ = new VCNL36825T_PS();
            // The two SP-interrupt commands pass 0 and 4.
            VCNL36825T_PS_OBJ.VCNL36825T_SET_PS_SP_INT(0);
            Update_RegisterDatabase_VCNL36825T();
        }

        /// <summary>
        /// Mirror of PSSPINT_Dis: slot 11 is stored as "true" and 4 is written.
        /// </summary>
        void Execute_Set_VCNL36825T_PSSPINT_En(object parameter)
        {
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSSPINT_Dis = "false";
            ButtonChecked_VCNL36825T_InterruptSettingsView_PSSPINT_En = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(10);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(10);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(10, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 10, ButtonName = "Set_VCNL36825T_PSSPINT_Dis", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(11, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 11, ButtonName = "Set_VCNL36825T_PSSPINT_En", ButtonValue = "true" });

            VCNL36825T_PS VCNL36825T_PS_OBJ = new VCNL36825T_PS();
            VCNL36825T_PS_OBJ.VCNL36825T_SET_PS_SP_INT(4);
            Update_RegisterDatabase_VCNL36825T();
        }

        /// <summary>
        /// Both boxes are validated before the sensor is touched. A bad value in either box leaves
        /// both sensor thresholds, both stores and the register table as they were.
        /// </summary>
        void Execute_Set_VCNL36825T_PSTHDL_PSTHDH(object parameter)
        {
            // This initial "00" is always overwritten by the box text before it is used.
            string tmpStr = "00";
            ushort PSTHDLData_VCNL36825T = 0;
            ushort PSTHDHData_VCNL36825T = 0;

            // PSTHDL -----------------------------------------------------------------------

            tmpStr = Set_VCNL36825T_InterruptSettingsView_PSTHDL;
            // An empty or never filled box is treated as 0, and the box is rewritten to "0" so the
            // text shown matches the value sent.
            if (string.IsNullOrEmpty(tmpStr))
            {
                tmpStr = "0";
                Set_VCNL36825T_InterruptSettingsView_PSTHDL = "0";
            }

            // UInt16.Parse uses the current culture with the default integer style. Surrounding
            // spaces are accepted, so " 12 " gives 12, while "12.5" or "0x10" throws
            // FormatException. Accepted values run from 0 to 65535.
            try
            {
                PSTHDLData_VCNL36825T = UInt16.Parse(tmpStr);
                Set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDL_Label = "";
            }
            catch (FormatException)
            {
                // Returning here means the high box and its label are not examined on this run.
                // Its label keeps whatever text it had before.
                Set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDL_Label = "Invalid characters";
                return;
            }
            catch (OverflowException)
            {
                // Values outside 0 to 65535, such as "70000" or "-1", raise OverflowException.
                // They get the same message as bad characters.
                Set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDL_Label = "Invalid characters";
                return;
            }

            // PSTHDH -----------------------------------------------------------------------

            tmpStr = Set_VCNL36825T_InterruptSettingsView_PSTHDH;
            // Same handling as the low threshold. This point is reached only if the low box
            // parsed.
            if (string.IsNullOrEmpty(tmpStr))
            {
                tmpStr = "0";
                Set_VCNL36825T_InterruptSettingsView_PSTHDH = "0";
            }

            // Same parse rules as the low box, checked against the same 0 to 65535 range.
            try
            {
                PSTHDHData_VCNL36825T = UInt16.Parse(tmpStr);
                Set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDH_Label = "";
            }
            catch (FormatException)
            {
                // The low threshold's error label was already cleared above, so after this failure
                // only the high label shows an error.
                Set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDH_Label = "Invalid characters";
                return;
            }
            catch (OverflowException)
            {
                Set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDH_Label = "Invalid characters";
                return;
            }

            // ----------------------------------------------------------------------------

            VCNL36825T_PS VCNL36825T_PS_OBJ = new VCNL36825T_PS();
            // Both writes happen only after both values have parsed. Low is written before high.
            VCNL36825T_PS_OBJ.VCNL36825T_SET_PS_THDL(PSTHDLData_VCNL36825T);
            VCNL36825T_PS_OBJ.VCNL36825T_SET_PS_THDH(PSTHDHData_VCNL36825T);

            // Clear followed by Add leaves a single record in each store, which matches the
            // constructor's read at index 0. The "Ready" marker is what makes the constructor
            // refill the box on the next load.
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(new VCNL36825T_SensorOnly_MeasurementData_0x60_Database { ProxDataReady_0x60_VCNL36825T = "Ready", ProxDataSensor_0x60_VCNL36825T = PSTHDLData_VCNL36825T });

            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(new VCNL36825T_SensorOnly_MeasurementData_0x60_Database { ProxDataReady_0x60_VCNL36825T = "Ready", ProxDataSensor_0x60_VCNL36825T = PSTHDHData_VCNL36825T });
 
            // Refreshes the table so the PS_THDL and PS_THDH rows show the values read back after
            // the writes.
            Update_RegisterDatabase_VCNL36825T();
        }

        /// <summary>
        /// Rebuilds the shared register-view store from live reads. It is public, and every command
        /// here calls it after its write. The store is cleared first, so repeated calls replace the
        /// rows rather than adding duplicates.
        /// </summary>
        public void Update_RegisterDatabase_VCNL36825T()
        {
            VCNL36825T_PS VCNL36825T_PS_OBJ = new VCNL36825T_PS();
            // Holds each read result only until it is copied into its row.
            ushort RegisterValue_VCNL36825T = 0x00;

            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();

            // Rows get Index 0 to 8 in this fixed read order. Each is labelled "Sensor1 - 0x60":
            // "Sensor1 - " plus "0x" plus 0x60 formatted with "X2", which gives "60".
            RegisterValue_VCNL36825T = VCNL36825T_PS_OBJ.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF1);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 0, VCNL36825TSlaveAddress_Name = "Sensor1" + " - " + "0x" + SelectedSlaveAddress_VCNL36825T.ToString("X2"), RegisterName = "PS_CONF1", RegisterValue = RegisterValue_VCNL36825T });
            RegisterValue_VCNL36825T = VCNL36825T_PS_OBJ.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF2);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 1, VCNL36825TSlaveAddress_Name = "Sensor1" + " - " + "0x" + SelectedSlaveAddress_VCNL36825T.ToString("X2"), RegisterName = "PS_CONF2", RegisterValue = RegisterValue_VCNL36825T });
            RegisterValue_VCNL36825T = VCNL36825T_PS_OBJ.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF3);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 2, VCNL36825TSlaveAddress_Name = "Sensor1" + " - " + "0x" + SelectedSlaveAddress_VCNL36825T.ToString("X2"), RegisterName = "PS_CONF3", RegisterValue = RegisterValue_VCNL36825T });
            RegisterValue_VCNL36825T = VCNL36825T_PS_OBJ.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_THDL);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 3, VCNL36825TSlaveAddress_Name = "Sensor1" + " - " + "0x" + SelectedSlaveAddress_VCNL36825T.ToString("X2"), RegisterName = "PS_THDL", RegisterValue = RegisterValue_VCNL36825T });
            RegisterValue_VCNL36825T = VCNL36825T_PS_OBJ.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_THDH);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 4, VCNL36825TSlaveAddress_Name = "Sensor1" + " - " + "0x" + SelectedSlaveAddress_VCNL36825T.ToString("X2"), RegisterName = "PS_THDH", RegisterValue = RegisterValue_VCNL36825T });
            RegisterValue_VCNL36825T = VCNL36825T_PS_OBJ.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CANC);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 5, VCNL36825TSlaveAddress_Name = "Sensor1" + " - " + "0x" + SelectedSlaveAddress_VCNL36825T.ToString("X2"), RegisterName = "PS_CANC", RegisterValue = RegisterValue_VCNL36825T });
            RegisterValue_VCNL36825T = VCNL36825T_PS_OBJ.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF4);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 6, VCNL36825TSlaveAddress_Name = "Sensor1" + " - " + "0x" + SelectedSlaveAddress_VCNL36825T.ToString("X2"), RegisterName = "PS_CONF4", RegisterValue = RegisterValue_VCNL36825T });
            // These two registers are read by literal address rather than through
            // PS_Register_List. The RegisterName strings are the only labels they get in the
            // table.
            RegisterValue_VCNL36825T = VCNL36825T_PS_OBJ.VCNL36825T_READ_REG(0xF8);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 7, VCNL36825TSlaveAddress_Name = "Sensor1" + " - " + "0x" + SelectedSlaveAddress_VCNL36825T.ToString("X2"), RegisterName = "PS_DATA", RegisterValue = RegisterValue_VCNL36825T });
            RegisterValue_VCNL36825T = VCNL36825T_PS_OBJ.VCNL36825T_READ_REG(0xFB);
            // This is the last row, Index 8, so the table holds nine rows after each refresh.
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 8, VCNL36825TSlaveAddress_Name = "Sensor1" + " - " + "0x" + SelectedSlaveAddress_VCNL36825T.ToString("X2"), RegisterName = "PS_AC_DATA", RegisterValue = RegisterValue_VCNL36825T });
        }
    }
}
