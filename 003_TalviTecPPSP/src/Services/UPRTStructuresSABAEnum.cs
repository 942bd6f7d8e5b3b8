namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// Ｕ－ＰＲＴの列挙型定義
    /// </summary>
    public class UPRTStructuresSABAEnum
    {
        #pragma warning disable 1591
        /// <summary>
        /// Enum values are fixed codes; keep the explicit numbers.
        /// </summary>
        public enum UPD_AIR_ASSIST_STS : uint
        {
            READY =      (0),
            STANDBY =    (1),
            NOT_READY =  (2)
        };
        /// <summary>
        /// Codes skip 1 and 3, so values between listed states are not named.
        /// </summary>
        public enum UPD_DUST_STS : uint
        {
            READY =  (0),
            NEAR =   (2),
            FULL =   (4),
            NO_POS = (5)
        };
        /// <summary>
        /// Power states are sparse codes (0, 2, 7, 15), not a dense range.
        /// </summary>
        public enum UPD_ENGYSTR_STS : uint
        {
            STANDBY = (0),
            LOWPOWER =  (2),
            SLEEP = (7),
            WAKEUP = (15),
        };
        public enum UPD_FUSER_STS : uint
        {
            READY =     (0),
            NOT_READY = (1),
            WARMUP =    (2)
        };
        public enum UPD_GROSS : uint
        {
            NORMAL =  (0),
            FINE =    (1)
        };
        /// <summary>
        /// Colour codes start at 3; these differ from UPD_COLOR, so do not cast between the two.
        /// </summary>
        public enum UPD_IOT_COL : uint
        {
            NON =  (0),
            K =    (3),
            C =    (4),
            M =    (5),
            Y =    (6),
            K2 =   (7)
        };
        public enum UPD_IOT_FAULT : uint
        {
            SYSTEM =    (1),
            OPERATOR =  (2)
        };
        public enum UPD_IOT_POWER : uint
        {
            ON =   (0),
            OFF =  (1),
            IPL =  (2),
            SLP =  (3)
        };
        public enum UPD_IOT_RESOURCE : uint
        {
            FREE =     (0),
            COPY =     (1),    
            PRINTER =  (2)
        };
        public enum UPD_IOT_STATUS : uint
        {
            INITIAL =  (0),
            STANDBY =  (1),
            RUNNING =  (2)
        };
        public enum UPD_PCUI : uint
        {
            CONNECTING =  (0),
            INITIALIZE =  (1),
            DISCONNECT =  (2)
        };
        public enum UPD_SERIAL : uint
        {
            NOERR = (0),
            ERR =   (1)
        };
        public enum UPD_SHIFT_STS : uint
        {
            POSITION =  (0),
            READY =     (1),
            SIZE_MIS =  (2),
            MEC_FAIL =  (3)
        };
        #pragma warning restore
    }

}
