/*
 * Keeps one shared message list: GetErrorMessage returns the live collection, so anything bound to
 * it shows each message AddErrorMessage appends; nothing here removes messages.
 */
using System.Collections.ObjectModel;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models
{
    /// <summary>
    /// In-memory store of the messages the error window shows.
    /// </summary>
    public static class VCNL36825T_SensorOnly_ErrorMessage_DatabaseManager
    {
        static readonly ObservableCollection<VCNL36825T_SensorOnly_ErrorMessage_Database> ErrorMessage = new();

        public static ObservableCollection<VCNL36825T_SensorOnly_ErrorMessage_Database> GetErrorMessage()
        {
            return ErrorMessage;
        }

        public static void AddErrorMessage(VCNL36825T_SensorOnly_ErrorMessage_Database item)
        {
            ErrorMessage.Add(item);
        }
    }
}
