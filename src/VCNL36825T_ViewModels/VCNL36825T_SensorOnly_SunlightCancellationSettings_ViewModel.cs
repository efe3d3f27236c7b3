/*
 * Keeps the PS_SC sunlight cancellation choice as a pair of radio-button states, "true"/"false"
 * strings, at positions 0 and 1 of the shared sunlight button-state list. The constructor reads
 * that pair back, so a reopened page shows the last choice. Each button's command goes through
 * Set_VCNL36825T_PSSC, which updates both bound properties, rebuilds the stored pair, writes the
 * register value for that choice and refreshes the register table.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models;
using VCNL36825T.VCNL36825T_SoftwareLibrary;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels
{
    /// <summary>
    /// View model for the sunlight cancellation page: PS_SC off or on, stored at positions 0-1.
    /// </summary>
    public class VCNL36825T_SensorOnly_SunlightCancellationSettings_ViewModel : VCNL36825T_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Holds "true" or "false" for the Dis radio button; the En field below is its counterpart,
        /// and Set_VCNL36825T_PSSC always sets the two to opposite values.
        /// </summary>
        private string _buttonChecked_VCNL36825T_SunlightCancellationSettingsView_PSSC_Dis;
        private string _buttonChecked_VCNL36825T_SunlightCancellationSettingsView_PSSC_En;

        private ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> SunlightCancellationSettingsButtonState_VCNL36825T { get; set; }

        public ICommand Set_VCNL36825T_PSSC_Dis { get; }
        public ICommand Set_VCNL36825T_PSSC_En { get; }

        public VCNL36825T_SensorOnly_SunlightCancellationSettings_ViewModel()
        {
            Set_VCNL36825T_PSSC_Dis = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSSC_Dis);
            Set_VCNL36825T_PSSC_En = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSSC_En);

            SunlightCancellationSettingsButtonState_VCNL36825T = VCNL36825T_SensorOnly_ButtonState_DatabaseManager.GetSunlightCancellationSettingsButtonState();
            // Position 0 is always the Dis entry and position 1 the En entry, matching the order
            // Set_VCNL36825T_PSSC inserts them in.
            ButtonChecked_VCNL36825T_SunlightCancellationSettingsView_PSSC_Dis = SunlightCancellationSettingsButtonState_VCNL36825T[0].ButtonValue;
            ButtonChecked_VCNL36825T_SunlightCancellationSettingsView_PSSC_En = SunlightCancellationSettingsButtonState_VCNL36825T[1].ButtonValue;
        }

        public string ButtonChecked_VCNL36825T_SunlightCancellationSettingsView_PSSC_Dis
        {
            get => _buttonChecked_VCNL36825T_SunlightCancellationSettingsView_PSSC_Dis; set
            {
                _buttonChecked_VCNL36825T_SunlightCancellationSettingsView_PSSC_Dis = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_SunlightCancellationSettingsView_PSSC_Dis));
            }
        }
        public string ButtonChecked_VCNL36825T_SunlightCancellationSettingsView_PSSC_En
        {
            get => _buttonChecked_VCNL36825T_SunlightCancellationSettingsView_PSSC_En; set
            {
                _buttonChecked_VCNL36825T_SunlightCancellationSettingsView_PSSC_En = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_SunlightCancellationSettingsView_PSSC_En));
            }
        }

        /// <summary>
        /// Dis writes PS_SC as 0x00 and En writes 0xE0; the two strings are the new Dis and En
        /// states.
        /// </summary>
        private void Execute_Set_VCNL36825T_PSSC_Dis(object parameter) => Set_VCNL36825T_PSSC("true", "false", 0x00);
        private void Execute_Set_VCNL36825T_PSSC_En(object parameter) => Set_VCNL36825T_PSSC("false", "true", 0xE0);

        /// <summary>
        /// Rewrites the pair at positions 0-1, writes PS_SC and refreshes the register table.
        /// </summary>
        private void Set_VCNL36825T_PSSC(string PSSC_Dis, string PSSC_En, byte PS_SC)
        {
            // Both setters raise PropertyChanged, so the two radio buttons in the view update
            // together.
            ButtonChecked_VCNL36825T_SunlightCancellationSettingsView_PSSC_Dis = PSSC_Dis;
            ButtonChecked_VCNL36825T_SunlightCancellationSettingsView_PSSC_En = PSSC_En;

            // The first removal shifts the En entry down to position 0, so removing at 0 twice
            // deletes the old pair; with a single removal the list would grow by one entry per
            // click.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);
            // Index is kept equal to the position, so Dis goes in first and En second.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSSC_Dis", ButtonValue = PSSC_Dis });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(1, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSSC_En", ButtonValue = PSSC_En });

            VCNL36825T_PS RegisterMap0x60_VCNL36825T = new VCNL36825T_PS();
            RegisterMap0x60_VCNL36825T.VCNL36825T_SET_PS_SC(PS_SC);

            // Refreshing after the write lets the register table show the new PS_SC value.
            VCNL36825T_SensorOnly_BasicInitialization_ViewModel.Update_RegisterDatabase_VCNL36825T();
        }
    }
}
