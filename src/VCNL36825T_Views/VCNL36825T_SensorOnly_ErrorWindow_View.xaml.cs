/*
 * A WPF window whose code-behind does nothing except load its content from XAML.
 */
using System.Windows;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Views
{
    public partial class VCNL36825T_SensorOnly_ErrorWindow_View : Window
    {
        public VCNL36825T_SensorOnly_ErrorWindow_View()
        {
            // Creates the elements declared in XAML.
            this.InitializeComponent();
        }
    }
}
