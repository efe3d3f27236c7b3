// Stand-in for the FT260 bridge library's handle store (the bridge is a device).

using System.Collections.ObjectModel;

namespace FT260.FT260_Models
{
    public class FT260_Database
    {
        public nint FT260EventHandler_Backup { get; set; }
    }

    public static class FT260_DatabaseManager
    {
        static readonly ObservableCollection<FT260_Database> FT260Handler = new();

        public static void AddFT260Handler(FT260_Database item)
        {
            FT260Handler.Add(item);
        }
    }
}
