/*
 * WPF user control whose code-behind only loads its layout, defined in the matching XAML file.
 */
using System.Windows.Controls;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Views
{
	/// <summary>
	/// Interaction logic for VCNL36825T_SensorOnly_SunlightCancellationSettings_View.xaml
	/// </summary>
	public partial class VCNL36825T_SensorOnly_SunlightCancellationSettings_View : UserControl
	{
		public VCNL36825T_SensorOnly_SunlightCancellationSettings_View()
		{
			// Builds the XAML-defined element tree; named elements are null until this runs.
			InitializeComponent();
		}
	}
}
