/*
 * Drives the proximity graph as a user would: starting and stopping measurement with planted
 * counts, single-reading mode, a mode change during a run, a different ID value at 0xFA, interrupt
 * flags read at 0xF9, and raw I2C reads and writes through hex text boxes. Register contents are
 * set with Plant and checked with Sensor.
 */
using System.Linq;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels;
using Xunit;

namespace VCNL36825T.Tests
{
    /// <summary>
    /// Measuring, the interrupt events and the raw I2C access of the graphs.
    /// </summary>
    public class ProximityGraphTests : VCNL36825T_TestBase
    {
        [Fact]
        public void NormalGraph_AutoMode_StoresPlantedCountsAsNumberedReadings_ThenStopsAndClears()
        {
            MeasureEvery384ms();
            Plant(0xF8, 120);
            // The same command starts and stops, and its button text switches from MEASURE to STOP
            // while running.
            Graph.Set_VCNL36825T_StartProximityMeasurement.Execute(null);
            Assert.Equal("STOP", Graph.Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content);
            RunMeasurementTimer(1);
            // Changing the count between timer runs gives two distinct readings, 120 and then 340.
            Plant(0xF8, 340);
            RunMeasurementTimer(2);
            Graph.Set_VCNL36825T_StartProximityMeasurement.Execute(null);

            Assert.Equal(new ushort[] { 120, 340 }, Readings.Select(reading => reading.ProxDataSensor_0x60_VCNL36825T));
            // Readings are numbered from 0 in the order taken.
            Assert.Equal(new[] { 0, 1 }, Readings.Select(reading => reading.MeasurementNumber_0x60_VCNL36825T));
            Assert.Equal("PSDATA : 340 Count", Graph.Set_VCNL36825T_ProximityGraphAdvancedView_0x60_PSDATA);
            Assert.Equal("MEASURE", Graph.Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content);
            // Stopping leaves 0x0001 in register 0x03.
            Assert.Equal(0x0001, Sensor(0x03));
            // More timer runs after the stop add nothing, so the count stays at 2.
            RunMeasurementTimer(3, 1000);
            Assert.Equal(2, Readings.Count);

            Graph.Set_VCNL36825T_ClearProximityMeasurement.Execute(null);
            Assert.Empty(Readings);
        }

        [Fact]
        public void AdvancedGraph_AFSingle_TakesOneReadingPerPress()
        {
            Main.Show_VCNL36825T_ProximityGraphAdvanced_View.Execute(null);
            MeasureEvery384ms();
            Show<VCNL36825T_SensorOnly_BasicInitialization_ViewModel>(Main.Show_VCNL36825T_BasicInitialization_View).Set_VCNL36825T_AFModeSingle.Execute(null);
            Plant(0xF8, 77);
            Graph.Set_VCNL36825T_StartProximityMeasurement.Execute(null);
            // Although the timer runs twice, single mode stores one reading of 77 and returns the
            // button to MEASURE.
            RunMeasurementTimer(2, 1000);

            Assert.Equal(new ushort[] { 77 }, Readings.Select(reading => reading.ProxDataSensor_0x60_VCNL36825T));
            Assert.Equal("MEASURE", Graph.Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content);
            Assert.Equal(0x0060, Sensor(0x04));
        }

        [Fact]
        public void ModeChangedWhileMeasuring_StopsTheRunAndClearsTheData()
        {
            MeasureEvery384ms();
            Graph.Set_VCNL36825T_StartProximityMeasurement.Execute(null);
            RunMeasurementTimer(1);
            // Changing the mode during a run stops it and empties the stored readings.
            Show<VCNL36825T_SensorOnly_BasicInitialization_ViewModel>(Main.Show_VCNL36825T_BasicInitialization_View).Set_VCNL36825T_AFModeContinuous.Execute(null);
            RunMeasurementTimer(3, 1000);

            Assert.Empty(Readings);
            Assert.Equal("MEASURE", Graph.Set_VCNL36825T_ProximityGraphAdvancedView_MeasureButton_Content);
        }

        [Fact]
        public void AnotherId_StoresZeroReadings_AndTheReturningIdWritesTheRegisterTableBack()
        {
            MeasureEvery384ms();
            Plant(0xF8, 500);
            // 0x0027 differs from the power-on ID 0x0026, so this reading is stored as 0.
            Plant(0xFA, 0x0027);
            Graph.Set_VCNL36825T_StartProximityMeasurement.Execute(null);
            RunMeasurementTimer(1);
            // Register 0x05 is altered before the ID returns, so reading 0 there afterwards shows
            // that the register table was written back.
            Plant(0x05, 0x1234);
            Plant(0xFA, 0x0026);
            RunMeasurementTimer(2);
            Graph.Set_VCNL36825T_StartProximityMeasurement.Execute(null);

            // The run stores 0 while the ID differs and 500 once it matches.
            Assert.Equal(new ushort[] { 0, 500 }, Readings.Select(reading => reading.ProxDataSensor_0x60_VCNL36825T));
            Assert.Equal(0, Sensor(0x05));
        }

        [Fact]
        public void ReadInterrupt_LightsTheEventOfThePlantedFlag()
        {
            // Flag 0x0200 lights only the close event; flag 0x2000 at 590 lights the AC event.
            Plant(0xF9, 0x0200);
            Graph.Set_VCNL36825T_ReadInterruptButton_0x60.Execute(null);
            Assert.Equal("Red", Graph.Set_VCNL36825T_ProximityGraphAdvancedView_0x60_CloseEvent_Background);
            Assert.Null(Graph.Set_VCNL36825T_ProximityGraphAdvancedView_0x60_ACEvent_Background);

            Plant(0xF9, 0x2000);
            Graph.Set_VCNL36825T_ReadInterruptButton_0x60.Execute(null);
            Assert.Equal("Red", Graph.Set_VCNL36825T_ProximityGraphAdvancedView_0x60_ACEvent_Background);
        }

        [Fact]
        public void RawI2C_WritesARegisterAndReadsItBack()
        {
            Plant(0x05, 0x1234);
            // Both boxes take hex text, so "60" is slave 0x60 and "05" is register 0x05.
            Graph.Set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox = "60";
            Graph.Set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Read_TextBox = "05";
            Graph.Set_VCNL36825T_ReadI2C.Execute(null);

            Assert.Equal("0x1234", Graph.Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label);
            // Reading does not change the register.
            Assert.Equal(0x1234, Sensor(0x05));
        }

        [Theory]
        [InlineData("6G", "34")]
        [InlineData("6", "34")]
        [InlineData("60", "3G")]
        public void RawI2C_AnInvalidField_ShowsInvalidCharacters_AndWritesNothing(string slaveAddress, string lowByte)
        {
            Plant(0x05, 0x1234);
            Graph.Set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox = slaveAddress;
            Graph.Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = lowByte;
            Graph.Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = "00";
            Graph.Set_VCNL36825T_WriteI2C.Execute(null);

            Assert.Equal("Invalid characters", Graph.Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label);
            Assert.Equal(120, Graph.Set_VCNL36825T_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth);
            // The register keeps 0x1234, so nothing was written.
            Assert.Equal(0x1234, Sensor(0x05));
        }
    }
}
