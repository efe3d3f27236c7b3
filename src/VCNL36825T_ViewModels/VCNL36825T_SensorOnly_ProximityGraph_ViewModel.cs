namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels
{
    /// <summary>
    /// The normal graph measures as the advanced one does; its view shows less.
    /// </summary>
    public class VCNL36825T_SensorOnly_ProximityGraph_ViewModel : VCNL36825T_SensorOnly_ProximityGraphAdvanced_ViewModel
    {
    }
}
