/*
 * Drives each settings page the way the main window does: a Show command on a fresh main view
 * model opens the page, then its commands run. Each test checks places that must agree: the page's
 * button states in the static store, the simulated sensor's registers read through a new driver
 * object, and the register table row named for that register. Several tests reopen a page to check
 * that its checked buttons and text boxes come back from the stores. The threshold and offset
 * tests check that a rejected entry leaves both the sensor and the store unchanged.
 */
using System.Linq;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels;
using Xunit;
using static VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models.VCNL36825T_SensorOnly_ButtonState_DatabaseManager;

namespace VCNL36825T.Tests
{
    /// <summary>
    /// Each page's choices in its list, in the sensor and in the register table.
    /// </summary>
    public class SettingsPageTests : VCNL36825T_TestBase
    {
        [Fact]
        public void BasicInitialization_ModeAndLowPower()
        {
            var page = Show<VCNL36825T_SensorOnly_BasicInitialization_ViewModel>(Main.Show_VCNL36825T_BasicInitialization_View);
            page.Set_VCNL36825T_AFModeSingle.Execute(null);
            page.Set_VCNL36825T_LowPower_En.Execute(null);

            // Of the six stored states, only index 1 and index 5 are true after the two commands,
            // so no other button in the list may be left checked.
            Assert.Equal(new[] { "false", "true", "false", "false", "false", "true" }, States(GetBasicInitializationButtonState()));
            Assert.Equal(0x0040, Sensor(0x04));
            Assert.Equal(0x0100, Sensor(0x08));
            Assert.Equal(0x0100, Table("PS_CONF4"));
            // Opening the page a second time must still report single mode as checked, given as
            // the string "true" rather than a bool.
            Assert.Equal("true", Show<VCNL36825T_SensorOnly_BasicInitialization_ViewModel>(Main.Show_VCNL36825T_BasicInitialization_View).ButtonChecked_VCNL36825T_BasicInitializationView_AFModeSingle);

            // Switching back to auto mode moves the check to index 0 and returns register 0x04
            // from 0x0040 to 0.
            page.Set_VCNL36825T_AutoMode.Execute(null);
            Assert.Equal("true", GetBasicInitializationButtonState()[0].ButtonValue);
            Assert.Equal(0, Sensor(0x04));
        }

        [Fact]
        public void EmitterSettings_IntegrationTimeAndCurrent()
        {
            var page = Show<VCNL36825T_SensorOnly_EmitterSettings_ViewModel>(Main.Show_VCNL36825T_EmitterSettings_View);
            page.Set_VCNL36825T_PSIT_4T.Execute(null);
            page.Set_VCNL36825T_IVCSEL_14mA.Execute(null);

            // Skip(2).Take(4) looks only at indices 2 to 5, where index 4 must be the only true
            // one; index 10 is checked on its own for the 14 mA command.
            Assert.Equal(new[] { "false", "false", "true", "false" }, States(GetEmitterSettingsButtonState()).Skip(2).Take(4));
            Assert.Equal("true", GetEmitterSettingsButtonState()[10].ButtonValue);
            // After the two commands, register 0x03 reads 0x8001 and 0x04 reads 0x0400, and the
            // table's PS_CONF3 row must hold the same 0x0400.
            Assert.Equal(0x8001, Sensor(0x03));
            Assert.Equal(0x0400, Sensor(0x04));
            Assert.Equal(0x0400, Table("PS_CONF3"));
        }

        [Fact]
        public void DetectorSettings_ResolutionAndGain()
        {
            var page = Show<VCNL36825T_SensorOnly_DetectorSettings_ViewModel>(Main.Show_VCNL36825T_DetectorSettings_View);
            page.Set_VCNL36825T_PSHD_16Bit.Execute(null);
            page.Set_VCNL36825T_PSHG_En.Execute(null);

            // Four states, with indices 1 and 3 true after the resolution and gain commands.
            Assert.Equal(new[] { "false", "true", "false", "true" }, States(GetDetectorSettingsButtonState()));
            Assert.Equal(0x1000, Sensor(0x04));
            // Register 0x03 reads 0x0401 and PS_CONF2 mirrors it; the 0x1000 in register 0x04 is
            // the value the sunlight test later builds on.
            Assert.Equal(0x0401, Sensor(0x03));
            Assert.Equal(0x0401, Table("PS_CONF2"));
            Assert.Equal("true", Show<VCNL36825T_SensorOnly_DetectorSettings_ViewModel>(Main.Show_VCNL36825T_DetectorSettings_View).ButtonChecked_VCNL36825T_DetectorSettingsView_PSHD_16Bit);
        }

