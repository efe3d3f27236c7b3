/*
 * A WPF user control whose code-behind does nothing except load its content from XAML.
 */
using System.Windows.Controls;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Views
{
    public partial class VCNL36825T_SensorOnly_DetectorSettings_View : UserControl
    {
        public VCNL36825T_SensorOnly_DetectorSettings_View()
        {
            // Creates the elements declared in XAML.
            this.InitializeComponent();
        }
    }
}
