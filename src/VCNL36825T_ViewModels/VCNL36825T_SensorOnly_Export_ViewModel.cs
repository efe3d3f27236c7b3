/*
 * Exports the stored proximity measurements to a semicolon-delimited CSV file. The folder and the
 * file name are bindable properties, preset to the assembly's DatalogUserInput folder and a
 * time-stamped name. The export command joins them into one path. If the file does not exist yet,
 * it writes a header row. It then walks the stored rows by index, taking the proximity value and
 * measurement number from one data query and the date, emitter, detector and register settings
 * from another. Log appends each row, and any failure sets an error text and a nonzero label width
 * for the view.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using System.IO;
using System.Reflection;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels
{
    public class VCNL36825T_SensorOnly_Export_ViewModel: VCNL36825T_SensorOnly_ViewModelBase
    {
        #region Declarations
        /// <summary>
        /// These are per-row scratch values. Each loop pass sets all of them before Log reads them.
        /// </summary>
        ushort ProxData_0x60_VCNL36825T;
        int MeasurementNumber_0x60_VCNL36825T;
        string EmitterSetting_PSITB_VCNL36825T, EmitterSetting_PSIT_VCNL36825T, EmitterSetting_PSCURRENT_VCNL36825T,
                EmitterSetting_PSMPS_VCNL36825T, DetectorSetting_PSHD_VCNL36825T, DetectorSetting_PSHG_VCNL36825T;

        string PSCONF1_VCNL36825T, PSCONF2_VCNL36825T, PSCONF3_VCNL36825T, PSCONF4_VCNL36825T;

        /// <summary>
        /// Shared by the export command and Log. The command clears it at the start of an export, a
        /// failure sets it, and Log checks it before hiding the error label.
        /// </summary>
        string ErrorMessage = "";
        string DateAndTime;

        /// <summary>
        /// Log appends to this path. The export command overwrites it with the joined folder and
        /// file name before any row is written.
        /// </summary>
        string UserInputDataLogPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) +
                                         "\\DatalogUserInput\\" +
                                         DateTime.Now.ToString().Replace('/', '-').Replace(':', '.')
                                         + " - Test Result.csv";

        /// <summary>
        /// Placed between columns in both the header and each data row, so a reader must split on
        /// semicolon plus space.
        /// </summary>
        string DataLogDelimiter = "; ";

        /// <summary>
        /// Holds whichever of the two query results was fetched last; the export loop swaps it
        /// twice per row.
        /// </summary>
        ObservableCollection<VCNL36825T_SensorOnly_MeasurementData_0x60_Database> ProxDatabase_0x60_VCNL36825T { get; set; }

        #endregion

        #region Property Changed

        public ICommand Set_VCNL36825T_ExportData
        {
            get;
        }
        public VCNL36825T_SensorOnly_Export_ViewModel() 
        {
            Set_VCNL36825T_ExportData = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_ExportData);
            
            
            Set_VCNL36825T_ExportView_LogDirectoryPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) +
                                         "\\DatalogUserInput\\";
            // The time-stamped name is built once, when the view model is created. Repeated
            // exports without editing the name therefore target the same file. Slashes become
            // hyphens and colons become dots because Windows file names cannot hold them; the rest
            // follows the current culture's date format.
            Set_VCNL36825T_ExportView_LogFileName = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.')
                                         + " - Test Result.csv";

        }
        #region Set_VCNL36825T_ExportView_LogDirectoryPath
        string _set_VCNL36825T_ExportView_LogDirectoryPath;
        public string Set_VCNL36825T_ExportView_LogDirectoryPath
        {
            get
            {
                return _set_VCNL36825T_ExportView_LogDirectoryPath;
            }
            set
            {
                _set_VCNL36825T_ExportView_LogDirectoryPath = value;
                OnPropertyChanged("Set_VCNL36825T_ExportView_LogDirectoryPath");
            }
        }
        #endregion
        #region Set_VCNL36825T_ExportView_LogFileName
        string _set_VCNL36825T_ExportView_LogFileName;
        public string Set_VCNL36825T_ExportView_LogFileName
        {
            get
            {
                return _set_VCNL36825T_ExportView_LogFileName;
            }
            set
            {
                _set_VCNL36825T_ExportView_LogFileName = value;
                OnPropertyChanged("Set_VCNL36825T_ExportView_LogFileName");
            }
        }
        #endregion
        #region Set_VCNL36825T_ExportView_ErrorMessage_Label
        string _set_VCNL36825T_ExportView_ErrorMessage_Label;
        public string Set_VCNL36825T_ExportView_ErrorMessage_Label
        {
            get
            {
                return _set_VCNL36825T_ExportView_ErrorMessage_Label;
            }
            set
            {
                _set_VCNL36825T_ExportView_ErrorMessage_Label = value;
                OnPropertyChanged("Set_VCNL36825T_ExportView_ErrorMessage_Label");
            }
        }
        #endregion
        #region Set_VCNL36825T_ExportView_ErrorMessage_LabelWidth
        /// <summary>
        /// The export code uses 300 to show the error label and 0 to hide it.
        /// </summary>
        int _set_VCNL36825T_ExportView_ErrorMessage_LabelWidth;
        public int Set_VCNL36825T_ExportView_ErrorMessage_LabelWidth
        {
            get
            {
                return _set_VCNL36825T_ExportView_ErrorMessage_LabelWidth;
            }
            set
            {
                _set_VCNL36825T_ExportView_ErrorMessage_LabelWidth = value;
                OnPropertyChanged("Set_VCNL36825T_ExportView_ErrorMessage_LabelWidth");
            }
        }
        #endregion
        #endregion

        #region Execute Commands
        
        void Execute_Set_VCNL36825T_ExportData(object parameter)
        {
            int TotalRows = 0;
            int Rows = 0;


            string UserInputLogPath = Set_VCNL36825T_ExportView_LogDirectoryPath;
            // Only an empty string falls back to the default folder. A backslash is added when the
            // directory lacks one, because the file name is appended directly.
            if (UserInputLogPath == "")
            {
                UserInputLogPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) +
                                            "\\DatalogUserInput\\";
            }
            // For example, a folder "Logs" becomes "Logs\", and a file name "run.csv" then gives
            // "Logs\run.csv".
            if (!UserInputLogPath.EndsWith("\\")) UserInputLogPath += "\\";

            UserInputLogPath = UserInputLogPath + Set_VCNL36825T_ExportView_LogFileName;

            if (UserInputLogPath == "")
            {
                UserInputLogPath = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.')
                                             + " - Test Result.csv";
            }
            // Log reads the target from this field, not from the local, so it must be assigned
            // before the row loop.
            UserInputDataLogPath = UserInputLogPath;
            // A failed row keeps the message shown until the next export.
            ErrorMessage = "";
            #region CSV File Creation With Default Name

            // The header is only written for a new file. An existing file keeps its content and
            // gets rows appended after it, so exporting twice to one name repeats every row.
            if (!File.Exists(UserInputDataLogPath))
            {
                string FileContents = "Date & Time" + DataLogDelimiter + "Measurement Number" + DataLogDelimiter
                                        + "Proximity Value (Counts)" + DataLogDelimiter 
                                        + "PS_ITB" + DataLogDelimiter + "PS_IT" + DataLogDelimiter
                                        + "I_VCSEL" + DataLogDelimiter + "PS_MPS" + DataLogDelimiter
                                        + "PS_HD" + DataLogDelimiter + "PS_HG" + DataLogDelimiter
                                        + "PS_CONF1" + DataLogDelimiter + "PS_CONF2" + DataLogDelimiter
                                        + "PS_CONF3" + DataLogDelimiter + "PS_CONF4" + DataLogDelimiter
                                        + Environment.NewLine;                                        
                try
                {
                    File.WriteAllText(UserInputDataLogPath, FileContents);
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
                {
                    // A missing folder, an empty file name or a bad character stops the export.
                    ErrorMessage = "Please check the folder and file name";
                    // The width makes the label visible; Log sets it back to 0 after a later
                    // successful append.
                    Set_VCNL36825T_ExportView_ErrorMessage_LabelWidth = 300;
                    Set_VCNL36825T_ExportView_ErrorMessage_Label = ErrorMessage;
                    // Returning here writes no rows, because Log would fail on the same path.
                    return;
                }
            }

            #endregion

            #region VCNL36825T
            // The row count bounds the index used on both query results below. Each must return at
            // least this many rows, or the indexing throws ArgumentOutOfRangeException.
            TotalRows = VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.GetRowsFullMeasurementData();
            for (Rows = 0; Rows < TotalRows; Rows++)
            {
                #region Fetch PS and MeasNum Data
                // Each pass fetches the full list again and picks entry Rows from it.
                ProxDatabase_0x60_VCNL36825T = VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.GetFullMeasurementData();

                ProxData_0x60_VCNL36825T = ProxDatabase_0x60_VCNL36825T[Rows].ProxDataSensor_0x60_VCNL36825T;
                MeasurementNumber_0x60_VCNL36825T = ProxDatabase_0x60_VCNL36825T[Rows].MeasurementNumber_0x60_VCNL36825T;

                #endregion
                #region Fetch Emitter and Detector Setting
                // The second query replaces the same property. Its entry at Rows must belong to
                // the same measurement as the entry taken just above, so both queries need the
                // same row order.
                ProxDatabase_0x60_VCNL36825T = VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSSettingsFullMeasurementData();
                DateAndTime = ProxDatabase_0x60_VCNL36825T[Rows].DateAndTime;
                EmitterSetting_PSITB_VCNL36825T = ProxDatabase_0x60_VCNL36825T[Rows].EmitterSetting_PSITB_VCNL36825T;
                EmitterSetting_PSIT_VCNL36825T = ProxDatabase_0x60_VCNL36825T[Rows].EmitterSetting_PSIT_VCNL36825T;
                EmitterSetting_PSCURRENT_VCNL36825T = ProxDatabase_0x60_VCNL36825T[Rows].EmitterSetting_PSCURRENT_VCNL36825T;
                EmitterSetting_PSMPS_VCNL36825T = ProxDatabase_0x60_VCNL36825T[Rows].EmitterSetting_PSMPS_VCNL36825T;
                DetectorSetting_PSHD_VCNL36825T = ProxDatabase_0x60_VCNL36825T[Rows].DetectorSetting_PSHD_VCNL36825T;
                DetectorSetting_PSHG_VCNL36825T = ProxDatabase_0x60_VCNL36825T[Rows].DetectorSetting_PSHG_VCNL36825T;
                #endregion
                #region Fetch All Register's Data
                PSCONF1_VCNL36825T = ProxDatabase_0x60_VCNL36825T[Rows].PSCONF1_VCNL36825T;
                PSCONF2_VCNL36825T = ProxDatabase_0x60_VCNL36825T[Rows].PSCONF2_VCNL36825T;
                PSCONF3_VCNL36825T = ProxDatabase_0x60_VCNL36825T[Rows].PSCONF3_VCNL36825T;
                PSCONF4_VCNL36825T = ProxDatabase_0x60_VCNL36825T[Rows].PSCONF4_VCNL36825T;
                #endregion
                // Each register string gets a "0x" prefix in its CSV cell; the settings values are
                // passed unchanged.
                Log(DateAndTime, MeasurementNumber_0x60_VCNL36825T,
                    ProxData_0x60_VCNL36825T, EmitterSetting_PSITB_VCNL36825T,
                    EmitterSetting_PSIT_VCNL36825T, EmitterSetting_PSCURRENT_VCNL36825T,
                    EmitterSetting_PSMPS_VCNL36825T, DetectorSetting_PSHD_VCNL36825T, DetectorSetting_PSHG_VCNL36825T,
                    "0x" + PSCONF1_VCNL36825T, 
                    "0x" + PSCONF2_VCNL36825T,
                    "0x" + PSCONF3_VCNL36825T,
                    "0x" + PSCONF4_VCNL36825T);
            }

            #endregion

        }
        /// <summary>
        /// Builds one CSV line in the header's column order and appends it to UserInputDataLogPath.
        /// For measurement 5 with a proximity value of 120, the line begins with the date text,
        /// then "; 5; 120; " and then the settings.
        /// </summary>
        void Log(string dateandtime, int measurementNum, ushort PS_Data_0x60, string PSITB, string PSIT, string PSCURRENT,
                 string PSMPS, string PSHD, string PSHG, string PSCONF1, string PSCONF2, string PSCONF3, string PSCONF4)
        {
            string FileContents = dateandtime
                                     + DataLogDelimiter + measurementNum.ToString()
                                     + DataLogDelimiter + PS_Data_0x60.ToString()
                                     + DataLogDelimiter + PSITB + DataLogDelimiter + PSIT + DataLogDelimiter + PSCURRENT + DataLogDelimiter
                                     + PSMPS + DataLogDelimiter + PSHD + DataLogDelimiter + PSHG + DataLogDelimiter + PSCONF1 + DataLogDelimiter
                                     + PSCONF2 + DataLogDelimiter + PSCONF3 + DataLogDelimiter + PSCONF4
                                     + Environment.NewLine;

            // An IOException, such as a file held open by a spreadsheet, is reported and the loop
            // goes on, so each later row retries the append, but the failed row is not written.
            try
            {
                // AppendAllText opens, writes and closes the file on each call, so a lock taken
                // between rows affects only the rows after it.
                File.AppendAllText(UserInputDataLogPath, FileContents);
                // A zero width hides the label, but its text is not cleared. A row that failed
                // earlier in this export keeps it shown, since that row is missing from the file.
                if (ErrorMessage == "") Set_VCNL36825T_ExportView_ErrorMessage_LabelWidth = 0;
            }
            catch (IOException)
            {
                ErrorMessage = "Please close excel and click export button again";
                Set_VCNL36825T_ExportView_ErrorMessage_LabelWidth = 300;
                Set_VCNL36825T_ExportView_ErrorMessage_Label = ErrorMessage;
            }
        }


        #endregion
    }
}
