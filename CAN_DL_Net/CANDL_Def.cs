namespace CAN_DL_Net
{
    /// <summary>
    /// Status codes returned by the driver calls; 0 is success, every other value is a failure code.
    /// </summary>
    public enum PRETURN
    {
        PRET_SUCCESS = 0,
    }

    /// <summary>
    /// Argument values of the driver calls: port numbers, operation modes, frame formats and types.
    /// </summary>
    public enum CANDL_Def
    {
        // Port numbers, 1-based; SELECT_CAN2 is also the port count of a two-port device.
        SELECT_CAN1 = 1,
        SELECT_CAN2 = 2,

        // CANDL_GetCANOPMode / CANDL_SetCANOPMode
        CAN_MODE_ENABLE = 1,
        CAN_OP_MODE_SILEMT = 1,

        // Frame format: 11-bit or 29-bit identifier
        CAN2_0A = 0,
        CAN2_0B = 1,

        // Frame type: data or remote frame
        CAN_FMODE_DATA = 0,
        CAN_FMODE_REMOTE = 1,
    }
}
