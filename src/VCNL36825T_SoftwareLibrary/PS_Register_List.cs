namespace VCNL36825T.VCNL36825T_SoftwareLibrary
{
    /// <summary>
    /// Command codes of the VCNL36825T configuration registers.
    /// </summary>
    public enum PS_Register_List
    {
        PS_CONF1 = 0x00,
        PS_CONF2 = 0x03,
        PS_CONF3 = 0x04,
        PS_THDL = 0x05,
        PS_THDH = 0x06,
        PS_CANC = 0x07,
        PS_CONF4 = 0x08
    }
}