        [Fact]
        public void MeasurementRateSettings_PeriodAndLowPowerPeriod()
        {
            var page = Show<VCNL36825T_SensorOnly_MeasurementRateSettings_ViewModel>(Main.Show_VCNL36825T_MeasurementRateSettings_View);
            page.Set_VCNL36825T_PSPERIOD_40ms.Execute(null);
            page.Set_VCNL36825T_PSLPPER_160ms.Execute(null);

            // Eight states, with indices 2 and 6 true; register 0x08 and the PS_CONF4 row must
            // both hold 0x0400 after the two commands.
            Assert.Equal(new[] { "false", "false", "true", "false", "false", "false", "true", "false" }, States(GetMeasurementRateSettingsButtonState()));
            Assert.Equal(0x0081, Sensor(0x03));
            Assert.Equal(0x0400, Sensor(0x08));
            Assert.Equal(0x0400, Table("PS_CONF4"));
        }

        [Fact]
        public void InterruptSettings_ModePersistenceAndThresholds()
        {
            var page = Show<VCNL36825T_SensorOnly_InterruptSettings_ViewModel>(Main.Show_VCNL36825T_InterruptSettings_View);
            page.Set_VCNL36825T_PSINT_HighLow.Execute(null);
            page.Set_VCNL36825T_PSPERS_3.Execute(null);
            // Both boxes are filled before the single command runs, so both thresholds are written
            // in the same step.
            page.Set_VCNL36825T_InterruptSettingsView_PSTHDL = "100";
            page.Set_VCNL36825T_InterruptSettingsView_PSTHDH = "2000";
            page.Set_VCNL36825T_PSTHDL_PSTHDH.Execute(null);

            // Take(8) ignores any states after the first eight; within those, index 3 and index 6
            // must be true.
            Assert.Equal(new[] { "false", "false", "false", "true", "false", "false", "true", "false" }, States(GetInterruptSettingsButtonState()).Take(8));
            Assert.Equal(0x002D, Sensor(0x03));
            // The low threshold is read from register 0x05 and the high one from the PS_THDH row,
            // both in decimal as typed.
            Assert.Equal(100, Sensor(0x05));
            Assert.Equal(2000, Table("PS_THDH"));
            // Reopening the page fills both boxes from the stored thresholds as decimal strings.
            page = Show<VCNL36825T_SensorOnly_InterruptSettings_ViewModel>(Main.Show_VCNL36825T_InterruptSettings_View);
            Assert.Equal("100", page.Set_VCNL36825T_InterruptSettingsView_PSTHDL);
            Assert.Equal("2000", page.Set_VCNL36825T_InterruptSettingsView_PSTHDH);
        }

        /// <summary>
        /// The first case has a non-digit low box; the second has a high box of 65536, one past the
        /// largest 16-bit value, 65535.
        /// </summary>
        [Theory]
        [InlineData("12a", "5")]
        [InlineData("5", "65536")]
        public void InterruptSettings_AnInvalidThreshold_WritesNeither(string low, string high)
        {
            var page = Show<VCNL36825T_SensorOnly_InterruptSettings_ViewModel>(Main.Show_VCNL36825T_InterruptSettings_View);
            // A valid pair is written first, so there is a known 100 and 2000 that the rejected
            // write must leave in place.
            page.Set_VCNL36825T_InterruptSettingsView_PSTHDL = "100";
            page.Set_VCNL36825T_InterruptSettingsView_PSTHDH = "2000";
            page.Set_VCNL36825T_PSTHDL_PSTHDH.Execute(null);

            page.Set_VCNL36825T_InterruptSettingsView_PSTHDL = low;
            page.Set_VCNL36825T_InterruptSettingsView_PSTHDH = high;
            page.Set_VCNL36825T_PSTHDL_PSTHDH.Execute(null);

            // The ternary picks the label of the bad box: when low is "5" the bad entry is the
            // high box, otherwise the low one. An out-of-range number also reports "Invalid
            // characters".
            Assert.Equal("Invalid characters", low == "5" ? page.Set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDH_Label : page.Set_VCNL36825T_InterruptSettingsView_ErrorMessage_PSTHDL_Label);
            // Neither register changes even though only one box is bad, and the stored low
            // threshold keeps 100 as well.
            Assert.Equal(100, Sensor(0x05));
            Assert.Equal(2000, Sensor(0x06));
            Assert.Equal(100, VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDLData()[0].ProxDataSensor_0x60_VCNL36825T);
        }

        [Fact]
        public void InterruptSettings_WithNoReadyThresholdStored_EmptyBoxesWriteZero()
        {
            // Planting puts 100 and 2000 into the sensor directly, and marking both stored
            // thresholds Not Ready leaves the page opened next with no ready value to show.
            Plant(0x05, 100);
            Plant(0x06, 2000);
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDLData()[0].ProxDataReady_0x60_VCNL36825T = "Not Ready";
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDHData()[0].ProxDataReady_0x60_VCNL36825T = "Not Ready";
            var page = Show<VCNL36825T_SensorOnly_InterruptSettings_ViewModel>(Main.Show_VCNL36825T_InterruptSettings_View);
            // Running the write with those boxes overwrites both planted registers with 0, and the
            // high box then shows "0".
            page.Set_VCNL36825T_PSTHDL_PSTHDH.Execute(null);

            Assert.Equal(0, Sensor(0x05));
            Assert.Equal(0, Sensor(0x06));
            Assert.Equal("0", page.Set_VCNL36825T_InterruptSettingsView_PSTHDH);
        }

