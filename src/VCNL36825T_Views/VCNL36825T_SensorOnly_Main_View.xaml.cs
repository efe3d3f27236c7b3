/*
 * Builds the main window: it asks the FT260 library for a bridge handle, records that handle in a
 * shared database manager and, when the handle is zero, queues an error message and opens an error
 * window.
 */
using FT260;
using FT260.FT260_Models;
using System.Windows;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Views
{
    public partial class VCNL36825T_SensorOnly_Main_View : Window
    {
        // ===============================
        // Private Fields
        // ===============================
        private nint FT260Handler;

        public VCNL36825T_SensorOnly_Main_View() // This Window is started
        {
            FT260_Library FT260Library = new();
            // The library's result is cast to nint, and a value of zero is treated as no bridge
            // found.
            FT260Handler = (nint)FT260Library.Init_SensorXplorer();

            // This runs before the zero check, so a zero handle is stored too.
            FT260_DatabaseManager.AddFT260Handler(new FT260_Database() { FT260EventHandler_Backup = FT260Handler });

            InitializeComponent();

            // No bridge found: the error window tells the user.
            if (FT260Handler == 0)
            {
                VCNL36825T_SensorOnly_ErrorMessage_DatabaseManager.AddErrorMessage(new VCNL36825T_SensorOnly_ErrorMessage_Database() { ErrorMessage = "No FT260 bridge found. Connect the board and start the program again." });
                new VCNL36825T_SensorOnly_ErrorWindow_View().Show();
            }
        }
    }
}
