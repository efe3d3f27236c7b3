using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models;
using VCNL36825T.VCNL36825T_SoftwareLibrary;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels
{
    /// <summary>
    /// View model for the offset cancellation page: the PS_CANC value is parsed, written to the
    /// chip and kept as the single "Ready" entry of the PSCANCData list, which fills the text box
    /// again when the page is built.
    /// </summary>
    public class VCNL36825T_SensorOnly_OffsetCancellationSettings_ViewModel : VCNL36825T_SensorOnly_ViewModelBase
    {
        ObservableCollection<VCNL36825T_SensorOnly_MeasurementData_0x60_Database> ProxDatabase_0x60_VCNL36825T { get; set; }

        public ICommand Set_VCNL36825T_PSCANC { get; }

        public VCNL36825T_SensorOnly_OffsetCancellationSettings_ViewModel()
        {
            Set_VCNL36825T_PSCANC = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSCANC);

            // Only an entry marked "Ready" fills the text box.
            ProxDatabase_0x60_VCNL36825T = VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSCANCData();
            if (ProxDatabase_0x60_VCNL36825T[0].ProxDataReady_0x60_VCNL36825T == "Ready")
            {
                Set_VCNL36825T_OffsetCancellationSettingsView_PSCANC = ProxDatabase_0x60_VCNL36825T[0].ProxDataSensor_0x60_VCNL36825T.ToString();
            }
        }

        string _set_VCNL36825T_OffsetCancellationSettingsView_PSCANC;
        public string Set_VCNL36825T_OffsetCancellationSettingsView_PSCANC
        {
            get { return _set_VCNL36825T_OffsetCancellationSettingsView_PSCANC; }
            set
            {
                _set_VCNL36825T_OffsetCancellationSettingsView_PSCANC = value;
                OnPropertyChanged("Set_VCNL36825T_OffsetCancellationSettingsView_PSCANC");
            }
        }

        string _set_VCNL36825T_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label;
        public string Set_VCNL36825T_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label
        {
            get { return _set_VCNL36825T_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label; }
            set
            {
                _set_VCNL36825T_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label = value;
                OnPropertyChanged("Set_VCNL36825T_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label");
            }
        }

        /// <summary>
        /// Parses the box as the interrupt page parses its thresholds: empty or unset means 0, and
        /// text that is not a number from 0 to 65535 shows "Invalid characters" and writes nothing.
        /// </summary>
        void Execute_Set_VCNL36825T_PSCANC(object parameter)
        {
            string tmpStr = Set_VCNL36825T_OffsetCancellationSettingsView_PSCANC;
            ushort PSCANCData_VCNL36825T = 0;

            if (string.IsNullOrEmpty(tmpStr))
            {
                tmpStr = "0";
                Set_VCNL36825T_OffsetCancellationSettingsView_PSCANC = "0";
            }

            try
            {
                PSCANCData_VCNL36825T = UInt16.Parse(tmpStr);
                Set_VCNL36825T_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label = "";
            }
            catch (Exception exception) when (exception is FormatException || exception is OverflowException)
            {
                Set_VCNL36825T_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label = "Invalid characters";
                return;
            }

            VCNL36825T_PS VCNL36825T_PS_OBJ = new VCNL36825T_PS();
            VCNL36825T_PS_OBJ.VCNL36825T_SET_PS_CANC(PSCANCData_VCNL36825T);

            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSCANCData();
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSCANCData(new VCNL36825T_SensorOnly_MeasurementData_0x60_Database { ProxDataReady_0x60_VCNL36825T = "Ready", ProxDataSensor_0x60_VCNL36825T = PSCANCData_VCNL36825T });

            VCNL36825T_SensorOnly_BasicInitialization_ViewModel.Update_RegisterDatabase_VCNL36825T();
        }
    }
}
