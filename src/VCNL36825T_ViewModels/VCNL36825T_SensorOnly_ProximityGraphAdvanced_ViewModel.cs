/*
 * Drives a proximity-graph screen for a sensor reached through an FT260 I2C bridge. The Measure
 * command reads the selected mode and rate from the shared button-state database, programs the
 * sensor and starts a DispatcherTimer. Each tick takes one reading, pushes it into the measurement
 * database manager that the graph reads, and updates the bound labels and event highlights.
 * Settings are exchanged only as "true"/"false" strings in shared lists, which are re-read on
 * every command and tick, so changes made elsewhere take effect on the next pass. Separate
 * commands read the interrupt flags and do raw two-byte I2C register writes and reads from hex
 * text boxes.
 */
using FT260;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO;
using System.Windows.Input;
using System.Windows.Threading;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Views;
using VCNL36825T.VCNL36825T_SoftwareLibrary;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels
{
    /// <summary>
    /// Holds the state for one proximity-graph screen. The view binds to its Set_ string properties
    /// and ICommands. Sample history is not kept in this class: it lives in lists reached through
    /// VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager, which this class calls by type
    /// name only to clear entries and append new ones.
    /// </summary>
    public class VCNL36825T_SensorOnly_ProximityGraphAdvanced_ViewModel : VCNL36825T_SensorOnly_ViewModelBase
    {
        #region Proximity Graph View Storage Variables

        #region Measurement Timer

        /// <summary>
        /// Paces sampling. It is created once in the constructor, and its interval is recomputed
        /// from the selected rate on every command and tick. Only the Measure, Clear and tick code
        /// start or stop it. It is built without a dispatcher argument, so ticks run on the
        /// dispatcher of the thread that constructed this view model, and all sensor I/O in the
        /// tick happens there.
        /// </summary>
        private DispatcherTimer MeasurementTimer_VCNL36825T;

        #endregion
        #region Proximity Settings

        // Proximity Mode Settings
        private string CurrentProximityMode_VCNL36825T = "Auto Mode";
        /// <summary>
        /// Current is the mode that the recorded data was taken under; Selected is the mode last
        /// read from the settings buttons. When the two differ, both the Measure command and the
        /// tick wipe the recorded data and copy Selected into Current, so one data set never mixes
        /// two modes.
        /// </summary>
        private string SelectedProximityMode_VCNL36825T = "Auto Mode";

        /// <summary>
        /// Each mode field holds the ButtonValue text of one settings button. Only the exact string
        /// "true" counts as selected; anything else, including null before the first read, counts
        /// as not selected.
        /// </summary>
        private string ProximityMode_AutoMode_VCNL36825T;
        private string ProximityMode_AFModeSingle_VCNL36825T;
        private string ProximityMode_AFModeContinuous_VCNL36825T;
        private string ProximityMode_AC_VCNL36825T;
        private string ProximityMode_LowPowerDisable_VCNL36825T;
        private string ProximityMode_LowPowerEnable_VCNL36825T;

        // Proximity Measurement Rate Settings
        private string MeasurementRate_PS_LPPER_40ms_VCNL36825T;
        /// <summary>
        /// Filled from indices 0-7 of the measurement-rate button list. A PERIOD rate applies only
        /// while low power is disabled, and an LPPER rate only while it is enabled.
        /// </summary>
        private string MeasurementRate_PS_LPPER_80ms_VCNL36825T;
        private string MeasurementRate_PS_LPPER_160ms_VCNL36825T;
        private string MeasurementRate_PS_LPPER_320ms_VCNL36825T;
        private string MeasurementRate_PS_PERIOD_10ms_VCNL36825T;
        private string MeasurementRate_PS_PERIOD_20ms_VCNL36825T;
        private string MeasurementRate_PS_PERIOD_40ms_VCNL36825T;
        private string MeasurementRate_PS_PERIOD_80ms_VCNL36825T;

        // Emitter Settings
        private string EmitterSetting_PSITB_VCNL36825T;
        /// <summary>
        /// The emitter and detector fields hold the ButtonName, not the value, of the selected
        /// button in each group, as set by GetRegisterSettings. They stay null until the first
        /// tick, and they keep their last value when no button in a group reads "true".
        /// </summary>
        private string EmitterSetting_PSIT_VCNL36825T;
        private string EmitterSetting_PSCURRENT_VCNL36825T;
        private string EmitterSetting_PSMPS_VCNL36825T;

        // Detector Settings
        private string DetectorSetting_PSHD_VCNL36825T;
        private string DetectorSetting_PSHG_VCNL36825T;
        /// <summary>
        /// PSCONF1-4 hold the chip's own register contents as uppercase hex with no leading zeros,
        /// re-read on every tick, so the logged settings reflect the chip rather than the buttons.
        /// Example: 0x0042 is stored as "42".
        /// </summary>
        private string PSCONF1_VCNL36825T;
        private string PSCONF2_VCNL36825T;
        private string PSCONF3_VCNL36825T;
        private string PSCONF4_VCNL36825T;

        /// <summary>
        /// Copy of entry 0 of the shared reset list. When it reads "true", the Measure command and
        /// the tick wipe the recorded data and write "false" back, so each reset request is handled
        /// once.
        /// </summary>
        private string ResetToDefault_VCNL36825T;

        // Proximity Graph Button
        private string ProximityGraphButton_VCNL36825T;

        #endregion

        #region Export

        /// <summary>
        /// Computed once per instance at construction: the executable's folder, then Datalog, then
        /// a timestamp file name. The '/' and ':' from the culture's date text are replaced because
        /// Windows file names cannot contain them; for example, a time shown as 10:15:30 becomes
        /// 10.15.30. The Datalog folder must already exist, because File.AppendAllText creates
        /// files but not directories.
        /// </summary>
        private readonly string FixedDataLogPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Datalog\\" + System.DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv";
        /// <summary>
        /// Log writes this separator after each value on a line, including the last one.
        /// </summary>
        private string DataLogDelimiter = "; ";

        #endregion

        #endregion

        #region Proximity Graph View Display Variables

        #region Signal Measure Button

        /// <summary>
        /// Every bound property below follows the same pattern: the setter stores the value and
        /// raises OnPropertyChanged with the property name as a literal string. If a property is
        /// renamed and the string is not, WPF no longer sees its changes. Background properties
        /// carry color names such as "Green", "Red" or "Transparent".
        /// </summary>
        private string _set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content;
        public string Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content");
            }
        }

        private string _set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Background;
        public string Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Background
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Background; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Background = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Background");
            }
        }

        /// <summary>
        /// Event highlight. The interrupt-read command sets it to "Red", and the tick's countdown
        /// or a mode change returns it to "Transparent".
        /// </summary>
        private string _set_VCNL36825T_ProximityGraphAdvancedView_0x60_CloseEvent_Background;
        public string Set_VCNL36825T_ProximityGraphAdvancedView_0x60_CloseEvent_Background
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_0x60_CloseEvent_Background; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_0x60_CloseEvent_Background = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_0x60_CloseEvent_Background");
            }
        }

        private string _set_VCNL36825T_ProximityGraphAdvancedView_0x60_AwayEvent_Background;
        public string Set_VCNL36825T_ProximityGraphAdvancedView_0x60_AwayEvent_Background
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_0x60_AwayEvent_Background; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_0x60_AwayEvent_Background = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_0x60_AwayEvent_Background");
            }
        }

        /// <summary>
        /// Text for the latest reading, in the form "PSDATA : n Count", where n is a decimal count.
        /// </summary>
        private string _set_VCNL36825T_ProximityGraphAdvancedView_0x60_PSDATA;
        public string Set_VCNL36825T_ProximityGraphAdvancedView_0x60_PSDATA
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_0x60_PSDATA; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_0x60_PSDATA = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_0x60_PSDATA");
            }
        }

        /// <summary>
        /// Overall highlight, driven on each tick by the FT260 GPIOB input: 0 turns it "Red" and 1
        /// "Transparent".
        /// </summary>
        private string _set_VCNL36825T_ProximityGraphAdvancedView_0x60_Background;
        public string Set_VCNL36825T_ProximityGraphAdvancedView_0x60_Background
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_0x60_Background; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_0x60_Background = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_0x60_Background");
            }
        }

        private string _set_VCNL36825T_ProximityGraphAdvancedView_0x60_SunlightEvent_Background;
        public string Set_VCNL36825T_ProximityGraphAdvancedView_0x60_SunlightEvent_Background
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_0x60_SunlightEvent_Background; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_0x60_SunlightEvent_Background");
            }
        }

        private string _set_VCNL36825T_ProximityGraphAdvancedView_0x60_ACEvent_Background;
        public string Set_VCNL36825T_ProximityGraphAdvancedView_0x60_ACEvent_Background
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_0x60_ACEvent_Background; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_0x60_ACEvent_Background = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_0x60_ACEvent_Background");
            }
        }

        #endregion

        #region Write Data to I2C

        /// <summary>
        /// Two-character hex text for the raw write panel. The constructor fills it with "60" or
        /// "00", and the write command puts the default back into any field left empty.
        /// </summary>
        private string _set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox;
        public string Set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox");
            }
        }

        private string _set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Write_TextBox;
        public string Set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Write_TextBox
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Write_TextBox; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Write_TextBox");
            }
        }

        private string _set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox;
        public string Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox");
            }
        }

        private string _set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox;
        public string Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox");
            }
        }

        #endregion

        #region Read Data from I2C

        private string _set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox;
        public string Set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox");
            }
        }

        private string _set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Read_TextBox;
        public string Set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Read_TextBox
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Read_TextBox; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Read_TextBox = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Read_TextBox");
            }
        }

        /// <summary>
        /// Shows the last raw read as "0x" followed by uppercase hex with no zero padding.
        /// </summary>
        private string _set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label;
        public string Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label");
            }
        }

        #region Error Messages

        /// <summary>
        /// An error label is shown by setting its width to 120 and hidden by setting it to 0.
        /// Hiding it does not clear its text.
        /// </summary>
        private string _set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label;
        public string Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label");
            }
        }

        private int _set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth;
        public int Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth");
            }
        }

        private string _set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label;
        public string Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label");
            }
        }

        private int _set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth;
        public int Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth
        {
            get { return _set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth; }
            set
            {
                _set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = value;
                OnPropertyChanged("Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth");
            }
        }

        #endregion

        #endregion

        #region Data Exportation Variable
        /// <summary>
        /// Replaced by a new export view model each time the Export command runs.
        /// </summary>
        private VCNL36825T_SensorOnly_ViewModelBase _currentExportView_VCNL36825T;
        public VCNL36825T_SensorOnly_ViewModelBase CurrentExportView_VCNL36825T
        {
            get { return _currentExportView_VCNL36825T; }
            set
            {
                _currentExportView_VCNL36825T = value;
                OnPropertyChanged("CurrentExportView_VCNL36825T");
            }
        }
        #endregion

        #endregion

        #region Proximity Graph View Storage Instances

        #region Proximity Settings Button State Instances

        /// <summary>
        /// Snapshots of the shared button-state lists. They are fetched again from
        /// VCNL36825T_SensorOnly_ButtonState_DatabaseManager on every use rather than kept, so
        /// changes made elsewhere apply on the next command or tick.
        /// </summary>
        private ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> ProximityModeButtonState_VCNL36825T { get; set; }
        private ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL36825T { get; set; }
        private ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> EmitterSettingsButtonState_VCNL36825T { get; set; }
        private ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> DetectorSettingsButtonState_VCNL36825T { get; set; }
        private ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> ResetButtonState_VCNL36825T { get; set; }
        private ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> ProximityGraphButtonState_VCNL36825T { get; set; }

        #endregion

        #region Register Value from Proximity Settings Storage Instances

        /// <summary>
        /// Stored register values that ResetSensor writes to the chip, indexed 0-6.
        /// </summary>
        private ObservableCollection<VCNL36825T_SensorOnly_RegisterView_0x60_Database> RegisterValue_0x60_VCNL36825T { get; set; }

        #endregion
       
        #endregion

        #region Proximity Graph View Storage Variables

        #region Signal Measurement

        /// <summary>
        /// True while a continuous run (Auto or AF Continuous) is active, and it decides whether
        /// the Measure command starts or stops a run. AF Single never sets it.
        /// </summary>
        bool MeasureButtonState_VCNL36825T = false;
        /// <summary>
        /// Sample number stamped on each record. It is incremented after every tick and set back to
        /// 0 whenever the data is cleared.
        /// </summary>
        int MeasurementNumber_VCNL36825T = 0;
        /// <summary>
        /// Milliseconds to wait after an AF trigger before reading the result. Thread.Sleep blocks
        /// the dispatcher thread for this whole time.
        /// </summary>
        int Delay_AFMeasurement = 15;

        #endregion

        #region Board Connection

        /// <summary>
        /// Remembers whether the last ID read matched, so the tick reprograms the chip once when it
        /// reappears rather than on every sample.
        /// </summary>
        private bool BoardConnected_VCNL36825T = false;
        ushort IDRegister_VCNL36825T = 0;

        #endregion

        #region Write I2C and Read I2C

        /// <summary>
        /// An empty string means no error. The parse helper sets both strings at once, and each I2C
        /// command clears only its own string, when it starts parsing its slave address.
        /// </summary>
        private string ErrorMessageWriteI2C = "";
        private string ErrorMessageReadI2C = "";

        #endregion

        #region Interrupt Flag

        #region Interrupt Flag Away Event

        /// <summary>
        /// Each event has a flag and a tick countdown starting at 30. The interrupt-read command
        /// sets the flag and refills the count, and the tick clears the highlight once the count
        /// has reached 0.
        /// </summary>
        bool IntFlag_Away_0x60_VCNL36825T = false;
        int CountIntFlag_Away_0x60_VCNL36825T = 30;

        #endregion

        #region Interrupt Flag Close Event

        bool IntFlag_Close_0x60_VCNL36825T = false;
        int CountIntFlag_Close_0x60_VCNL36825T = 30;

        #endregion

        #region Interrupt Flag Sunlight Event

        bool IntFlag_Sunlight_0x60_VCNL36825T = false;
        int CountIntFlag_Sunlight_0x60_VCNL36825T = 30;

        #endregion

        #region Interrupt Flag AC Event

        bool IntFlag_AC_0x60_VCNL36825T = false;
        int CountIntFlag_AC_0x60_VCNL36825T = 30;

        #endregion

        #endregion

        #region Measurement Rate

        /// <summary>
        /// Timer interval in milliseconds. It starts at 50 so the timer has an interval before any
        /// rate is read; after that it is the chosen rate times the tolerance.
        /// </summary>
        private double SelectedPS_PERIOD_VCNL36825T = 50;
        private double CurrentPS_PERIOD_VCNL36825T = 50;
        /// <summary>
        /// Makes each timer interval 20% longer than the nominal rate; for example, 80 ms gives
        /// about 96 ms.
        /// </summary>
        float TolerancePS_PERIOD_VCNL36825T = 1.2f;

        #endregion

        #endregion

        #region Proximity Graph Constructor
        /// <summary>
        /// Wires the six commands, checks for the chip, resets it through the application library,
        /// sets the display defaults, and creates the timer last with the 50 ms default interval.
        /// The timer is not started here; only the Measure command starts it.
        /// </summary>
        public VCNL36825T_SensorOnly_ProximityGraphAdvanced_ViewModel()
        {
            Set_VCNL36825T_StartProximityMeasurement = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_StartProximityMeasurement);
            Set_VCNL36825T_ReadInterruptButton_0x60 = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_ReadInterruptButton_0x60);
            Set_VCNL36825T_ClearProximityMeasurement = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_ClearProximityMeasurement);
            Set_VCNL36825T_ExportProximityMeasurement = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_ExportProximityMeasurement);
            Set_VCNL36825T_WriteI2C = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_WriteI2C);
            Set_VCNL36825T_ReadI2C = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_ReadI2C);

            // The application library is used only for the reset below; all other sensor access in
            // this class goes through VCNL36825T_PS or FT260_Library instances created on demand.
            VCNL36825T_Application_Library AppLib = new VCNL36825T_Application_Library();

            VCNL36825T_PS PS = new VCNL36825T_PS();
            // Reads the ID register at 0xFA, and only a value of 0x26 marks the board as
            // connected. This seeds BoardConnected_VCNL36825T, so the first tick does not
            // reprogram a chip that was already found here.
            IDRegister_VCNL36825T = PS.VCNL36825T_READ_REG(0xFA);
            if (IDRegister_VCNL36825T == 0x26) BoardConnected_VCNL36825T = true;
            else BoardConnected_VCNL36825T = false;

            // The reset runs whether or not the ID check above matched.
            AppLib.Reset_VCNL36825T();

            Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
            Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Background = "Green";

            // Shows a zero count until the first sample arrives.
            Set_VCNL36825T_ProximityGraphAdvancedView_0x60_PSDATA = "PSDATA : " + 0 + " Count";

            // Loaded here, but ResetSensor reloads the list before each use.
            RegisterValue_0x60_VCNL36825T = VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.GetRegister();

            // Default raw-I2C fields: slave address 0x60 and command code 0x00. The read label
            // starts padded to four digits, although later reads are shown without padding.
            Set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox = "60";
            Set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Write_TextBox = "00";
            Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = "00";
            Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = "00";

            Set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox = "60";
            Set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Read_TextBox = "00";
            Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label = "0x0000";

            // Hides the read error label. The write label width keeps its default of 0.
            Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 0;

            // Must come last, because the later period reads assign to this timer's Interval.
            InitializeMeasurementTimer_VCNL36825T();
        }
        #endregion

        #region Proximity Graph View Execution Methods

        #region Start Proximity Measurement

        public ICommand Set_VCNL36825T_StartProximityMeasurement { get; }
        /// <summary>
        /// Toggles a run. It first refreshes the mode and period, then handles any pending shared
        /// Reset and ProximityGraph requests, and only then starts or stops. A pending reset is
        /// therefore applied before a new run begins.
        /// </summary>
        private void Execute_Set_VCNL36825T_StartProximityMeasurement(object parameter)
        {
            // The mode must be read before the period, because the period choice depends on the
            // low-power fields that the mode read fills.
            GetCurrentProximityMode_ProximityGraph_VCNL36825T();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36825T();

            // Index 0 must exist in the reset list. A "true" there clears the graph data, and the
            // entry is written back as "false" by removing it and reinserting it at index 0.
            ResetButtonState_VCNL36825T = VCNL36825T_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDefault_VCNL36825T = ResetButtonState_VCNL36825T[0].ButtonValue;

            if (ResetToDefault_VCNL36825T == "true")
            {
                MeasurementNumber_VCNL36825T = 0;
                ResetMeasurementDatabase_ProximityGraph_VCNL36825T();
                VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database()
                { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "false" });
            }

            // Entry 0 of the ProximityGraph list works like the reset flag, but it also stops any
            // active run.
            ProximityGraphButtonState_VCNL36825T = VCNL36825T_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL36825T = ProximityGraphButtonState_VCNL36825T[0].ButtonValue;

            // After this branch the run is marked inactive, so the code below takes the start
            // path: one press both resets and restarts.
            if(ProximityGraphButton_VCNL36825T == "true")
            {
                MeasurementTimer_VCNL36825T.Stop();
                MeasureButtonState_VCNL36825T = false;
                Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36825T = 0;
                ResetMeasurementDatabase_ProximityGraph_VCNL36825T();
                VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
                VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database()
                { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false" });
            }    

            // Start path, taken when no continuous run is active, which includes every AF Single
            // press.
            if (!MeasureButtonState_VCNL36825T)
            {
                // Switching mode wipes the current, full and settings data and clears every
                // highlight before the new mode's first sample, then adopts the selected mode and
                // period.
                if (CurrentProximityMode_VCNL36825T != SelectedProximityMode_VCNL36825T)
                {
                    MeasurementNumber_VCNL36825T = 0;
                    VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                    VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36825T_SensorOnly_MeasurementData_0x60_Database()
                    { ProxDataReady_0x60_VCNL36825T = "Not Ready", ProxDataSensor_0x60_VCNL36825T = 0, MeasurementNumber_0x60_VCNL36825T = 0 });
                    VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                    VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();
                    CurrentProximityMode_VCNL36825T = SelectedProximityMode_VCNL36825T;
                    CurrentPS_PERIOD_VCNL36825T = SelectedPS_PERIOD_VCNL36825T;
                    Set_VCNL36825T_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                    Set_VCNL36825T_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Transparent";
                    Set_VCNL36825T_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Transparent";
                    Set_VCNL36825T_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = "Transparent";
                    Set_VCNL36825T_ProximityGraphAdvancedView_0x60_ACEvent_Background = "Transparent";
                }
                // The three start branches write the same register sequence and differ only in the
                // AF value (0x00 for Auto, 0x40 for both AF modes) and in whether the run is
                // marked active. The interrupt flag is read once before sampling starts and its
                // value is discarded. If no mode reads "true", nothing is written and the timer
                // stays stopped.
                VCNL36825T_PS PSMeasurement = new VCNL36825T_PS();

                if (ProximityMode_AutoMode_VCNL36825T == "true")
                {
                    MeasureButtonState_VCNL36825T = true;
                    Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content = "STOP";
                    Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Background = "Red";
                    PSMeasurement.VCNL36825T_SET_PS_AF(0x00);
                    PSMeasurement.VCNL36825T_SET_PS_ON(0x03);
                    PSMeasurement.VCNL36825T_SET_PS_CAL(0x80);
                    PSMeasurement.VCNL36825T_SET_PS_ST(0x00);
                    PSMeasurement.VCNL36825T_GET_INT_FLAG();
                    MeasurementTimer_VCNL36825T.Start();
                }
                else if (ProximityMode_AFModeSingle_VCNL36825T == "true")
                {
                    // AF Single leaves the button on MEASURE and the run inactive. The timer takes
                    // one sample and the tick stops it, so each press gives one reading.
                    MeasureButtonState_VCNL36825T = false;
                    Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                    Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                    PSMeasurement.VCNL36825T_SET_PS_AF(0x40);
                    PSMeasurement.VCNL36825T_SET_PS_ON(0x03);
                    PSMeasurement.VCNL36825T_SET_PS_CAL(0x80);
                    PSMeasurement.VCNL36825T_SET_PS_ST(0x00);
                    PSMeasurement.VCNL36825T_GET_INT_FLAG();
                    MeasurementTimer_VCNL36825T.Start();
                }
                else if(ProximityMode_AFModeContinuous_VCNL36825T == "true")
                {
                    MeasureButtonState_VCNL36825T = true;
                    Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content = "STOP";
                    Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Background = "Red";
                    PSMeasurement.VCNL36825T_SET_PS_AF(0x40);
                    PSMeasurement.VCNL36825T_SET_PS_ON(0x03);
                    PSMeasurement.VCNL36825T_SET_PS_CAL(0x80);
                    PSMeasurement.VCNL36825T_SET_PS_ST(0x00);
                    PSMeasurement.VCNL36825T_GET_INT_FLAG();
                    MeasurementTimer_VCNL36825T.Start();
                }
            }
            else if (MeasureButtonState_VCNL36825T)
            {
                // Stop path: writes ST, CAL and ON in the reverse of the start order, stops the
                // timer, and resets only the single current-sample entry. The full history and
                // settings records are kept.
                MeasureButtonState_VCNL36825T = false;
                Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                VCNL36825T_PS PSMeasurement = new VCNL36825T_PS();
                PSMeasurement.VCNL36825T_SET_PS_ST(0x01);
                PSMeasurement.VCNL36825T_SET_PS_CAL(0x00);
                PSMeasurement.VCNL36825T_SET_PS_ON(0x01);
                MeasurementTimer_VCNL36825T.Stop();
                VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36825T_SensorOnly_MeasurementData_0x60_Database()
                { ProxDataReady_0x60_VCNL36825T = "Not Ready", ProxDataSensor_0x60_VCNL36825T = 0, MeasurementNumber_0x60_VCNL36825T = 0 });
            }
        }

        #endregion

        #region Clear Proximity Measurement

        public ICommand Set_VCNL36825T_ClearProximityMeasurement { get; }
        /// <summary>
        /// Clears the recorded data without changing whether a run is active. During a continuous
        /// run the timer is stopped, the lists are cleared and numbering restarts at 0 before the
        /// timer starts again. While idle, only the data is cleared. If a run is active while AF
        /// Single is selected, nothing is cleared.
        /// </summary>
        private void Execute_Set_VCNL36825T_ClearProximityMeasurement(object parameter)
        {
            GetCurrentProximityMode_ProximityGraph_VCNL36825T();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36825T();

            // The AF Single exclusion applies only when a run is active, which happens when the
            // mode is switched to AF Single in the settings during a continuous run.
            if (MeasureButtonState_VCNL36825T && ProximityMode_AFModeSingle_VCNL36825T != "true")
            {
                MeasurementTimer_VCNL36825T.Stop();
                MeasurementNumber_VCNL36825T = 0;
                VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36825T_SensorOnly_MeasurementData_0x60_Database()
                { ProxDataReady_0x60_VCNL36825T = "Not Ready", ProxDataSensor_0x60_VCNL36825T = 0, MeasurementNumber_0x60_VCNL36825T = 0 });
                VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();
                MeasurementTimer_VCNL36825T.Start();
            }
            else if (!MeasureButtonState_VCNL36825T)
            {
                MeasurementNumber_VCNL36825T = 0;
                VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36825T_SensorOnly_MeasurementData_0x60_Database()
                { ProxDataReady_0x60_VCNL36825T = "Not Ready", ProxDataSensor_0x60_VCNL36825T = 0, MeasurementNumber_0x60_VCNL36825T = 0 });
                VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();
            }
        }

        #endregion

        #region Read Interrupt Flag View_0x60

        public ICommand Set_VCNL36825T_ReadInterruptButton_0x60 { get; }
        /// <summary>
        /// Reads the interrupt flag word once and highlights the matching event. Only the tick
        /// counts highlights down, so a flag read while no run is active stays highlighted until
        /// ticks resume.
        /// </summary>
        private void Execute_Set_VCNL36825T_ReadInterruptButton_0x60(object parameter)
        {
            GetCurrentProximityMode_ProximityGraph_VCNL36825T();

            VCNL36825T_PS PSMeasurement = new VCNL36825T_PS();

            ushort Value = PSMeasurement.VCNL36825T_GET_INT_FLAG();

            // Only one group is highlighted per read, checked in this order: close and away
            // together, away (0x0100), close (0x0200), AC (0x2000), sunlight (0x1000). Setting the
            // IntFlag and refilling its counter (re)starts the timeout that the tick counts down.
            if ((Value & 0x0300) == 0x0300)
            {
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Red";
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Red";
                // Each branch also clears the GPIOB-driven overall highlight; the next tick sets
                // it again from the pin.
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36825T = true;
                CountIntFlag_Away_0x60_VCNL36825T = 30;
                IntFlag_Close_0x60_VCNL36825T = true;
                CountIntFlag_Close_0x60_VCNL36825T = 30;
            }
            else if ((Value & 0x0100) == 0x0100)
            {
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Red";
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36825T = true;
                CountIntFlag_Away_0x60_VCNL36825T = 30;
            }
            else if ((Value & 0x0200) == 0x0200)
            {
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Red";
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                IntFlag_Close_0x60_VCNL36825T = true;
                CountIntFlag_Close_0x60_VCNL36825T = 30;
            }
            else if ((Value & 0x2000) == 0x2000)
            {
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_ACEvent_Background = "Red";
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                IntFlag_AC_0x60_VCNL36825T = true;
                CountIntFlag_AC_0x60_VCNL36825T = 30;
            }
            else if ((Value & 0x1000) == 0x1000)
            {
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = "Red";
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                IntFlag_Sunlight_0x60_VCNL36825T = true;
                CountIntFlag_Sunlight_0x60_VCNL36825T = 30;
            }
        }

        #endregion

        #region Write Data to I2C

        public ICommand Set_VCNL36825T_WriteI2C { get; }
        /// <summary>
        /// Parses four two-character hex fields (slave address, command code, low byte, high byte)
        /// and sends the two data bytes to the command code in one bus write, with RegisterValue[0]
        /// holding the low byte, the same layout ResetSensor uses. Example: the fields 60, 03, 34,
        /// 12 write 0x1234 to register 0x03 at address 0x60.
        /// </summary>
        private void Execute_Set_VCNL36825T_WriteI2C(object parameter)
        {
            byte[] CommandCode = new byte[1];
            byte[] RegisterValue = new byte[2];
            byte[] SlaveAddress = new byte[1];
            byte[] hex;

            string writing;

            // A new FT260_Library instance is created for each call; no bridge object is kept
            // between commands.
            FT260_Library ft260 = new FT260_Library();

            writing = Set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox;
            // An empty field falls back to its default, and the default is written back to the
            // text box so it shows the value that is sent.
            if (writing == "")
            {
                writing = "60";
                Set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox = "60";
            }
            // Length is checked before parsing because the parse helper reads characters 0 and 1.
            // A one- or three-character entry is rejected here, and its byte stays 0.
            if (writing.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                // Only the slave-address field resets the error state. An error raised by any
                // later field therefore lasts for the rest of this call and blocks the write.
                ErrorMessageWriteI2C = "";
                Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 0;
                hex = StringToByteArrayFastest(writing);
                // The helper reports bad digits through the shared error string, not through its
                // return value, so the string is checked right after each call. The byte is still
                // stored, but it is never sent.
                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }
                SlaveAddress[0] = hex[0];
            }

            // The command-code and data-byte fields repeat the same default, length and digit
            // checks, each filling its own slot in the buffers.
            writing = Set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Write_TextBox;
            if (writing == "")
            {
                writing = "00";
                Set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Write_TextBox = "00";
            }
            if (writing.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                hex = StringToByteArrayFastest(writing);
                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }
                CommandCode[0] = hex[0];
            }

            writing = Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox;
            if (writing == "")
            {
                writing = "00";
                Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = "00";
            }
            if (writing.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                hex = StringToByteArrayFastest(writing);
                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }
                RegisterValue[0] = hex[0];
            }

            writing = Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox;
            if (writing == "")
            {
                writing = "00";
                Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = "00";
            }
            if (writing.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                hex = StringToByteArrayFastest(writing);
                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }
                RegisterValue[1] = hex[0];
            }

            // Nothing is written while any field is in error.
            if (ErrorMessageWriteI2C != "") return;

            ft260.WriteI2C_Bus(SlaveAddress[0], CommandCode[0], RegisterValue);
        }

        #endregion

        #region Read Data from I2C

        public ICommand Set_VCNL36825T_ReadI2C { get; }
        /// <summary>
        /// Works like the write command with two fields (slave address and command code), then
        /// shows the 16-bit value read from that register.
        /// </summary>
        private void Execute_Set_VCNL36825T_ReadI2C(object parameter)
        {
            byte[] CommandCode = new byte[1];
            byte[] SlaveAddress = new byte[1];
            byte[] hex;

            string reading;

            // Stays 0 if the read is skipped because of an error, but the label is left unchanged
            // in that case.
            ushort RegisterContent = 0;

            FT260_Library ft260 = new FT260_Library();

            reading = Set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox;
            if (reading == "")
            {
                reading = "60";
                Set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox = "60";
            }
            if (reading.Length != 2)
            {
                ErrorMessageReadI2C = "Invalid characters";
                Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
            }
            else
            {
                // Clearing here also clears any read error left by an earlier call or by a write,
                // because the parse helper sets both error strings.
                ErrorMessageReadI2C = "";
                Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 0;
                hex = StringToByteArrayFastest(reading);
                if (ErrorMessageReadI2C == "Invalid characters")
                {
                    Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                    Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
                }
                SlaveAddress[0] = hex[0];
            }

            reading = Set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Read_TextBox;
            if (reading == "")
            {
                reading = "00";
                Set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Read_TextBox = "00";
            }
            if (reading.Length != 2)
            {
                ErrorMessageReadI2C = "Invalid characters";
                Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
            }
            else
            {
                hex = StringToByteArrayFastest(reading);
                if (ErrorMessageReadI2C == "Invalid characters")
                {
                    Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                    Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
                }
                CommandCode[0] = hex[0];
            }

            // Nothing is read while either field is in error.
            if (ErrorMessageReadI2C != "") return;

            RegisterContent = ft260.ReadI2C_Bus(SlaveAddress[0], CommandCode[0]);

            // ToString("X") adds no padding: 0x0042 shows as "0x42" and 0 shows as "0x0".
            Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label = "0x" + RegisterContent.ToString("X");
        }
        #endregion

        #region Export Proximity Measurement

        public ICommand Set_VCNL36825T_ExportProximityMeasurement { get; }
        /// <summary>
        /// Creates and shows a new export window, then publishes a new export view model through
        /// CurrentExportView_VCNL36825T. The view model is not passed to the window here.
        /// </summary>
        private void Execute_Set_VCNL36825T_ExportProximityMeasurement(object parameter)
        {
            VCNL36825T_SensorOnly_Export_View ExportView = new VCNL36825T_SensorOnly_Export_View();
            ExportView.Show();
            CurrentExportView_VCNL36825T = new VCNL36825T_SensorOnly_Export_ViewModel();
        }

        #endregion

        #endregion

        #region Proximity Graph View Additional Storage Methods

        #region Measurement Timer Tick

        private void InitializeMeasurementTimer_VCNL36825T()
        {
            MeasurementTimer_VCNL36825T = new DispatcherTimer();
            // The interval starts at the 50 ms default; every later call to
            // GetCurrentMeasurementPeriod_ProximityGraph_VCNL36825T overwrites it.
            MeasurementTimer_VCNL36825T.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36825T);
            MeasurementTimer_VCNL36825T.Tick += MeasurementTimerTick_VCNL36825T;
        }

        /// <summary>
        /// Takes one sample per tick. It refreshes the mode, period and settings, reads the chip
        /// configuration, checks the ID, takes a reading that depends on the mode, and records it.
        /// It then updates the display and the highlight countdowns and handles the stop
        /// conditions. A reading of 0 is recorded whenever the chip is absent.
        /// </summary>
        private void MeasurementTimerTick_VCNL36825T(object sender, EventArgs e)
        {
            VCNL36825T_PS PSMeasurement = new VCNL36825T_PS();
            FT260_Library ft260 = new FT260_Library();

            // Stays 0 if no mode reads "true", so the tick still records a zero sample.
            ushort m_PSData = 0;
            ushort Val_READ = 1;

            // The mode is read before the period for the same reason as in the Measure command:
            // the period depends on the low-power fields.
            GetCurrentProximityMode_ProximityGraph_VCNL36825T();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36825T();

            // Settings and chip registers are read before the sample, so the settings record made
            // below describes this tick's configuration.
            GetRegisterSettings();
            GetRegisterValueFromSensor_VCNL36825T();

            IDRegister_VCNL36825T = PSMeasurement.VCNL36825T_READ_REG(0xFA);

            // The ID is checked on every tick, so unplugging and replugging the board is detected
            // without the user doing anything.
            if (IDRegister_VCNL36825T == 0x26)
            {
                // Reconnect path: runs only on the first tick after the ID reappears. ResetSensor
                // rewrites the stored registers, then the ON, CAL and ST values from the start
                // sequence are written again; AF is not rewritten here.
                if (!BoardConnected_VCNL36825T)
                {
                    BoardConnected_VCNL36825T = true;
                    ResetSensor();
                    PSMeasurement.VCNL36825T_SET_PS_ON(0x03);
                    PSMeasurement.VCNL36825T_SET_PS_CAL(0x80);
                    PSMeasurement.VCNL36825T_SET_PS_ST(0x00);
                }
                if (ProximityMode_AutoMode_VCNL36825T == "true")
                {
                    m_PSData = PSMeasurement.VCNL36825T_GET_PS_DATA();
                    // The ID is read again after the data, so a chip lost between the two reads
                    // gives 0 instead of a stale value. BoardConnected is not changed here; the
                    // next tick's first ID check handles the disconnect.
                    IDRegister_VCNL36825T = PSMeasurement.VCNL36825T_READ_REG(0xFA);

                    if (IDRegister_VCNL36825T != 0x26)
                    {
                        m_PSData = 0;
                    }
                }
                else if (ProximityMode_AFModeSingle_VCNL36825T == "true")
                {
                    // The AF modes trigger one measurement, wait Delay_AFMeasurement (15 ms) on
                    // this thread, and then read the result.
                    PSMeasurement.VCNL36825T_SET_PS_TRIG(0x20);
                    System.Threading.Thread.Sleep(Delay_AFMeasurement);
                    m_PSData = PSMeasurement.VCNL36825T_GET_PS_DATA();
                    // After its one reading, AF Single puts back the stop values that the Measure
                    // command's stop path writes, but in a different order (ST, ON, CAL).
                    PSMeasurement.VCNL36825T_SET_PS_ST(0x01);
                    PSMeasurement.VCNL36825T_SET_PS_ON(0x01);
                    PSMeasurement.VCNL36825T_SET_PS_CAL(0x00);
                }
                else if (ProximityMode_AFModeContinuous_VCNL36825T == "true")
                {
                    // AF Continuous repeats the trigger, wait and read on every tick and leaves
                    // the sensor enabled between ticks.
                    PSMeasurement.VCNL36825T_SET_PS_TRIG(0x20);
                    System.Threading.Thread.Sleep(Delay_AFMeasurement);
                    m_PSData = PSMeasurement.VCNL36825T_GET_PS_DATA();
                }
            }
            else
            {
                // Chip absent: record 0 and mark the board disconnected, so a later match takes
                // the reconnect path.
                m_PSData = 0;
                BoardConnected_VCNL36825T = false;
            }

            // The current-sample list is kept at exactly one entry by clearing it before each add,
            // while the full list grows by one entry per tick.
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36825T_SensorOnly_MeasurementData_0x60_Database()
            { ProxDataReady_0x60_VCNL36825T = "Ready", ProxDataSensor_0x60_VCNL36825T = m_PSData, MeasurementNumber_0x60_VCNL36825T = MeasurementNumber_VCNL36825T });
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddFullMeasurementData(new VCNL36825T_SensorOnly_MeasurementData_0x60_Database()
            { ProxDataReady_0x60_VCNL36825T = "Ready", ProxDataSensor_0x60_VCNL36825T = m_PSData, MeasurementNumber_0x60_VCNL36825T = MeasurementNumber_VCNL36825T });
            // AF Single replaces the current entry a second time with the "End AF Single
            // Measurement" marker, keeping the same data and number. The full list still gets the
            // plain "Ready" entry.
            if(ProximityMode_AFModeSingle_VCNL36825T == "true")
            {
                VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36825T_SensorOnly_MeasurementData_0x60_Database()
                { ProxDataReady_0x60_VCNL36825T = "End AF Single Measurement", ProxDataSensor_0x60_VCNL36825T = m_PSData, MeasurementNumber_0x60_VCNL36825T = MeasurementNumber_VCNL36825T });
            }
            // Appends one settings record per sample, with a timestamp in the same '-' and '.'
            // format as the log file name. Fields not yet read stay null.
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSSettingsFullMeasurementData(new VCNL36825T_SensorOnly_MeasurementData_0x60_Database()
            {
                DateAndTime = System.DateTime.Now.ToString().Replace('/', '-').Replace(':', '.'),
                MeasurementNumber_0x60_VCNL36825T = MeasurementNumber_VCNL36825T,
                EmitterSetting_PSITB_VCNL36825T = EmitterSetting_PSITB_VCNL36825T,
                EmitterSetting_PSIT_VCNL36825T = EmitterSetting_PSIT_VCNL36825T,
                EmitterSetting_PSCURRENT_VCNL36825T = EmitterSetting_PSCURRENT_VCNL36825T,
                EmitterSetting_PSMPS_VCNL36825T = EmitterSetting_PSMPS_VCNL36825T,
                DetectorSetting_PSHD_VCNL36825T = DetectorSetting_PSHD_VCNL36825T,
                DetectorSetting_PSHG_VCNL36825T = DetectorSetting_PSHG_VCNL36825T,
                PSCONF1_VCNL36825T = PSCONF1_VCNL36825T,
                PSCONF2_VCNL36825T = PSCONF2_VCNL36825T,
                PSCONF3_VCNL36825T = PSCONF3_VCNL36825T,
                PSCONF4_VCNL36825T = PSCONF4_VCNL36825T,
            });

            // "D" formats the unsigned reading as plain decimal, e.g. 1200 becomes "PSDATA : 1200
            // Count".
            Set_VCNL36825T_ProximityGraphAdvancedView_0x60_PSDATA = "PSDATA : " + m_PSData.ToString("D") + " Count";

            // GPIOB is read after the sample. A value other than 0 or 1 leaves the overall
            // highlight unchanged.
            Val_READ = ft260.ReadGPIOB();
            if (Val_READ == 0) Set_VCNL36825T_ProximityGraphAdvancedView_0x60_Background = "Red";
            else if (Val_READ == 1) Set_VCNL36825T_ProximityGraphAdvancedView_0x60_Background = "Transparent";

            // The number is incremented after the record is made, so the first sample of a run is
            // number 0.
            MeasurementNumber_VCNL36825T++;

            // Countdown trace: the flag is set with a count of 30. Ticks 1-30 bring the count down
            // to 0, and tick 31 takes the else branch, which clears the highlight and refills the
            // count to 30. At a 48 ms interval that is about 1.5 s. An unset flag with a count of
            // 30 matches neither branch. The other three events below count down the same way.
            if (IntFlag_Away_0x60_VCNL36825T && CountIntFlag_Away_0x60_VCNL36825T > 0)
            {
                CountIntFlag_Away_0x60_VCNL36825T--;
            }
            else if (CountIntFlag_Away_0x60_VCNL36825T == 0)
            {
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36825T = false;
                CountIntFlag_Away_0x60_VCNL36825T = 30;
            }

            if (IntFlag_Close_0x60_VCNL36825T && CountIntFlag_Close_0x60_VCNL36825T > 0)
            {
                CountIntFlag_Close_0x60_VCNL36825T--;
            }
            else if (CountIntFlag_Close_0x60_VCNL36825T == 0)
            {
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Transparent";
                IntFlag_Close_0x60_VCNL36825T = false;
                CountIntFlag_Close_0x60_VCNL36825T = 30;
            }

            if (IntFlag_AC_0x60_VCNL36825T && CountIntFlag_AC_0x60_VCNL36825T > 0)
            {
                CountIntFlag_AC_0x60_VCNL36825T--;
            }
            else if (CountIntFlag_AC_0x60_VCNL36825T == 0)
            {
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_ACEvent_Background = "Transparent";
                IntFlag_AC_0x60_VCNL36825T = false;
                CountIntFlag_AC_0x60_VCNL36825T = 30;
            }

            if (IntFlag_Sunlight_0x60_VCNL36825T && CountIntFlag_Sunlight_0x60_VCNL36825T > 0)
            {
                CountIntFlag_Sunlight_0x60_VCNL36825T--;
            }
            else if (CountIntFlag_Sunlight_0x60_VCNL36825T == 0)
            {
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = "Transparent";
                IntFlag_Sunlight_0x60_VCNL36825T = false;
                CountIntFlag_Sunlight_0x60_VCNL36825T = 30;
            }

            // AF Single stops after its one sample. The run flag is already false for this mode,
            // so the button needs no change.
            if (ProximityMode_AFModeSingle_VCNL36825T == "true")
            {
                MeasurementTimer_VCNL36825T.Stop();
            }

            // A mode change made elsewhere during a run ends the run and wipes the data. Selected
            // was refreshed at the start of this tick, so the sample just recorded is wiped too.
            if (CurrentProximityMode_VCNL36825T != SelectedProximityMode_VCNL36825T)
            {
                MeasurementTimer_VCNL36825T.Stop();
                MeasureButtonState_VCNL36825T = false;
                Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36825T = 0;
                ResetMeasurementDatabase_ProximityGraph_VCNL36825T();
                CurrentProximityMode_VCNL36825T = SelectedProximityMode_VCNL36825T;
                CurrentPS_PERIOD_VCNL36825T = SelectedPS_PERIOD_VCNL36825T;
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Transparent";
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Transparent";
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = "Transparent";
                Set_VCNL36825T_ProximityGraphAdvancedView_0x60_ACEvent_Background = "Transparent";
            }

            // Same reset handling as in the Measure command, except that here it also stops the
            // run.
            ResetButtonState_VCNL36825T = VCNL36825T_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDefault_VCNL36825T = ResetButtonState_VCNL36825T[0].ButtonValue;

            if (ResetToDefault_VCNL36825T == "true")
            {
                MeasurementTimer_VCNL36825T.Stop();
                MeasureButtonState_VCNL36825T = false;
                Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36825T = 0;
                ResetMeasurementDatabase_ProximityGraph_VCNL36825T();
                VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database()
                { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "false" });
            }

            ProximityGraphButtonState_VCNL36825T = VCNL36825T_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL36825T = ProximityGraphButtonState_VCNL36825T[0].ButtonValue;

            // Unlike the Measure command, this branch leaves the entry at "true". The next Measure
            // press sees it again, resets once more, and then starts a new run.
            if (ProximityGraphButton_VCNL36825T == "true")
            {
                MeasurementTimer_VCNL36825T.Stop();
                MeasureButtonState_VCNL36825T = false;
                Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36825T = 0;
                ResetMeasurementDatabase_ProximityGraph_VCNL36825T();
            }
        }

        #endregion

        #region Proximity Mode Settings

        /// <summary>
        /// Reads six mode buttons from the basic-initialization list, so indices 0-5 must exist. It
        /// picks the first "true" among Auto, AF Single and AF Continuous, in that order. If none
        /// of those is set but AC is "true", the mode runs as AF Continuous. If nothing matches,
        /// Selected keeps its previous value. The two low-power fields are not used here; they feed
        /// the period choice.
        /// </summary>
        private void GetCurrentProximityMode_ProximityGraph_VCNL36825T()
        {
            ProximityModeButtonState_VCNL36825T = VCNL36825T_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            ProximityMode_AutoMode_VCNL36825T = ProximityModeButtonState_VCNL36825T[0].ButtonValue;
            ProximityMode_AFModeSingle_VCNL36825T = ProximityModeButtonState_VCNL36825T[1].ButtonValue;
            ProximityMode_AFModeContinuous_VCNL36825T = ProximityModeButtonState_VCNL36825T[2].ButtonValue;
            ProximityMode_AC_VCNL36825T = ProximityModeButtonState_VCNL36825T[3].ButtonValue;
            ProximityMode_LowPowerDisable_VCNL36825T = ProximityModeButtonState_VCNL36825T[4].ButtonValue;
            ProximityMode_LowPowerEnable_VCNL36825T = ProximityModeButtonState_VCNL36825T[5].ButtonValue;
            if (ProximityMode_AutoMode_VCNL36825T == "true") SelectedProximityMode_VCNL36825T = "Auto Mode";
            else if (ProximityMode_AFModeSingle_VCNL36825T == "true") SelectedProximityMode_VCNL36825T = "AF Mode Single";
            else if (ProximityMode_AFModeContinuous_VCNL36825T == "true") SelectedProximityMode_VCNL36825T = "AF Mode Continuous";            
            else if (ProximityMode_AC_VCNL36825T == "true")
            {
                // The continuous field is forced to "true" so the start and tick code, which test
                // only the three mode fields, take the AF Continuous branch.
                ProximityMode_AFModeContinuous_VCNL36825T = "true";
                SelectedProximityMode_VCNL36825T = "AF Mode Continuous";
            }
        }

        #endregion

        #region Measurement Rate Settings

        /// <summary>
        /// Must run after GetCurrentProximityMode_ProximityGraph_VCNL36825T in the same pass,
        /// because it reads the low-power fields that method fills; every caller in this class
        /// keeps that order. The rate list needs at least eight entries.
        /// </summary>
        private void GetCurrentMeasurementPeriod_ProximityGraph_VCNL36825T()
        {
            MeasurementRateButtonState_VCNL36825T = VCNL36825T_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();
            MeasurementRate_PS_PERIOD_10ms_VCNL36825T = MeasurementRateButtonState_VCNL36825T[0].ButtonValue;
            MeasurementRate_PS_PERIOD_20ms_VCNL36825T = MeasurementRateButtonState_VCNL36825T[1].ButtonValue;
            MeasurementRate_PS_PERIOD_40ms_VCNL36825T = MeasurementRateButtonState_VCNL36825T[2].ButtonValue;
            MeasurementRate_PS_PERIOD_80ms_VCNL36825T = MeasurementRateButtonState_VCNL36825T[3].ButtonValue;
            MeasurementRate_PS_LPPER_40ms_VCNL36825T = MeasurementRateButtonState_VCNL36825T[4].ButtonValue;
            MeasurementRate_PS_LPPER_80ms_VCNL36825T = MeasurementRateButtonState_VCNL36825T[5].ButtonValue;
            MeasurementRate_PS_LPPER_160ms_VCNL36825T = MeasurementRateButtonState_VCNL36825T[6].ButtonValue;
            MeasurementRate_PS_LPPER_320ms_VCNL36825T = MeasurementRateButtonState_VCNL36825T[7].ButtonValue;

            // The first matching rate wins, and a rate counts only when the low-power state
            // matches its group. Example: 40 ms in the PERIOD group with low power disabled gives
            // 40 × 1.2, about 48 ms. If no pair matches, for instance when both low-power buttons
            // read "false", the previous interval is kept.
            if (MeasurementRate_PS_PERIOD_10ms_VCNL36825T == "true" && ProximityMode_LowPowerDisable_VCNL36825T == "true") SelectedPS_PERIOD_VCNL36825T = 10 * TolerancePS_PERIOD_VCNL36825T;
            else if (MeasurementRate_PS_PERIOD_20ms_VCNL36825T == "true" && ProximityMode_LowPowerDisable_VCNL36825T == "true") SelectedPS_PERIOD_VCNL36825T = 20 * TolerancePS_PERIOD_VCNL36825T;
            else if (MeasurementRate_PS_PERIOD_40ms_VCNL36825T == "true" && ProximityMode_LowPowerDisable_VCNL36825T == "true") SelectedPS_PERIOD_VCNL36825T = 40 * TolerancePS_PERIOD_VCNL36825T;
            else if (MeasurementRate_PS_PERIOD_80ms_VCNL36825T == "true" && ProximityMode_LowPowerDisable_VCNL36825T == "true") SelectedPS_PERIOD_VCNL36825T = 80 * TolerancePS_PERIOD_VCNL36825T;
            else if (MeasurementRate_PS_LPPER_40ms_VCNL36825T == "true" && ProximityMode_LowPowerEnable_VCNL36825T == "true") SelectedPS_PERIOD_VCNL36825T = 40 * TolerancePS_PERIOD_VCNL36825T;
            else if (MeasurementRate_PS_LPPER_80ms_VCNL36825T == "true" && ProximityMode_LowPowerEnable_VCNL36825T == "true") SelectedPS_PERIOD_VCNL36825T = 80 * TolerancePS_PERIOD_VCNL36825T;
            else if (MeasurementRate_PS_LPPER_160ms_VCNL36825T == "true" && ProximityMode_LowPowerEnable_VCNL36825T == "true") SelectedPS_PERIOD_VCNL36825T = 160 * TolerancePS_PERIOD_VCNL36825T;
            else if (MeasurementRate_PS_LPPER_320ms_VCNL36825T == "true" && ProximityMode_LowPowerEnable_VCNL36825T == "true") SelectedPS_PERIOD_VCNL36825T = 320 * TolerancePS_PERIOD_VCNL36825T;

            // Assigned on every call, even when the value has not changed.
            MeasurementTimer_VCNL36825T.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36825T);
        }

        #endregion

        #region Clear Proximity Graph Item

        /// <summary>
        /// Returns every data list to its empty state: one "Not Ready" current entry, empty full
        /// and settings lists, and one zero "Ready" entry each in the THDL, THDH and CANC lists.
        /// The Clear command clears only the first three lists and leaves the other three as they
        /// are.
        /// </summary>
        private void ResetMeasurementDatabase_ProximityGraph_VCNL36825T()
        {
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36825T_SensorOnly_MeasurementData_0x60_Database()
            { ProxDataReady_0x60_VCNL36825T = "Not Ready", ProxDataSensor_0x60_VCNL36825T = 0, MeasurementNumber_0x60_VCNL36825T = 0 });

            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(new VCNL36825T_SensorOnly_MeasurementData_0x60_Database()
            { ProxDataReady_0x60_VCNL36825T = "Ready", ProxDataSensor_0x60_VCNL36825T = 0});
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(new VCNL36825T_SensorOnly_MeasurementData_0x60_Database()
            { ProxDataReady_0x60_VCNL36825T = "Ready", ProxDataSensor_0x60_VCNL36825T = 0 });
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSCANCData();
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSCANCData(new VCNL36825T_SensorOnly_MeasurementData_0x60_Database()
            { ProxDataReady_0x60_VCNL36825T = "Ready", ProxDataSensor_0x60_VCNL36825T = 0 });
        }

        #endregion

        #region Get Register Settings Command

        /// <summary>
        /// For each group, scans a fixed index range and keeps the ButtonName of the last "true"
        /// entry. The emitter ranges are 0-1, 2-5, 6-13 and 14-17, and the detector ranges are 0-1
        /// and 2-3, so the lists need at least 18 and 4 entries. With no "true" entry in a range,
        /// the field keeps its previous value.
        /// </summary>
        private void GetRegisterSettings()
        {
            #region Emitter Settings

            EmitterSettingsButtonState_VCNL36825T = VCNL36825T_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState();
            for (int c = 0; c <= 1; c++)
            {
                if (EmitterSettingsButtonState_VCNL36825T[c].ButtonValue == "true")
                {
                    EmitterSetting_PSITB_VCNL36825T = EmitterSettingsButtonState_VCNL36825T[c].ButtonName;
                }
            }

            for (int c = 2; c <= 5; c++)
            {
                if (EmitterSettingsButtonState_VCNL36825T[c].ButtonValue == "true")
                {
                    EmitterSetting_PSIT_VCNL36825T = EmitterSettingsButtonState_VCNL36825T[c].ButtonName;
                }
            }

            for (int c = 6; c <= 13; c++)
            {
                if (EmitterSettingsButtonState_VCNL36825T[c].ButtonValue == "true")
                {
                    EmitterSetting_PSCURRENT_VCNL36825T = EmitterSettingsButtonState_VCNL36825T[c].ButtonName;
                }
            }

            for (int c = 14; c <= 17; c++)
            {
                if (EmitterSettingsButtonState_VCNL36825T[c].ButtonValue == "true")
                {
                    EmitterSetting_PSMPS_VCNL36825T = EmitterSettingsButtonState_VCNL36825T[c].ButtonName;
                }
            }

            #endregion

            #region Detector Settings

            DetectorSettingsButtonState_VCNL36825T = VCNL36825T_SensorOnly_ButtonState_DatabaseManager.GetDetectorSettingsButtonState();
            for (int c = 0; c <= 1; c++)
            {
                if (DetectorSettingsButtonState_VCNL36825T[c].ButtonValue == "true")
                {
                    DetectorSetting_PSHD_VCNL36825T = DetectorSettingsButtonState_VCNL36825T[c].ButtonName;
                }
            }

            for (int c = 2; c <= 3; c++)
            {
                if (DetectorSettingsButtonState_VCNL36825T[c].ButtonValue == "true")
                {
                    DetectorSetting_PSHG_VCNL36825T = DetectorSettingsButtonState_VCNL36825T[c].ButtonName;
                }
            }
            #endregion
        }

        #endregion

        #region Get Register Value from Sensor

        /// <summary>
        /// Reads PS_CONF1 to PS_CONF4 from the chip and stores them as hex text for the settings
        /// record. It runs on every tick, before the ID check.
        /// </summary>
        public void GetRegisterValueFromSensor_VCNL36825T()
        {
            VCNL36825T_PS PS = new VCNL36825T_PS();

            PSCONF1_VCNL36825T = PS.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF1).ToString("X");
            PSCONF2_VCNL36825T = PS.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF2).ToString("X");
            PSCONF3_VCNL36825T = PS.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF3).ToString("X");
            PSCONF4_VCNL36825T = PS.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF4).ToString("X");
        }

        #endregion

        #region Reset Sensor Registers

        /// <summary>
        /// Writes the seven stored register values back to the chip at address 0x60, in list order:
        /// CONF1, CONF2, CONF3, THDL, THDH, CANC, CONF4. The list must hold at least seven entries.
        /// The tick calls this when the chip reappears.
        /// </summary>
        public void ResetSensor()
        {
            byte[] RegisterValue = new byte[2];
            ushort value;

            FT260_Library ft260 = new FT260_Library();

            // The list is reloaded here so that values edited since construction are the ones
            // written.
            RegisterValue_0x60_VCNL36825T = VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.GetRegister();

            #region PS_CONF1

            value = RegisterValue_0x60_VCNL36825T[0].RegisterValue;
            // Each 16-bit value is split low byte first, so 0x1234 becomes {0x34, 0x12}. The same
            // two-byte buffer is refilled for each register.
            RegisterValue[0] = (byte)(value & 0xFF);
            RegisterValue[1] = (byte)(value >> 8);
            ft260.WriteI2C_Bus(0x60, (byte)PS_Register_List.PS_CONF1, RegisterValue);
            #endregion

            #region PS_CONF2

            value = RegisterValue_0x60_VCNL36825T[1].RegisterValue;
            RegisterValue[0] = (byte)(value & 0xFF);
            RegisterValue[1] = (byte)(value >> 8);
            ft260.WriteI2C_Bus(0x60, (byte)PS_Register_List.PS_CONF2, RegisterValue);
            #endregion

            #region PS_CONF3

            value = RegisterValue_0x60_VCNL36825T[2].RegisterValue;
            RegisterValue[0] = (byte)(value & 0xFF);
            RegisterValue[1] = (byte)(value >> 8);
            ft260.WriteI2C_Bus(0x60, (byte)PS_Register_List.PS_CONF3, RegisterValue);

            #endregion

            #region PS_THDL

            value = RegisterValue_0x60_VCNL36825T[3].RegisterValue;
            RegisterValue[0] = (byte)(value & 0xFF);
            RegisterValue[1] = (byte)(value >> 8);
            ft260.WriteI2C_Bus(0x60, (byte)PS_Register_List.PS_THDL, RegisterValue);
            #endregion

            #region PS_THDH

            value = RegisterValue_0x60_VCNL36825T[4].RegisterValue;
            RegisterValue[0] = (byte)(value & 0xFF);
            RegisterValue[1] = (byte)(value >> 8);
            ft260.WriteI2C_Bus(0x60, (byte)PS_Register_List.PS_THDH, RegisterValue);
            #endregion

            #region PS_CANC

            value = RegisterValue_0x60_VCNL36825T[5].RegisterValue;
            RegisterValue[0] = (byte)(value & 0xFF);
            RegisterValue[1] = (byte)(value >> 8);
            ft260.WriteI2C_Bus(0x60, (byte)PS_Register_List.PS_CANC, RegisterValue);
            #endregion

            #region PS_CONF4

            value = RegisterValue_0x60_VCNL36825T[6].RegisterValue;
            RegisterValue[0] = (byte)(value & 0xFF);
            RegisterValue[1] = (byte)(value >> 8);
            ft260.WriteI2C_Bus(0x60, (byte)PS_Register_List.PS_CONF4, RegisterValue);
            #endregion

        }

        #endregion

        #region String to Hex Converter

        /// <summary>
        /// Converts an even-length hex string to bytes, two characters per byte. It checks only
        /// that the length is even and that the first two characters are hex digits, and it reports
        /// a failure by setting both error strings. It still returns bytes, so callers must check
        /// the error string. The input must not be empty, since character 0 is read; both callers
        /// substitute defaults for empty fields.
        /// </summary>
        public byte[] StringToByteArrayFastest(string hex)
        {
            char[] ValueChecking = hex.ToCharArray();

            // With odd length, the loop below still converts the complete pairs and drops the last
            // character.
            if (hex.Length % 2 == 1)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                ErrorMessageReadI2C = "Invalid characters";
            }
            else if (ValueChecking[0] != '0' && ValueChecking[0] != '1' && ValueChecking[0] != '2' && ValueChecking[0] != '3' && ValueChecking[0] != '4' && ValueChecking[0] != '5' && ValueChecking[0] != '6' && ValueChecking[0] != '7' && ValueChecking[0] != '8' && ValueChecking[0] != '9' &&
                ValueChecking[0] != 'a' && ValueChecking[0] != 'b' && ValueChecking[0] != 'c' && ValueChecking[0] != 'd' && ValueChecking[0] != 'e' && ValueChecking[0] != 'f' && ValueChecking[0] != 'A' && ValueChecking[0] != 'B' && ValueChecking[0] != 'C' && ValueChecking[0] != 'D' && ValueChecking[0] != 'E' && ValueChecking[0] != 'F')
            {
                ErrorMessageWriteI2C = "Invalid characters";
                ErrorMessageReadI2C = "Invalid characters";
            }
            else if (ValueChecking[1] != '0' && ValueChecking[1] != '1' && ValueChecking[1] != '2' && ValueChecking[1] != '3' && ValueChecking[1] != '4' && ValueChecking[1] != '5' && ValueChecking[1] != '6' && ValueChecking[1] != '7' && ValueChecking[1] != '8' && ValueChecking[1] != '9' &&
                ValueChecking[1] != 'a' && ValueChecking[1] != 'b' && ValueChecking[1] != 'c' && ValueChecking[1] != 'd' && ValueChecking[1] != 'e' && ValueChecking[1] != 'f' && ValueChecking[1] != 'A' && ValueChecking[1] != 'B' && ValueChecking[1] != 'C' && ValueChecking[1] != 'D' && ValueChecking[1] != 'E' && ValueChecking[1] != 'F')
            {
                ErrorMessageWriteI2C = "Invalid characters";
                ErrorMessageReadI2C = "Invalid characters";
            }

            byte[] arr = new byte[hex.Length >> 1];
            for (int i = 0; i < hex.Length >> 1; ++i)
            {
                // Example: "6F" gives (6 << 4) + 15 = 111, which is 0x6F.
                arr[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
            }
            return arr;
        }

        /// <summary>
        /// Maps one hex digit by its character code. Codes below 58 are digits ('0' is 48, so '7'
        /// gives 7). Codes below 97 are treated as uppercase ('A' is 65, minus 55 gives 10).
        /// Anything else is treated as lowercase ('a' is 97, minus 87 gives 10). No character is
        /// rejected here, so non-hex input gives values that are not hex digits.
        /// </summary>
        public static int GetHexVal(char hex)
        {
            int val = hex;
            return val - (val < 58 ? 48 : (val < 97 ? 55 : 87));
        }

        #endregion

        #region Export Proximity Graph to CSV

        /// <summary>
        /// Appends one line to the fixed log file: number, delimiter, data, delimiter, line break.
        /// Example: Log(5, 1200) appends "5; 1200; " and a line break. File.AppendAllText creates
        /// the file on first use.
        /// </summary>
        private void Log(int measurementNum, ushort PS_Data_Sensor1)
        {
            // Environment.NewLine gives the platform line break, so each call adds exactly one
            // line.
            var logLine = measurementNum.ToString() + DataLogDelimiter + PS_Data_Sensor1.ToString() + DataLogDelimiter + Environment.NewLine;
            File.AppendAllText(FixedDataLogPath, logLine);
        }
        #endregion

        #endregion
    }
}
