using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using System.Windows.Threading;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels;
using VCNL36825T.VCNL36825T_SoftwareLibrary;
using Xunit;

// The stores and the simulated sensor are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VCNL36825T.Tests
{
    /// <summary>
    /// Starts every test as the main window does, from a new main view model, and reaches the
    /// sensor, the stores and the measurement timer as the program does.
    /// </summary>
    public abstract class VCNL36825T_TestBase
    {
        protected readonly VCNL36825T_SensorOnly_Main_ViewModel Main;

        protected VCNL36825T_TestBase()
        {
            Main = new VCNL36825T_SensorOnly_Main_ViewModel();
            // The simulated sensor outlives a test: put back the data registers a test may plant.
            Plant(0xF8, 0);
            Plant(0xF9, 0);
            Plant(0xFB, 0);
            Plant(0xFA, 0x0026);
        }

        protected VCNL36825T_SensorOnly_ProximityGraphAdvanced_ViewModel Graph => (VCNL36825T_SensorOnly_ProximityGraphAdvanced_ViewModel)Main.CurrentGraphView_VCNL36825T;

        protected static ObservableCollection<VCNL36825T_SensorOnly_MeasurementData_0x60_Database> Readings => VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.GetFullMeasurementData();

        protected T Show<T>(ICommand showCommand)
        {
            showCommand.Execute(null);
            return (T)(object)Main.CurrentSensorSubsettingsView_VCNL36825T;
        }

        /// <summary>
        /// Writes a register of the sensor at 0x60 through the graph's raw I2C write.
        /// </summary>
        protected void Plant(byte register, ushort value)
        {
            Graph.Set_VCNL36825T_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox = "60";
            Graph.Set_VCNL36825T_ProximityGraphAdvancedView_CommandCode_Write_TextBox = register.ToString("X2");
            Graph.Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = (value & 0xFF).ToString("X2");
            Graph.Set_VCNL36825T_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = (value >> 8).ToString("X2");
            Graph.Set_VCNL36825T_WriteI2C.Execute(null);
        }

        protected static ushort Sensor(byte register) => new VCNL36825T_PS().VCNL36825T_READ_REG(register);

        protected static ushort Table(string registerName) => VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.GetRegister().Single(row => row.RegisterName == registerName).RegisterValue;

        protected static string[] States(ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> buttonStates) => buttonStates.Select(button => button.ButtonValue).ToArray();

        /// <summary>
        /// Low power at 320 ms: the measurement timer ticks every 384 ms. Mono's DispatcherTimer
        /// still runs a tick already queued when it is stopped, which a long period keeps from
        /// happening between two counted readings.
        /// </summary>
        protected void MeasureEvery384ms()
        {
            Show<VCNL36825T_SensorOnly_BasicInitialization_ViewModel>(Main.Show_VCNL36825T_BasicInitialization_View).Set_VCNL36825T_LowPower_En.Execute(null);
            Show<VCNL36825T_SensorOnly_MeasurementRateSettings_ViewModel>(Main.Show_VCNL36825T_MeasurementRateSettings_View).Set_VCNL36825T_PSLPPER_320ms.Execute(null);
        }

        /// <summary>
        /// Runs the dispatcher, and with it the measurement timer, until the run holds the given
        /// number of readings or the time is up.
        /// </summary>
        protected static void RunMeasurementTimer(int readings, int milliseconds = 5000)
        {
            DispatcherFrame frame = new DispatcherFrame();
            DispatcherTimer deadline = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(milliseconds) };
            deadline.Tick += (sender, e) => frame.Continue = false;
            NotifyCollectionChangedEventHandler counted = (sender, e) => { if (Readings.Count >= readings) frame.Continue = false; };
            Readings.CollectionChanged += counted;
            deadline.Start();
            Dispatcher.PushFrame(frame);
            deadline.Stop();
            Readings.CollectionChanged -= counted;
        }
    }
}
