/*
 * Reads and writes go to the bus at once, with nothing cached. Each object owns its own
 * FT260_Library, so code that creates a new VCNL36825T_PS for every change, as the view models do,
 * shares no state between calls beyond the sensor itself.
 */
using FT260;

namespace VCNL36825T.VCNL36825T_SoftwareLibrary
{
    /// <summary>
    /// Proximity functions of the VCNL36825T at slave 0x60, through the FT260 bridge. Registers are
    /// 16 bits, sent and read low byte first. Each VCNL36825T_SET_ method reads its register,
    /// replaces one field and writes the register back; the value passed is the field already in
    /// its place within its byte, e.g. VCNL36825T_SET_PS_HD(16) sets bit 4 of PS_CONF3's high byte.
    /// </summary>
    public class VCNL36825T_PS
    {
        const byte SlaveAddress_VCNL36825T = 0x60;

        // Data registers
        const byte PS_DATA = 0xF8;
        const byte INT_FLAG = 0xF9;
        const byte PS_AC_DATA = 0xFB;

        FT260_Library FT260Library = new FT260_Library();

        #region Register Access

        public ushort VCNL36825T_READ_REG(ushort CommandCode)
        {
            // The command code is cast to byte, so only its low 8 bits are sent. The data codes
            // 0xF8-0xFB fit, and PS_Register_List values pass through as their numbers.
            return FT260Library.ReadI2C_Bus(SlaveAddress_VCNL36825T, (byte)CommandCode);
        }

        internal void VCNL36825T_WRITE_REG(PS_Register_List Register, ushort Value)
        {
            // For example, 0x0201 becomes {0x01, 0x02}, sent after the command code.
            FT260Library.WriteI2C_Bus(SlaveAddress_VCNL36825T, (byte)Register, new byte[] { (byte)(Value & 0xFF), (byte)(Value >> 8) });
        }

        void SET_LowByte(PS_Register_List Register, byte Mask, byte Value)
        {
            ushort RegisterValue = VCNL36825T_READ_REG((ushort)Register);
            // ~Mask is taken on the mask promoted to int, so every bit outside the field is kept,
            // including the whole high byte. Bits of Value outside Mask are dropped, so values
            // must already be shifted into place. With PS_CONF1 at 0x0201,
            // VCNL36825T_SET_PS_CAL(0x80) writes 0x0281, while VCNL36825T_SET_PS_CAL(0x01) writes
            // 0x0201 again and changes nothing.
            VCNL36825T_WRITE_REG(Register, (ushort)((RegisterValue & ~Mask) | (Value & Mask)));
        }

        void SET_HighByte(PS_Register_List Register, byte Mask, byte Value)
        {
            ushort RegisterValue = VCNL36825T_READ_REG((ushort)Register);
            // Value is masked first and then shifted left 8, so both mask and value address the
            // high byte. VCNL36825T_SET_PS_ITB(0x08) on PS_CONF2 0x0001 writes 0x0801, and
            // VCNL36825T_SET_PS_LPEN(0x01) sets bit 8 of PS_CONF4.
            VCNL36825T_WRITE_REG(Register, (ushort)((RegisterValue & ~(Mask << 8)) | ((Value & Mask) << 8)));
        }

        #endregion

        #region PS_CONF1

        /// <summary>
        /// PS_ON is a two-bit field, so 0x01 and 0x03 both reach the register, while 0x04 is masked
        /// to 0.
        /// </summary>
        public void VCNL36825T_SET_PS_ON(byte Value) => SET_LowByte(PS_Register_List.PS_CONF1, 0x03, Value);
        public void VCNL36825T_SET_PS_CAL(byte Value) => SET_LowByte(PS_Register_List.PS_CONF1, 0x80, Value);

        #endregion

        #region PS_CONF2

