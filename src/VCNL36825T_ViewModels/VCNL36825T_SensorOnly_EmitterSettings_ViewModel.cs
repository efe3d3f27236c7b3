/*
 * Connects the emitter settings buttons to the sensor at address 0x60. Each command runs the same
 * steps in the same order. It marks one option of its group as chosen on screen, rewrites that
 * group's entries in the shared button-state store, and writes the matching field to the chip
 * through a new VCNL36825T_PS. It then rebuilds the shared register table from nine fresh chip
 * reads. The store and the register table are static and live outside this class, so whatever
 * reads them later sees what these commands leave behind. The constructor only reads the store, so
 * the store must already hold the full 18-entry layout before the first instance is built.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using VCNL36825T.VCNL36825T_SoftwareLibrary;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Views;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels
{
    /// <summary>
    /// View model behind the emitter settings view. It holds four groups of exclusive choices: time
    /// base, integration time, emitter current and pulse count. After any command runs, exactly one
    /// member of the affected group reads "true". The selection is saved as one flat 18-entry list,
    /// so it can be restored the next time the view model is built.
    /// </summary>
    public class VCNL36825T_SensorOnly_EmitterSettings_ViewModel : VCNL36825T_SensorOnly_ViewModelBase      // Class VCNL36825T_SensorOnly_EmitterSettings_ViewModel is derived from the base class VCNL36825T_SensorOnly_ViewModelBase.
    {
        /// <summary>
        /// Flat list of saved button states in a fixed layout. Positions 0-1 are the time base, 2-5
        /// the integration time, 6-13 the emitter current and 14-17 the pulse count. The
        /// constructor reads these positions directly, and every command rebuilds its group at the
        /// same positions, so the layout must not change in one place only.
        /// </summary>
        ObservableCollection<VCNL36825T_SensorOnly_ButtonState_Database> EmitterSettingsButtonState_VCNL36825T { get; set; }

        /// <summary>
        /// Checked state is kept as the text "true" or "false" rather than a bool. Every command
        /// writes exactly one of those two strings, and the constructor copies whatever text the
        /// store holds.
        /// </summary>
        string _buttonChecked_VCNL36825T_EmitterSettingsView_PSITB_25us;
        /// <summary>
        /// Backing text for the 50 us time base button. The constructor seeds it from store
        /// position 1, and after that it is written only through its property.
        /// </summary>
        string _buttonChecked_VCNL36825T_EmitterSettingsView_PSITB_50us;
        /// <summary>
        /// Backing text for the 1T button, seeded from position 2. The four integration time fields
        /// follow store positions 2 to 5 in the order they are declared here.
        /// </summary>
        string _buttonChecked_VCNL36825T_EmitterSettingsView_PSIT_1T;
        /// <summary>
        /// Backing text for the 2T button, seeded from store position 3.
        /// </summary>
        string _buttonChecked_VCNL36825T_EmitterSettingsView_PSIT_2T;
        /// <summary>
        /// Backing text for the 4T button, seeded from store position 4.
        /// </summary>
        string _buttonChecked_VCNL36825T_EmitterSettingsView_PSIT_4T;
        /// <summary>
        /// Backing text for the 8T button, seeded from store position 5. It is the last field of
        /// the integration time group.
        /// </summary>
        string _buttonChecked_VCNL36825T_EmitterSettingsView_PSIT_8T;
        /// <summary>
        /// The eight current fields follow store positions 6 to 13 in declaration order, so 6 mA
        /// maps to position 6 and 20 mA to position 13.
        /// </summary>
        string _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_6mA;
        string _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_8mA;
        string _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_10mA;
        string _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_12mA;
        string _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_14mA;
        string _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_16mA;
        string _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_18mA;
        /// <summary>
        /// Backing text for the 20 mA button, the last of the current group, seeded from position
        /// 13.
        /// </summary>
        string _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_20mA;
        /// <summary>
        /// The four pulse count fields follow positions 14 to 17, which are the tail of the store.
        /// </summary>
        string _buttonChecked_VCNL36825T_EmitterSettingsView_PSMPS_1Pulse;
        string _buttonChecked_VCNL36825T_EmitterSettingsView_PSMPS_2Pulses;
        string _buttonChecked_VCNL36825T_EmitterSettingsView_PSMPS_4Pulses;
        /// <summary>
        /// Backing text for the eight-pulse button, seeded from position 17, the last position the
        /// constructor reads.
        /// </summary>
        string _buttonChecked_VCNL36825T_EmitterSettingsView_PSMPS_8Pulses;

        // Commands:
        public ICommand Set_VCNL36825T_PSITB_25us { get; }
        /// <summary>
        /// Runs the 50 us handler, which rewrites store positions 0 and 1 and passes 0x08 to the
        /// time base write. Like every command here, this is a getter-only property, so it can be
        /// set only in the constructor, and the view binds to the same instance for the life of the
        /// object.
        /// </summary>
        public ICommand Set_VCNL36825T_PSITB_50us { get; }
        /// <summary>
        /// Runs the 1T handler. All four integration time commands rewrite positions 2 to 5 and
        /// differ only in which entry reads "true" and which code they write: 0x00, 0x40, 0x80 or
        /// 0xC0.
        /// </summary>
        public ICommand Set_VCNL36825T_PSIT_1T { get; }
        public ICommand Set_VCNL36825T_PSIT_2T { get; }
        public ICommand Set_VCNL36825T_PSIT_4T { get; }
        public ICommand Set_VCNL36825T_PSIT_8T { get; }
        /// <summary>
        /// Runs the 6 mA handler. All eight current commands rewrite positions 6 to 13 and pass
        /// codes 0x00 to 0x07 in the same order as their currents.
        /// </summary>
        public ICommand Set_VCNL36825T_IVCSEL_6mA { get; }
        public ICommand Set_VCNL36825T_IVCSEL_8mA { get; }
        public ICommand Set_VCNL36825T_IVCSEL_10mA { get; }
        public ICommand Set_VCNL36825T_IVCSEL_12mA { get; }
        public ICommand Set_VCNL36825T_IVCSEL_14mA { get; }
        public ICommand Set_VCNL36825T_IVCSEL_16mA { get; }
        public ICommand Set_VCNL36825T_IVCSEL_18mA { get; }
        public ICommand Set_VCNL36825T_IVCSEL_20mA { get; }
        /// <summary>
        /// Runs the one-pulse handler. All four pulse commands rewrite positions 14 to 17 and pass
        /// 0x00, 0x10, 0x20 or 0x30.
        /// </summary>
        public ICommand Set_VCNL36825T_PSMPS_1Pulse { get; }
        public ICommand Set_VCNL36825T_PSMPS_2Pulses { get; }
        public ICommand Set_VCNL36825T_PSMPS_4Pulses { get; }
        public ICommand Set_VCNL36825T_PSMPS_8Pulses { get; }

        byte SelectedSlaveAddress_VCNL36825T = 0x60;        // VCNL36825T's default slave address is 0x60 .

        /// <summary>
        /// Wires each command to its handler, then restores the last saved selection into the bound
        /// properties. Only the on-screen state is restored here. Nothing is written to the chip,
        /// and the chip is not read to confirm it matches.
        /// </summary>
        public VCNL36825T_SensorOnly_EmitterSettings_ViewModel()
        {
            // Set Command functions for each button:
            Set_VCNL36825T_PSITB_25us = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSITB_25us);
            // Each command wraps one private handler method. The view can reach the handlers only
            // through these properties, because the methods themselves are private.
            Set_VCNL36825T_PSITB_50us = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSITB_50us);
            Set_VCNL36825T_PSIT_1T = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSIT_1T);
            Set_VCNL36825T_PSIT_2T = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSIT_2T);
            Set_VCNL36825T_PSIT_4T = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSIT_4T);
            Set_VCNL36825T_PSIT_8T = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSIT_8T);
            // The current commands are wired in ascending order of current, matching store
            // positions 6 to 13. The order of wiring does not change behavior, because each
            // command is independent.
            Set_VCNL36825T_IVCSEL_6mA = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_IVCSEL_6mA);
            Set_VCNL36825T_IVCSEL_8mA = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_IVCSEL_8mA);
            Set_VCNL36825T_IVCSEL_10mA = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_IVCSEL_10mA);
            Set_VCNL36825T_IVCSEL_12mA = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_IVCSEL_12mA);
            Set_VCNL36825T_IVCSEL_14mA = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_IVCSEL_14mA);
            Set_VCNL36825T_IVCSEL_16mA = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_IVCSEL_16mA);
            Set_VCNL36825T_IVCSEL_18mA = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_IVCSEL_18mA);
            Set_VCNL36825T_IVCSEL_20mA = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_IVCSEL_20mA);
            // The pulse commands are wired last. Nothing in the constructor depends on the
            // commands existing before the stored state is read.
            Set_VCNL36825T_PSMPS_1Pulse = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSMPS_1Pulse);
            Set_VCNL36825T_PSMPS_2Pulses = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSMPS_2Pulses);
            Set_VCNL36825T_PSMPS_4Pulses = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSMPS_4Pulses);
            Set_VCNL36825T_PSMPS_8Pulses = new VCNL36825T_SensorOnly_ViewModelCommand(Execute_Set_VCNL36825T_PSMPS_8Pulses);

            // The stored list must hold at least 18 entries in the layout above. With fewer, the
            // indexer below throws ArgumentOutOfRangeException and the view model is never built.
            EmitterSettingsButtonState_VCNL36825T = VCNL36825T_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState();
            // Values go through the property setters rather than the fields, so PropertyChanged is
            // raised and the view shows the restored choice on first display.
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSITB_25us = EmitterSettingsButtonState_VCNL36825T[0].ButtonValue;
            // Only the position decides which button a stored entry restores. The entry's
            // ButtonName and Index are not compared, so an entry in the wrong place would quietly
            // restore the wrong button.
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSITB_50us = EmitterSettingsButtonState_VCNL36825T[1].ButtonValue;
            // Once an integration time command has run, exactly one of positions 2 to 5 reads
            // "true", so these four reads bring back a single chosen option. Before any command
            // has run, the result depends only on how the store was first filled.
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_1T = EmitterSettingsButtonState_VCNL36825T[2].ButtonValue;
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_2T = EmitterSettingsButtonState_VCNL36825T[3].ButtonValue;
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_4T = EmitterSettingsButtonState_VCNL36825T[4].ButtonValue;
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_8T = EmitterSettingsButtonState_VCNL36825T[5].ButtonValue;
            // Positions 6 to 13 are the eight current steps from 6 mA to 20 mA in 2 mA increments.
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_6mA = EmitterSettingsButtonState_VCNL36825T[6].ButtonValue;
            // For example, if the last current command was 8 mA, position 7 holds "true" and this
            // read restores the 8 mA button as checked.
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_8mA = EmitterSettingsButtonState_VCNL36825T[7].ButtonValue;
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_10mA = EmitterSettingsButtonState_VCNL36825T[8].ButtonValue;
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_12mA = EmitterSettingsButtonState_VCNL36825T[9].ButtonValue;
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_14mA = EmitterSettingsButtonState_VCNL36825T[10].ButtonValue;
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_16mA = EmitterSettingsButtonState_VCNL36825T[11].ButtonValue;
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_18mA = EmitterSettingsButtonState_VCNL36825T[12].ButtonValue;
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_20mA = EmitterSettingsButtonState_VCNL36825T[13].ButtonValue;
            // Positions 14 to 17 are the last group; nothing follows them in the list.
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_1Pulse = EmitterSettingsButtonState_VCNL36825T[14].ButtonValue;
            // For example, after the two-pulse command, position 15 reads "true" and the other
            // three pulse positions read "false".
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_2Pulses = EmitterSettingsButtonState_VCNL36825T[15].ButtonValue;
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_4Pulses = EmitterSettingsButtonState_VCNL36825T[16].ButtonValue;
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_8Pulses = EmitterSettingsButtonState_VCNL36825T[17].ButtonValue;
        }

        /// <summary>
        /// Every setter in this class stores the raw text and always raises PropertyChanged, even
        /// when the new value equals the old one. The getters return the text unchanged, with no
        /// parsing or checking.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_PSITB_25us
        {
            // The getter returns whatever the constructor copied from the store, null included,
            // until a command assigns new text.
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_PSITB_25us;
            set
            {
                // The field is assigned before PropertyChanged is raised, so a listener that reads
                // the property inside the event sees the new text.
                _buttonChecked_VCNL36825T_EmitterSettingsView_PSITB_25us = value;
                // nameof ties the event name to the property, so renaming the property keeps the
                // raised name and the property in step.
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_PSITB_25us));
            }
        }

        /// <summary>
        /// Set to "true" only by the 50 us handler and to "false" only by the 25 us handler, and
        /// restored from store position 1 on construction.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_PSITB_50us
        {
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_PSITB_50us;
            // A time base click raises two events, one for each time base property, even when the
            // same option is clicked twice in a row.
            set
            {
                _buttonChecked_VCNL36825T_EmitterSettingsView_PSITB_50us = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_PSITB_50us));
            }
        }

        /// <summary>
        /// Set to "true" only by the 1T handler and to "false" by the 2T, 4T and 8T handlers, and
        /// restored from position 2.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_1T
        {
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_PSIT_1T;
            // Because the setter does not compare values, any integration time click raises four
            // events, three for "false" and one for "true".
            set
            {
                _buttonChecked_VCNL36825T_EmitterSettingsView_PSIT_1T = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_1T));
            }
        }

        /// <summary>
        /// Set to "true" only by the 2T handler and cleared by the other three integration time
        /// handlers, and restored from position 3.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_2T
        {
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_PSIT_2T;
            set
            {
                _buttonChecked_VCNL36825T_EmitterSettingsView_PSIT_2T = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_2T));
            }
        }

        /// <summary>
        /// Set to "true" only by the 4T handler and cleared by the 1T, 2T and 8T handlers, and
        /// restored from position 4.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_4T
        {
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_PSIT_4T;
            set
            {
                _buttonChecked_VCNL36825T_EmitterSettingsView_PSIT_4T = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_4T));
            }
        }

        /// <summary>
        /// Set to "true" only by the 8T handler and cleared by the other three integration time
        /// handlers, and restored from position 5.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_8T
        {
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_PSIT_8T;
            set
            {
                _buttonChecked_VCNL36825T_EmitterSettingsView_PSIT_8T = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_8T));
            }
        }

        /// <summary>
        /// Set to "true" only by the 6 mA handler and to "false" by the other seven current
        /// handlers, and restored from position 6.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_6mA
        {
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_6mA;
            // During any current command this setter runs once, so one click on a current button
            // raises eight PropertyChanged events in total: seven for "false" and one for "true".
            set
            {
                _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_6mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_6mA));
            }
        }

        /// <summary>
        /// Set to "true" only by the 8 mA handler, cleared by the other current handlers, and
        /// restored from position 7.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_8mA
        {
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_8mA;
            set
            {
                _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_8mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_8mA));
            }
        }

        /// <summary>
        /// Set to "true" only by the 10 mA handler, cleared by the other current handlers, and
        /// restored from position 8.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_10mA
        {
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_10mA;
            set
            {
                _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_10mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_10mA));
            }
        }

        /// <summary>
        /// Set to "true" only by the 12 mA handler, cleared by the other current handlers, and
        /// restored from position 9.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_12mA
        {
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_12mA;
            set
            {
                _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_12mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_12mA));
            }
        }

        /// <summary>
        /// Set to "true" only by the 14 mA handler, cleared by the other current handlers, and
        /// restored from position 10.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_14mA
        {
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_14mA;
            set
            {
                _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_14mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_14mA));
            }
        }

        /// <summary>
        /// Set to "true" only by the 16 mA handler, cleared by the other current handlers, and
        /// restored from position 11.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_16mA
        {
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_16mA;
            set
            {
                _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_16mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_16mA));
            }
        }

        /// <summary>
        /// Set to "true" only by the 18 mA handler, cleared by the other current handlers, and
        /// restored from position 12.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_18mA
        {
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_18mA;
            set
            {
                _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_18mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_18mA));
            }
        }

        /// <summary>
        /// Set to "true" only by the 20 mA handler, cleared by the other seven, and restored from
        /// position 13, the last position of the current group.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_20mA
        {
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_20mA;
            set
            {
                _buttonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_20mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_20mA));
            }
        }

        /// <summary>
        /// Set to "true" only by the one-pulse handler and to "false" by the other three pulse
        /// handlers, and restored from position 14.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_1Pulse
        {
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_PSMPS_1Pulse;
            // A pulse count click raises four events, one for each pulse property, in the order
            // the handler assigns them.
            set
            {
                _buttonChecked_VCNL36825T_EmitterSettingsView_PSMPS_1Pulse = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_1Pulse));
            }
        }

        /// <summary>
        /// Set to "true" only by the two-pulse handler, cleared by the other pulse handlers, and
        /// restored from position 15.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_2Pulses
        {
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_PSMPS_2Pulses;
            set
            {
                _buttonChecked_VCNL36825T_EmitterSettingsView_PSMPS_2Pulses = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_2Pulses));
            }
        }

        /// <summary>
        /// Set to "true" only by the four-pulse handler, cleared by the other pulse handlers, and
        /// restored from position 16.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_4Pulses
        {
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_PSMPS_4Pulses;
            set
            {
                _buttonChecked_VCNL36825T_EmitterSettingsView_PSMPS_4Pulses = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_4Pulses));
            }
        }

        /// <summary>
        /// Set to "true" only by the eight-pulse handler, cleared by the other pulse handlers, and
        /// restored from position 17, the last entry the constructor reads.
        /// </summary>
        public string ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_8Pulses
        {
            get => _buttonChecked_VCNL36825T_EmitterSettingsView_PSMPS_8Pulses;
            set
            {
                _buttonChecked_VCNL36825T_EmitterSettingsView_PSMPS_8Pulses = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_8Pulses));
            }
        }

        /// <summary>
        /// Selects the 25 us time base. The order is: update the screen, save the selection, write
        /// the chip, then read the registers back. Because the read-back comes last, the table
        /// shows the value the chip holds after the write.
        /// </summary>
        void Execute_Set_VCNL36825T_PSITB_25us(object parameter)
        {
            // The other option is cleared before the chosen one is set. The two can both read
            // "false" for a moment, but never both "true".
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSITB_50us = "false";
            // Setting "true" through the property raises PropertyChanged, which is how the view
            // learns of the new choice. The chip has not been written yet at this point. If the
            // later chip write throws, the screen and the store already show 25 us.
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSITB_25us = "true";

            // Removing at position 0 twice clears the whole two-entry group. After the first
            // removal, the 50 us entry slides down to position 0 and the second call removes it.
            // The number of removals must equal the group size. One too few leaves a stale entry
            // behind and shifts every later group by one position, which breaks the constructor's
            // fixed reads.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            // The store must hold at least two entries here. The handler does not check the length
            // before removing.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);

            // The group is inserted in ascending order, so each entry lands at its final position
            // and the later groups move back to where they were. The Index field repeats the
            // position and must agree with it.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSITB_25us", ButtonValue = "true" });
            // After the two removals, the 16 remaining entries sit at positions 0 to 15. Inserting
            // at 0 moves them to 1 to 16, and this insert at 1 moves them to 2 to 17, where the
            // constructor expects them.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(1, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSITB_50us", ButtonValue = "false" });

            // A new library object is created for each command, so nothing from an earlier write
            // in this class carries into this one.
            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // The time base is a single bit: 0x00 selects 25 us, and 0x08 (bit 3 set) selects 50
            // us.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_ITB(0x00);

            // Rebuilds the register table from the chip, so the new time base appears in the
            // table.
            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Selects the 50 us time base. It follows the same steps and order as the 25 us handler,
        /// with the two values swapped.
        /// </summary>
        void Execute_Set_VCNL36825T_PSITB_50us(object parameter)
        {
            // As in the 25 us handler, the option being left is cleared before the chosen one is
            // set.
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSITB_25us = "false";
            // Here "true" goes to the 50 us property, which a later constructor restores from
            // position 1.
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSITB_50us = "true";

            // The first removal takes the 25 us entry, and the 50 us entry drops to position 0.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            // Two removals at position 0 clear both time base entries, as in the 25 us handler.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);

            // The 25 us entry is rebuilt as "false" at position 0 even though only its value
            // changed. The group is always replaced as a whole rather than edited in place.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(0, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSITB_25us", ButtonValue = "false" });
            // Index is set to 1 to match the position, but the constructor relies on the list
            // order, not on Index.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(1, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSITB_50us", ButtonValue = "true" });

            // Like the 25 us handler, this creates a new library object only for this one write.
            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // Bit 3 set (0x08) selects 50 us; the 25 us handler passes 0x00.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_ITB(0x08);

            // The table is read from the chip after the write. If the write did not take effect,
            // the table shows the chip's old value while the buttons show 50 us.
            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Selects integration time 1T. The group occupies positions 2 to 5.
        /// </summary>
        void Execute_Set_VCNL36825T_PSIT_1T(object parameter)
        {
            // The three options that were not chosen are cleared first. Their order among
            // themselves does not matter, because each receives the same text.
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_4T = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_8T = "false";
            // The chosen option is set last, after the other three are cleared, so two options
            // never read "true" at the same time.
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_1T = "true";

            // Four removals at position 2 take out entries 2, 3, 4 and 5 in turn, because each
            // removal pulls the next entry down to position 2. Until the inserts below run, the
            // current entries from position 6 on sit four places lower.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            // After the first removal, the old 2T entry is at position 2. This call removes it,
            // and the 4T and 8T entries follow with the next two calls.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);

            // The inserts run 2, 3, 4, 5 in ascending order, which pushes the current and pulse
            // entries back to positions 6 to 17.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSIT_1T", ButtonValue = "true" });
            // The group must be inserted in ascending order. Inserting at 5 before 4 would leave
            // the 6 mA entry sitting between 4T and 8T, so the constructor would read a current
            // entry as an integration time.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSIT_2T", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSIT_4T", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSIT_8T", ButtonValue = "false" });

            // A new library object handles this integration time write alone.
            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // The integration time code sits in bits 7:6 of the byte passed, and code n gives 2^n
            // T. So 0x00 is 1T, 0x40 is 2T, 0x80 is 4T and 0xC0 (3 << 6) is 8T.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_IT(0x00);

            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Selects integration time 2T, using the same remove-then-insert pattern on positions 2 to
        /// 5.
        /// </summary>
        void Execute_Set_VCNL36825T_PSIT_2T(object parameter)
        {
            // Same pattern as the 1T handler, with 2T left to the end so that it is the one that
            // turns "true".
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_4T = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_8T = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_2T = "true";

            // Positions 2 to 5 are cleared the same way whichever integration time was chosen
            // before. The handler does not look at the old selection.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);

            // Only the entry at position 3 carries "true". The other three are rebuilt as "false",
            // which keeps exactly one chosen entry in this group of the store.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSIT_1T", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSIT_2T", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSIT_4T", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSIT_8T", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // 0x40 is 1 << 6, so the code is 1 and the time is 2^1 = 2T.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_IT(0x40);

            // The read-back comes after the chip write, as in every command, so the table reflects
            // the 2T code rather than the previous one.
            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Selects integration time 4T, using the same remove-then-insert pattern on positions 2 to
        /// 5.
        /// </summary>
        void Execute_Set_VCNL36825T_PSIT_4T(object parameter)
        {
            // The 4T handler clears 1T, 2T and 8T, then sets 4T last. The time base and current
            // buttons are left as they were.
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_8T = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_4T = "true";

            // These four removals leave the time base at 0 and 1 and move the current group down
            // to positions 2 to 9 until the inserts run.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSIT_1T", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSIT_2T", ButtonValue = "false" });
            // The "true" entry goes to position 4, which matches the 4T property the constructor
            // restores from index 4.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSIT_4T", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSIT_8T", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // 0x80 is 2 << 6, so the code is 2 and the time is 2^2 = 4T.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_IT(0x80);

            // Like the other integration time handlers, this rebuilds all nine table rows, not
            // just the one that holds the integration time.
            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Selects integration time 8T, using the same remove-then-insert pattern on positions 2 to
        /// 5.
        /// </summary>
        void Execute_Set_VCNL36825T_PSIT_8T(object parameter)
        {
            // The 8T handler clears the other three integration time options and then sets 8T, so
            // only the last assignment reads "true".
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_4T = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSIT_8T = "true";

            // Four removals are needed here as in the other three integration time handlers,
            // because the group size is the same whichever option is chosen.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSIT_1T", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSIT_2T", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSIT_4T", ButtonValue = "false" });
            // The 8T entry is the last of its group, inserted at 5, just ahead of the 6 mA entry
            // that the inserts have pushed back to position 6.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSIT_8T", ButtonValue = "true" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // 0xC0 is 3 << 6, the largest two-bit code, giving 2^3 = 8T.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_IT(0xC0);

            // Refreshes the table so that it reflects the chip after the 0xC0 write.
            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Selects 6 mA emitter current. This group has eight entries at positions 6 to 13.
        /// </summary>
        void Execute_Set_VCNL36825T_IVCSEL_6mA(object parameter)
        {
            // Seven options are cleared before 6 mA is set. Each clear goes through its own setter
            // and raises its own event.
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_8mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_10mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_12mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_14mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_16mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_18mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_20mA = "false";
            // The chosen current is set after the other seven are cleared, so no two current
            // options ever read "true" together.
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_6mA = "true";

            // Eight removals at position 6 clear entries 6 to 13, since each removal pulls the
            // next entry down. Meanwhile the four pulse entries temporarily sit at positions 6 to
            // 9. The count must stay at eight, or the pulse group ends up at the wrong positions.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            // The second removal at 6 takes the old 8 mA entry, which slid into position 6 when
            // the 6 mA entry was removed.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            // The eight inserts run in ascending order from 6 to 13. This pushes the pulse entries
            // back to positions 14 to 17.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "IVCSEL_6mA", ButtonValue = "true" });
            // After the first insert, the four pulse entries sit at positions 7 to 10. Each later
            // insert pushes them one place further, ending at 14 to 17 after the insert at 13.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "IVCSEL_8mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "IVCSEL_10mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 9, ButtonName = "IVCSEL_12mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 10, ButtonName = "IVCSEL_14mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 11, ButtonName = "IVCSEL_16mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 12, ButtonName = "IVCSEL_18mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 13, ButtonName = "IVCSEL_20mA", ButtonValue = "false" });

            // A new library object handles this current write alone.
            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // The current code is the low three bits, unshifted: current = 6 mA + 2 mA × code.
            // Code 0x00 gives 6 mA.
            VCNL36825T_PSLibrary.VCNL36825T_SET_I_VCSEL(0x00);

            // The register table is cleared and refilled even though only the current field
            // changed, so all nine registers are read again.
            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Selects 8 mA emitter current, using the same remove-then-insert pattern on positions 6
        /// to 13.
        /// </summary>
        void Execute_Set_VCNL36825T_IVCSEL_8mA(object parameter)
        {
            // Same pattern as the 6 mA handler: the seven other current options are cleared, then
            // 8 mA is set last.
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_6mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_10mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_12mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_14mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_16mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_18mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_20mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_8mA = "true";

            // Eight removals at 6 are needed whichever current was chosen before, because the
            // group always holds eight entries.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "IVCSEL_6mA", ButtonValue = "false" });
            // "true" goes to position 7, the 8 mA entry, matching the property the constructor
            // restores from index 7.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "IVCSEL_8mA", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "IVCSEL_10mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 9, ButtonName = "IVCSEL_12mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 10, ButtonName = "IVCSEL_14mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 11, ButtonName = "IVCSEL_16mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 12, ButtonName = "IVCSEL_18mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 13, ButtonName = "IVCSEL_20mA", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // Code 0x01 gives 6 + 2 × 1 = 8 mA.
            VCNL36825T_PSLibrary.VCNL36825T_SET_I_VCSEL(0x01);

            // The table is refreshed after the 0x01 write, so it shows the register value the chip
            // holds for 8 mA.
            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Selects 10 mA emitter current, using the same remove-then-insert pattern on positions 6
        /// to 13.
        /// </summary>
        void Execute_Set_VCNL36825T_IVCSEL_10mA(object parameter)
        {
            // The 10 mA handler clears the seven other current options before setting its own.
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_6mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_8mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_12mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_14mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_16mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_18mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_20mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_10mA = "true";

            // The pulse entries temporarily sit at positions 6 to 9 between these removals and the
            // inserts below.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "IVCSEL_6mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "IVCSEL_8mA", ButtonValue = "false" });
            // Only position 8, the 10 mA entry, carries "true". The other seven are rebuilt as
            // "false".
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "IVCSEL_10mA", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 9, ButtonName = "IVCSEL_12mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 10, ButtonName = "IVCSEL_14mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 11, ButtonName = "IVCSEL_16mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 12, ButtonName = "IVCSEL_18mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 13, ButtonName = "IVCSEL_20mA", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // Code 0x02 gives 6 + 2 × 2 = 10 mA.
            VCNL36825T_PSLibrary.VCNL36825T_SET_I_VCSEL(0x02);

            // The table is read back after the 0x02 write, as in every current command.
            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Selects 12 mA emitter current, using the same remove-then-insert pattern on positions 6
        /// to 13.
        /// </summary>
        void Execute_Set_VCNL36825T_IVCSEL_12mA(object parameter)
        {
            // The 12 mA handler follows the same clear-then-set order as the other current
            // handlers.
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_6mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_8mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_10mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_14mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_16mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_18mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_20mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_12mA = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "IVCSEL_6mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "IVCSEL_8mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "IVCSEL_10mA", ButtonValue = "false" });
            // "true" goes to position 9, the fourth entry of the current group, which matches code
            // 3 in 6 + 2 × 3 = 12.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 9, ButtonName = "IVCSEL_12mA", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 10, ButtonName = "IVCSEL_14mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 11, ButtonName = "IVCSEL_16mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 12, ButtonName = "IVCSEL_18mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 13, ButtonName = "IVCSEL_20mA", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // Code 0x03 gives 6 + 2 × 3 = 12 mA.
            VCNL36825T_PSLibrary.VCNL36825T_SET_I_VCSEL(0x03);

            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Selects 14 mA emitter current, using the same remove-then-insert pattern on positions 6
        /// to 13.
        /// </summary>
        void Execute_Set_VCNL36825T_IVCSEL_14mA(object parameter)
        {
            // The 14 mA handler clears the other seven current options, then sets 14 mA.
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_6mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_8mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_10mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_12mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_16mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_18mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_20mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_14mA = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "IVCSEL_6mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "IVCSEL_8mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "IVCSEL_10mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 9, ButtonName = "IVCSEL_12mA", ButtonValue = "false" });
            // Position 10 holds the 14 mA entry as "true". For every current handler, the chosen
            // position is 6 plus the code written to the chip, here 6 + 4.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 10, ButtonName = "IVCSEL_14mA", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 11, ButtonName = "IVCSEL_16mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 12, ButtonName = "IVCSEL_18mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 13, ButtonName = "IVCSEL_20mA", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // Code 0x04 gives 6 + 2 × 4 = 14 mA.
            VCNL36825T_PSLibrary.VCNL36825T_SET_I_VCSEL(0x04);

            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Selects 16 mA emitter current, using the same remove-then-insert pattern on positions 6
        /// to 13.
        /// </summary>
        void Execute_Set_VCNL36825T_IVCSEL_16mA(object parameter)
        {
            // The 16 mA handler clears the seven other options first.
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_6mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_8mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_10mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_12mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_14mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_18mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_20mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_16mA = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "IVCSEL_6mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "IVCSEL_8mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "IVCSEL_10mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 9, ButtonName = "IVCSEL_12mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 10, ButtonName = "IVCSEL_14mA", ButtonValue = "false" });
            // Position 11 carries "true", again 6 plus the code 5 written below.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 11, ButtonName = "IVCSEL_16mA", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 12, ButtonName = "IVCSEL_18mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 13, ButtonName = "IVCSEL_20mA", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // Code 0x05 gives 6 + 2 × 5 = 16 mA.
            VCNL36825T_PSLibrary.VCNL36825T_SET_I_VCSEL(0x05);

            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Selects 18 mA emitter current, using the same remove-then-insert pattern on positions 6
        /// to 13.
        /// </summary>
        void Execute_Set_VCNL36825T_IVCSEL_18mA(object parameter)
        {
            // The 18 mA handler leaves 18 mA for last so it is the only current option reading
            // "true".
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_6mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_8mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_10mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_12mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_14mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_16mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_20mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_18mA = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "IVCSEL_6mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "IVCSEL_8mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "IVCSEL_10mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 9, ButtonName = "IVCSEL_12mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 10, ButtonName = "IVCSEL_14mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 11, ButtonName = "IVCSEL_16mA", ButtonValue = "false" });
            // Position 12 carries "true", which is 6 plus the code 6 written below.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 12, ButtonName = "IVCSEL_18mA", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 13, ButtonName = "IVCSEL_20mA", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // Code 0x06 gives 6 + 2 × 6 = 18 mA.
            VCNL36825T_PSLibrary.VCNL36825T_SET_I_VCSEL(0x06);

            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Selects 20 mA emitter current, using the same remove-then-insert pattern on positions 6
        /// to 13.
        /// </summary>
        void Execute_Set_VCNL36825T_IVCSEL_20mA(object parameter)
        {
            // The 20 mA handler clears the seven lower currents, then sets 20 mA.
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_6mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_8mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_10mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_12mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_14mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_16mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_18mA = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_IVCSEL_20mA = "true";

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "IVCSEL_6mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "IVCSEL_8mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "IVCSEL_10mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 9, ButtonName = "IVCSEL_12mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 10, ButtonName = "IVCSEL_14mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 11, ButtonName = "IVCSEL_16mA", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 12, ButtonName = "IVCSEL_18mA", ButtonValue = "false" });
            // The last insert of the group places 20 mA at 13 as "true", 6 plus code 7, and leaves
            // the pulse entries at 14 to 17.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 13, ButtonName = "IVCSEL_20mA", ButtonValue = "true" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // Code 0x07 gives 6 + 2 × 7 = 20 mA, the highest value three bits can hold.
            VCNL36825T_PSLibrary.VCNL36825T_SET_I_VCSEL(0x07);

            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Selects one pulse per measurement. This group sits at positions 14 to 17, at the end of
        /// the list, so its removals shift no other group.
        /// </summary>
        void Execute_Set_VCNL36825T_PSMPS_1Pulse(object parameter)
        {
            // The one-pulse handler clears the other three pulse options before setting its own.
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_2Pulses = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_4Pulses = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_8Pulses = "false";
            // The chosen pulse count is set after the other three are cleared.
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_1Pulse = "true";

            // Four removals at position 14 clear entries 14 to 17. Since no entries follow them,
            // the list briefly holds only 14 entries.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            // Each removal at 14 takes the entry that was just behind the one removed before, so
            // after four calls nothing remains past position 13.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);

            // The group is inserted in ascending order, 14 to 17, which brings the list back to
            // its full 18 entries.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 14, ButtonName = "PSMPS_1Pulse", ButtonValue = "true" });
            // Each insert here lands at the current end of the list, so they must run in this
            // order. Inserting at 17 first would ask for a position beyond the 14 entries then
            // present.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 15, ButtonName = "PSMPS_2Pulses", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 16, ButtonName = "PSMPS_4Pulses", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 17, ButtonName = "PSMPS_8Pulses", ButtonValue = "false" });

            // A new library object handles this pulse count write alone.
            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // The pulse count code sits in bits 5:4 of the byte passed, and code n gives 2^n
            // pulses. 0x00 is 1 pulse.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_MPS(0x00);

            // The table refresh after the write shows the chip's register value after the
            // one-pulse setting.
            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Selects two pulses, using the same remove-then-insert pattern on positions 14 to 17.
        /// </summary>
        void Execute_Set_VCNL36825T_PSMPS_2Pulses(object parameter)
        {
            // Same pattern as the one-pulse handler, with two pulses set last.
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_1Pulse = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_4Pulses = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_8Pulses = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_2Pulses = "true";

            // Positions 14 to 17 are removed whichever pulse count was stored before.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 14, ButtonName = "PSMPS_1Pulse", ButtonValue = "false" });
            // "true" goes to position 15, the two-pulse entry, which the constructor restores into
            // its property.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 15, ButtonName = "PSMPS_2Pulses", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 16, ButtonName = "PSMPS_4Pulses", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 17, ButtonName = "PSMPS_8Pulses", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // 0x10 is 1 << 4, giving 2^1 = 2 pulses.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_MPS(0x10);

            // The read-back comes after the 0x10 write, so the table reflects two pulses, provided
            // the write took effect.
            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Selects four pulses, using the same remove-then-insert pattern on positions 14 to 17.
        /// </summary>
        void Execute_Set_VCNL36825T_PSMPS_4Pulses(object parameter)
        {
            // The four-pulse handler clears one, two and eight pulses, then sets four.
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_1Pulse = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_2Pulses = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_8Pulses = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_4Pulses = "true";

            // As in the other pulse handlers, these removals shift no earlier group, because
            // nothing follows position 17.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 14, ButtonName = "PSMPS_1Pulse", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 15, ButtonName = "PSMPS_2Pulses", ButtonValue = "false" });
            // Position 16 carries "true" for four pulses, and the other three pulse entries are
            // rebuilt as "false".
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 16, ButtonName = "PSMPS_4Pulses", ButtonValue = "true" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 17, ButtonName = "PSMPS_8Pulses", ButtonValue = "false" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // 0x20 is 2 << 4, giving 2^2 = 4 pulses.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_MPS(0x20);

            // The table is refreshed after the 0x20 write.
            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Selects eight pulses, using the same remove-then-insert pattern on positions 14 to 17.
        /// </summary>
        void Execute_Set_VCNL36825T_PSMPS_8Pulses(object parameter)
        {
            // The eight-pulse handler clears the three lower pulse counts before setting its own.
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_1Pulse = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_2Pulses = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_4Pulses = "false";
            ButtonChecked_VCNL36825T_EmitterSettingsView_PSMPS_8Pulses = "true";

            // The removals leave the list at 14 entries until the four inserts below restore it to
            // 18.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);

            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 14, ButtonName = "PSMPS_1Pulse", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 15, ButtonName = "PSMPS_2Pulses", ButtonValue = "false" });
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 16, ButtonName = "PSMPS_4Pulses", ButtonValue = "false" });
            // The final insert restores position 17, the last entry the constructor reads, with
            // "true" for eight pulses.
            VCNL36825T_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17, new VCNL36825T_SensorOnly_ButtonState_Database { Index = 17, ButtonName = "PSMPS_8Pulses", ButtonValue = "true" });

            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();
            // 0x30 is 3 << 4, the largest two-bit code, giving 2^3 = 8 pulses.
            VCNL36825T_PSLibrary.VCNL36825T_SET_PS_MPS(0x30);

            // The table is refreshed after the 0x30 write. This is the last step of the handler,
            // as in every command.
            Update_RegisterDatabase_VCNL36825T();

        }

        /// <summary>
        /// Rebuilds the register table from a fresh read of nine chip registers. Every command
        /// above calls this after its write. It is public so other code can refresh the table as
        /// well.
        /// </summary>
        public void Update_RegisterDatabase_VCNL36825T()
        {
            // This method uses its own instance for the reads, separate from the one each command
            // uses for its write.
            VCNL36825T_PS VCNL36825T_PSLibrary = new VCNL36825T_PS();

            // This starting value is always overwritten by the first read before it is stored
            // anywhere.
            UInt16 VCNL36825T_Register_Data = 0x0000;

            // The table is cleared first because each call appends nine rows. Without the clear,
            // every refresh would add another full set of duplicates.
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();

            // Row Index counts display rows 0 to 8 and is not the register address. The addresses
            // jump: 0x00, then 0x03 to 0x08, then 0xF8 and 0xFB.
            VCNL36825T_Register_Data = VCNL36825T_PSLibrary.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF1);
            // The sensor label is fixed text, not built from SelectedSlaveAddress_VCNL36825T, so
            // it stays the same if that field changes.
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 0, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1", RegisterValue = VCNL36825T_Register_Data });

            // Each read replaces the local value before its row is added, so each row holds its
            // own register's word even though one variable is reused.
            VCNL36825T_Register_Data = VCNL36825T_PSLibrary.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF2);
            // Index 1 is the second display row, while the register it shows uses command code
            // 0x03 from the enum.
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 1, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF2", RegisterValue = VCNL36825T_Register_Data });

            // The cast turns the enum member into its numeric command code, 0x04 for PS_CONF3.
            VCNL36825T_Register_Data = VCNL36825T_PSLibrary.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF3);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 2, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3", RegisterValue = VCNL36825T_Register_Data });

            // PS_THDL and PS_THDH, commands 0x05 and 0x06, are shown in the table even though no
            // command in this class writes them.
            VCNL36825T_Register_Data = VCNL36825T_PSLibrary.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_THDL);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 3, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = VCNL36825T_Register_Data });

            // PS_THDH is read at display row 4 with command code 0x06.
            VCNL36825T_Register_Data = VCNL36825T_PSLibrary.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_THDH);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 4, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = VCNL36825T_Register_Data });

            // PS_CANC is read with command code 0x07 and shown at display row 5.
            VCNL36825T_Register_Data = VCNL36825T_PSLibrary.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CANC);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 5, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = VCNL36825T_Register_Data });

            // PS_CONF4, command 0x08, is the last register taken from the enum. The two reads
            // after it use literal codes.
            VCNL36825T_Register_Data = VCNL36825T_PSLibrary.VCNL36825T_READ_REG((ushort)PS_Register_List.PS_CONF4);
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 6, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF4", RegisterValue = VCNL36825T_Register_Data });

            // PS_DATA and PS_AC_DATA are read only in this pass. The table shows their values at
            // the moment of the refresh, and they do not update between commands.
            VCNL36825T_Register_Data = VCNL36825T_PSLibrary.VCNL36825T_READ_REG(0xF8);
            // The name PS_DATA is attached to command 0xF8 only in this row. The register list
            // enum has no member for that code, so it is written out here.
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 7, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = VCNL36825T_Register_Data });

            // Command 0xFB has no enum member either, so the PS_AC_DATA row gets its name only
            // from the text given below.
            VCNL36825T_Register_Data = VCNL36825T_PSLibrary.VCNL36825T_READ_REG(0xFB);
            // RegisterValue keeps the full 16-bit word as read, with no masking or splitting into
            // fields.
            VCNL36825T_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36825T_SensorOnly_RegisterView_0x60_Database { Index = 8, VCNL36825TSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_AC_DATA", RegisterValue = VCNL36825T_Register_Data });
        }

    }
}
