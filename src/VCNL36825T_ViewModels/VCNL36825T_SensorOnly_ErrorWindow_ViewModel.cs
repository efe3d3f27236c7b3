/*
 * Loads the stored error messages when the view model is built and shows the first one through a
 * bindable string property. Setting that property raises a change notice, so a bound view
 * refreshes.
 */
using System.Collections.ObjectModel;
using System.Windows;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels
{
    public class VCNL36825T_SensorOnly_ErrorWindow_ViewModel : VCNL36825T_SensorOnly_ViewModelBase
    {
        #region Set_VCNL36825T_ErrorMessage
        string _set_VCNL36825T_ErrorMessage;
        ObservableCollection<VCNL36825T_SensorOnly_ErrorMessage_Database> ErrorMessage_VCNL36825T { get; set; }
        public VCNL36825T_SensorOnly_ErrorWindow_ViewModel() 
        {
            ErrorMessage_VCNL36825T = VCNL36825T_SensorOnly_ErrorMessage_DatabaseManager.GetErrorMessage();
            // Only the entry at index 0 is read. An empty collection makes this index throw
            // ArgumentOutOfRangeException, so the constructor fails.
            Set_VCNL36825T_ErrorMessage = ErrorMessage_VCNL36825T[0].ErrorMessage;
        }


        
        public string Set_VCNL36825T_ErrorMessage
        {
            get
            {
                return _set_VCNL36825T_ErrorMessage;
            }
            set
            {
                _set_VCNL36825T_ErrorMessage = value;
                OnPropertyChanged("Set_VCNL36825T_ErrorMessage");
            }
        }
        #endregion
    }
}
