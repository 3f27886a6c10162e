using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// Values start at 1 and are wire numbers; they must not be renumbered.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHPlantStatus
    {
        /// <summary>
        /// Receives all information from trading endpoint
        /// sending transaction to trading endpoint
        /// Trades on account not isolated
        /// </summary>
        PLANT_STATUS_FULL = 1,
        
        /// <summary>
        /// Receives all information from trading endpoint
        /// sending transaction to trading endpoint
        /// Trades on account with isolated port and permissions
        /// </summary>
        PLANT_STATUS_ISOLATED = 2,
        
        /// <summary>
        /// Trades on LIVE CTID using demo credentials
        /// </summary>
        PLANT_STATUS_DEMO = 3,
        
        /// <summary>
        /// Unknown user for the trading end point.
        /// </summary>
        PLANT_STATUS_GUEST = 4,
        
        /// <summary>
        /// An explicit unknown value distinct from guest, numbered last at 5.
        /// </summary>
        PLANT_STATUS_UNKNOWN = 5
    }
}