        [Fact]
        public void OffsetCancellation_WritesAValidOffset_AndRejectsAnInvalidOne()
        {
            var page = Show<VCNL36825T_SensorOnly_OffsetCancellationSettings_ViewModel>(Main.Show_VCNL36825T_OffsetCancellationSettings_View);
            // 300 goes through the same box-and-command pair as the thresholds, to register 0x07
            // and the PS_CANC row.
            page.Set_VCNL36825T_OffsetCancellationSettingsView_PSCANC = "300";
            page.Set_VCNL36825T_PSCANC.Execute(null);

            Assert.Equal(300, Sensor(0x07));
            Assert.Equal(300, Table("PS_CANC"));
            page = Show<VCNL36825T_SensorOnly_OffsetCancellationSettings_ViewModel>(Main.Show_VCNL36825T_OffsetCancellationSettings_View);
            Assert.Equal("300", page.Set_VCNL36825T_OffsetCancellationSettingsView_PSCANC);

            // 70000 is above 65535 and is rejected with the same message as a bad character, so
            // the register and the store both keep 300.
            page.Set_VCNL36825T_OffsetCancellationSettingsView_PSCANC = "70000";
            page.Set_VCNL36825T_PSCANC.Execute(null);

            Assert.Equal("Invalid characters", page.Set_VCNL36825T_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label);
            Assert.Equal(300, Sensor(0x07));
            Assert.Equal(300, VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSCANCData()[0].ProxDataSensor_0x60_VCNL36825T);

            // Once the stored offset is marked Not Ready, a reopened page writes 0 to register
            // 0x07 without anything being typed.
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSCANCData()[0].ProxDataReady_0x60_VCNL36825T = "Not Ready";
            page = Show<VCNL36825T_SensorOnly_OffsetCancellationSettings_ViewModel>(Main.Show_VCNL36825T_OffsetCancellationSettings_View);
            page.Set_VCNL36825T_PSCANC.Execute(null);
            Assert.Equal(0, Sensor(0x07));
        }

        [Fact]
        public void SunlightCancellation_OnAndOff_KeepTheOtherBits()
        {
            // Setting 16-bit resolution first puts 0x1000 in register 0x04, the value the sunlight
            // commands must keep.
            Show<VCNL36825T_SensorOnly_DetectorSettings_ViewModel>(Main.Show_VCNL36825T_DetectorSettings_View).Set_VCNL36825T_PSHD_16Bit.Execute(null);
            var page = Show<VCNL36825T_SensorOnly_SunlightCancellationSettings_ViewModel>(Main.Show_VCNL36825T_SunlightCancellationSettings_View);
            page.Set_VCNL36825T_PSSC_En.Execute(null);

            Assert.Equal(new[] { "false", "true" }, States(GetSunlightCancellationSettingsButtonState()));
            // Enabling gives 0xF000, which still contains 0x1000, and disabling gives back exactly
            // 0x1000, so enable adds 0xE000 to what was there and disable removes only that.
            Assert.Equal(0xF000, Sensor(0x04));
            Assert.Equal(0xF000, Table("PS_CONF3"));
            Assert.Equal("true", Show<VCNL36825T_SensorOnly_SunlightCancellationSettings_ViewModel>(Main.Show_VCNL36825T_SunlightCancellationSettings_View).ButtonChecked_VCNL36825T_SunlightCancellationSettingsView_PSSC_En);

            page.Set_VCNL36825T_PSSC_Dis.Execute(null);
            Assert.Equal(0x1000, Sensor(0x04));
        }

        [Fact]
        public void AutoCalibration_SettingsAndARunShowingThePlantedResult()
        {
            var page = Show<VCNL36825T_SensorOnly_AutoCalibrationSettings_ViewModel>(Main.Show_VCNL36825T_AutoCalibrationSettings_View);
            page.Set_VCNL36825T_PSAC_En.Execute(null);
            page.Set_VCNL36825T_PSACNUM_4.Execute(null);

            // After enabling, index 1 is true, and index 8 is checked for the count-of-4 command;
            // register 0x08 and PS_CONF4 both read 0x0028.
            Assert.Equal(new[] { "false", "true" }, States(GetAutoCalibrationSettingsButtonState()).Take(2));
            Assert.Equal("true", GetAutoCalibrationSettingsButtonState()[8].ButtonValue);
            Assert.Equal(0x0028, Sensor(0x08));
            Assert.Equal(0x0028, Table("PS_CONF4"));

            // The base constructor resets register 0xFB to 0 for each test. Planting 0x0123 makes
            // the calibration run show it in decimal: 1·256 + 2·16 + 3 = 291.
            Plant(0xFB, 0x0123);
            page.Set_VCNL36825T_PSAC.Execute(null);
            Assert.Equal("291", page.Set_VCNL36825T_AutoCalibrationSettingsView_PSACDATA);
        }
    }
}
