namespace VCNL36825T.VCNL36825T_SoftwareLibrary
{
    /// <summary>
    /// Sequences built on VCNL36825T_PS.
    /// </summary>
    public class VCNL36825T_Application_Library
    {
        /// <summary>
        /// Writes the reset state: PS_CONF1 0x0201 (reserved bits 0 and 9 set, PS_ON 0), PS_CONF2
        /// 0x0001 (PS_ST 1, stopped) and 0 to every other configuration register. A measurement's
        /// start then sets PS_ON, PS_CAL and PS_ST in the sensor's own power-on order.
        /// </summary>
        public void Reset_VCNL36825T()
        {
            VCNL36825T_PS VCNL36825T_PS = new VCNL36825T_PS();

            VCNL36825T_PS.VCNL36825T_WRITE_REG(PS_Register_List.PS_CONF1, 0x0201);
            VCNL36825T_PS.VCNL36825T_WRITE_REG(PS_Register_List.PS_CONF2, 0x0001);
            VCNL36825T_PS.VCNL36825T_WRITE_REG(PS_Register_List.PS_CONF3, 0x0000);
            VCNL36825T_PS.VCNL36825T_WRITE_REG(PS_Register_List.PS_THDL, 0x0000);
            VCNL36825T_PS.VCNL36825T_WRITE_REG(PS_Register_List.PS_THDH, 0x0000);
            VCNL36825T_PS.VCNL36825T_WRITE_REG(PS_Register_List.PS_CANC, 0x0000);
            VCNL36825T_PS.VCNL36825T_WRITE_REG(PS_Register_List.PS_CONF4, 0x0000);
        }
    }
}