        public void VCNL36825T_SET_PS_ST(byte Value) => SET_LowByte(PS_Register_List.PS_CONF2, 0x01, Value);
        public void VCNL36825T_SET_PS_SMART_PERS(byte Value) => SET_LowByte(PS_Register_List.PS_CONF2, 0x02, Value);
        public void VCNL36825T_SET_PS_INT(byte Value) => SET_LowByte(PS_Register_List.PS_CONF2, 0x0C, Value);
        public void VCNL36825T_SET_PS_PERS(byte Value) => SET_LowByte(PS_Register_List.PS_CONF2, 0x30, Value);
        public void VCNL36825T_SET_PS_PERIOD(byte Value) => SET_LowByte(PS_Register_List.PS_CONF2, 0xC0, Value);
        public void VCNL36825T_SET_PS_HG(byte Value) => SET_HighByte(PS_Register_List.PS_CONF2, 0x04, Value);
        public void VCNL36825T_SET_PS_ITB(byte Value) => SET_HighByte(PS_Register_List.PS_CONF2, 0x08, Value);
        public void VCNL36825T_SET_PS_MPS(byte Value) => SET_HighByte(PS_Register_List.PS_CONF2, 0x30, Value);
        public void VCNL36825T_SET_PS_IT(byte Value) => SET_HighByte(PS_Register_List.PS_CONF2, 0xC0, Value);

        #endregion

        #region PS_CONF3

        public void VCNL36825T_SET_PS_SP_INT(byte Value) => SET_LowByte(PS_Register_List.PS_CONF3, 0x04, Value);
        public void VCNL36825T_SET_PS_TRIG(byte Value) => SET_LowByte(PS_Register_List.PS_CONF3, 0x20, Value);
        public void VCNL36825T_SET_PS_AF(byte Value) => SET_LowByte(PS_Register_List.PS_CONF3, 0x40, Value);
        public void VCNL36825T_SET_I_VCSEL(byte Value) => SET_HighByte(PS_Register_List.PS_CONF3, 0x0F, Value);
        public void VCNL36825T_SET_PS_HD(byte Value) => SET_HighByte(PS_Register_List.PS_CONF3, 0x10, Value);
        public void VCNL36825T_SET_PS_SC(byte Value) => SET_HighByte(PS_Register_List.PS_CONF3, 0xE0, Value);

        #endregion

        #region PS_THDL / PS_THDH / PS_CANC

        /// <summary>
        /// Thresholds and the offset fill whole registers and are written without a prior read, so
        /// all 16 bits come from Value.
        /// </summary>
        public void VCNL36825T_SET_PS_THDL(ushort Value) => VCNL36825T_WRITE_REG(PS_Register_List.PS_THDL, Value);
        public void VCNL36825T_SET_PS_THDH(ushort Value) => VCNL36825T_WRITE_REG(PS_Register_List.PS_THDH, Value);
        public void VCNL36825T_SET_PS_CANC(ushort Value) => VCNL36825T_WRITE_REG(PS_Register_List.PS_CANC, Value);

        #endregion

        #region PS_CONF4

        public void VCNL36825T_SET_PS_AC_INT(byte Value) => SET_LowByte(PS_Register_List.PS_CONF4, 0x01, Value);
        public void VCNL36825T_SET_PS_AC_TRIG(byte Value) => SET_LowByte(PS_Register_List.PS_CONF4, 0x04, Value);
        public void VCNL36825T_SET_PS_AC(byte Value) => SET_LowByte(PS_Register_List.PS_CONF4, 0x08, Value);
        public void VCNL36825T_SET_PS_AC_NUM(byte Value) => SET_LowByte(PS_Register_List.PS_CONF4, 0x30, Value);
        public void VCNL36825T_SET_PS_AC_PERIOD(byte Value) => SET_LowByte(PS_Register_List.PS_CONF4, 0xC0, Value);
        public void VCNL36825T_SET_PS_LPEN(byte Value) => SET_HighByte(PS_Register_List.PS_CONF4, 0x01, Value);
        public void VCNL36825T_SET_PS_LPPER(byte Value) => SET_HighByte(PS_Register_List.PS_CONF4, 0x06, Value);

        #endregion

        #region Data Registers

        /// <summary>
        /// Each call is a fresh bus read of the data register.
        /// </summary>
        public ushort VCNL36825T_GET_PS_DATA() => VCNL36825T_READ_REG(PS_DATA);
        public ushort VCNL36825T_GET_INT_FLAG() => VCNL36825T_READ_REG(INT_FLAG);
        public ushort VCNL36825T_GET_PS_AC_DATA() => VCNL36825T_READ_REG(PS_AC_DATA);

        #endregion
    }
}
