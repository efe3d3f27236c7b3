// Stand-in for the FT260 USB-to-I2C bridge and the VCNL36825T proximity sensor behind it, both
// devices: one simulated sensor at slave 0x60, shared by every FT260_Library, whose 256 16-bit
// registers hold whatever was last written to them.

namespace FT260
{
    public class FT260_Library
    {
        const byte SensorSlaveAddress = 0x60;
        const byte IntFlagRegister = 0xF9;

        // All registers read 0 after power-on except the ID register 0xFA, which holds 0x0026.
        static readonly ushort[] SensorRegisters = PowerOnRegisters();

        static ushort[] PowerOnRegisters()
        {
            ushort[] registers = new ushort[256];
            registers[0xFA] = 0x0026;
            return registers;
        }

        /// <summary>
        /// Opens the bridge and returns its handle; 0 would mean no bridge was found.
        /// </summary>
        public int Init_SensorXplorer()
        {
            return 1;
        }

        /// <summary>
        /// Writes data (low byte first) to one register; returns 0 when done, 1 when no device
        /// answers at the slave address.
        /// </summary>
        public int WriteI2C_Bus(byte slaveAddress, byte commandCode, byte[] data)
        {
            if (slaveAddress != SensorSlaveAddress) return 1;
            SensorRegisters[commandCode] = (ushort)(data[0] | data[1] << 8);
            return 0;
        }

        /// <summary>
        /// Reads one 16-bit register; a slave with no device reads 0.
        /// </summary>
        public ushort ReadI2C_Bus(byte slaveAddress, byte commandCode)
        {
            if (slaveAddress != SensorSlaveAddress) return 0;
            return SensorRegisters[commandCode];
        }

        /// <summary>
        /// The sensor's INT line, active low: 0 while an interrupt flag is set, else 1.
        /// </summary>
        public ushort ReadGPIOB()
        {
            return (ushort)(SensorRegisters[IntFlagRegister] != 0 ? 0 : 1);
        }
    }
}
