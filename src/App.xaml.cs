using System.Windows;

namespace VCNL36825T
{
    /// <summary>
    /// Starts the program with the main view.
    /// </summary>
    public partial class App : Application
    {
    }
}
