/*
 * Checks the main view model: the start-up reset and register read, the page each show command
 * brings up, how the graph buttons swap the basic page, the reset of registers, button states and
 * thresholds, and the error window. The static import makes the ButtonState manager's Get methods
 * callable by name.
 */
using System.Linq;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels;
using Xunit;
using static VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models.VCNL36825T_SensorOnly_ButtonState_DatabaseManager;

namespace VCNL36825T.Tests
{
    public class MainViewModelTests : VCNL36825T_TestBase
    {
        [Fact]
        public void Start_ResetsTheSensor_ReadsSevenRegisters_AndShowsTheBackupBasicPageAndTheNormalGraph()
        {
            // 0xFFFF is planted at 0x04 before construction, so reading 0 there afterwards shows
            // that start-up reset the register.
            Plant(0x04, 0xFFFF);
            VCNL36825T_SensorOnly_Main_ViewModel main = new VCNL36825T_SensorOnly_Main_ViewModel();

            var table = VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.GetRegister();
            // The register table lists seven rows in this order, and the values below give each
            // row's value after the reset.
            Assert.Equal(new[] { "PS_CONF1", "PS_CONF2", "PS_CONF3", "PS_THDL", "PS_THDH", "PS_CANC", "PS_CONF4" }, table.Select(row => row.RegisterName));
            Assert.Equal(new ushort[] { 0x0201, 0x0001, 0, 0, 0, 0, 0 }, table.Select(row => row.RegisterValue));
            Assert.Equal(0, Sensor(0x04));
            Assert.IsType<VCNL36825T_SensorOnly_BasicInitializationBackup_ViewModel>(main.CurrentSensorSubsettingsView_VCNL36825T);
            // Start-up pairs the normal graph with the backup basic page.
            Assert.IsType<VCNL36825T_SensorOnly_ProximityGraph_ViewModel>(main.CurrentGraphView_VCNL36825T);
        }

        [Fact]
        public void ShowCommands_ShowTheirPages_AndEachGraphButtonAlternatesTheBasicPage()
        {
            Assert.IsType<VCNL36825T_SensorOnly_BasicInitialization_ViewModel>(Show<object>(Main.Show_VCNL36825T_BasicInitialization_View));
            Assert.IsType<VCNL36825T_SensorOnly_EmitterSettings_ViewModel>(Show<object>(Main.Show_VCNL36825T_EmitterSettings_View));
            Assert.IsType<VCNL36825T_SensorOnly_DetectorSettings_ViewModel>(Show<object>(Main.Show_VCNL36825T_DetectorSettings_View));
            Assert.IsType<VCNL36825T_SensorOnly_MeasurementRateSettings_ViewModel>(Show<object>(Main.Show_VCNL36825T_MeasurementRateSettings_View));
            Assert.IsType<VCNL36825T_SensorOnly_InterruptSettings_ViewModel>(Show<object>(Main.Show_VCNL36825T_InterruptSettings_View));
            Assert.IsType<VCNL36825T_SensorOnly_OffsetCancellationSettings_ViewModel>(Show<object>(Main.Show_VCNL36825T_OffsetCancellationSettings_View));
            Assert.IsType<VCNL36825T_SensorOnly_SunlightCancellationSettings_ViewModel>(Show<object>(Main.Show_VCNL36825T_SunlightCancellationSettings_View));
            Assert.IsType<VCNL36825T_SensorOnly_AutoCalibrationSettings_ViewModel>(Show<object>(Main.Show_VCNL36825T_AutoCalibrationSettings_View));

            // The advanced graph brings the plain basic page with it; the normal graph at 463
            // brings back the backup page.
            Main.Show_VCNL36825T_ProximityGraphAdvanced_View.Execute(null);
            Assert.IsType<VCNL36825T_SensorOnly_ProximityGraphAdvanced_ViewModel>(Main.CurrentGraphView_VCNL36825T);
            Assert.IsType<VCNL36825T_SensorOnly_BasicInitialization_ViewModel>(Main.CurrentSensorSubsettingsView_VCNL36825T);

            Main.Show_VCNL36825T_ProximityGraph_View.Execute(null);
            Assert.IsType<VCNL36825T_SensorOnly_ProximityGraph_ViewModel>(Main.CurrentGraphView_VCNL36825T);
            Assert.IsType<VCNL36825T_SensorOnly_BasicInitializationBackup_ViewModel>(Main.CurrentSensorSubsettingsView_VCNL36825T);
        }

