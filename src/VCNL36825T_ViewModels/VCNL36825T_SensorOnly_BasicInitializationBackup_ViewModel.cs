namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels
{
    /// <summary>
    /// The basic initialization page under a second type: the main view model alternates the two
    /// on each reset, so the view is built anew.
    /// </summary>
    public class VCNL36825T_SensorOnly_BasicInitializationBackup_ViewModel : VCNL36825T_SensorOnly_BasicInitialization_ViewModel
    {
    }
}