        [Fact]
        public void Reset_PutsBackTheSensorTheButtonStatesAndTheThresholds()
        {
            // Several settings are moved away from their defaults first, so the reset has
            // something to put back.
            Show<VCNL36825T_SensorOnly_EmitterSettings_ViewModel>(Main.Show_VCNL36825T_EmitterSettings_View).Set_VCNL36825T_PSIT_8T.Execute(null);
            Show<VCNL36825T_SensorOnly_DetectorSettings_ViewModel>(Main.Show_VCNL36825T_DetectorSettings_View).Set_VCNL36825T_PSHD_16Bit.Execute(null);
            Show<VCNL36825T_SensorOnly_SunlightCancellationSettings_ViewModel>(Main.Show_VCNL36825T_SunlightCancellationSettings_View).Set_VCNL36825T_PSSC_En.Execute(null);
            var interrupt = Show<VCNL36825T_SensorOnly_InterruptSettings_ViewModel>(Main.Show_VCNL36825T_InterruptSettings_View);
            // Thresholds 100 and 2000 are stored before the reset, and the assertions at 487-488
            // expect both back at "0".
            interrupt.Set_VCNL36825T_InterruptSettingsView_PSTHDL = "100";
            interrupt.Set_VCNL36825T_InterruptSettingsView_PSTHDH = "2000";
            interrupt.Set_VCNL36825T_PSTHDL_PSTHDH.Execute(null);

            Main.Show_VCNL36825T_Reset_View.Execute(null);

            // Registers 0x03 to 0x06 read back 0x0001, 0, 0 and 0 after the reset.
            Assert.Equal(new ushort[] { 0x0001, 0, 0, 0 }, new byte[] { 0x03, 0x04, 0x05, 0x06 }.Select(Sensor));
            Assert.Equal("true", GetEmitterSettingsButtonState()[2].ButtonValue);
            Assert.Equal("false", GetEmitterSettingsButtonState()[5].ButtonValue);
            Assert.Equal(new[] { "true", "false", "true", "false" }, States(GetDetectorSettingsButtonState()));
            // The sunlight pair returns to Dis "true" and En "false" at positions 0 and 1.
            Assert.Equal(new[] { "true", "false" }, States(GetSunlightCancellationSettingsButtonState()));
            // A freshly shown interrupt page fills its boxes from the stored thresholds, so its
            // "0" values prove the store was reset.
            interrupt = Show<VCNL36825T_SensorOnly_InterruptSettings_ViewModel>(Main.Show_VCNL36825T_InterruptSettings_View);
            Assert.Equal("0", interrupt.Set_VCNL36825T_InterruptSettingsView_PSTHDL);
            Assert.Equal("0", interrupt.Set_VCNL36825T_InterruptSettingsView_PSTHDH);
            Assert.IsType<VCNL36825T_SensorOnly_ProximityGraph_ViewModel>(Main.CurrentGraphView_VCNL36825T);
        }

        [Fact]
        public void ErrorWindow_ShowsTheStoredMessage()
        {
            // The error window reads its text from the stored error message.
            VCNL36825T_SensorOnly_ErrorMessage_DatabaseManager.AddErrorMessage(new VCNL36825T_SensorOnly_ErrorMessage_Database { ErrorMessage = "No FT260 bridge found." });

            Assert.Equal("No FT260 bridge found.", new VCNL36825T_SensorOnly_ErrorWindow_ViewModel().Set_VCNL36825T_ErrorMessage);
        }
    }
}
