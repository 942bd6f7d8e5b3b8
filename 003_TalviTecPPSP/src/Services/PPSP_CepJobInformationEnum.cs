/*
 * Groups the uint-backed status and category codes for print job information inside
 * CepJobInformationEnum, with one nested enum per job attribute. The values are fixed numbers
 * rather than running counts, so code that converts raw uint fields must cast them directly and
 * must not assume that each enum is contiguous.
 */
namespace TalviTec.PPSP.Services
{
	/**
	 * CEPジョブ情報情報Enum
	 */
	public class CepJobInformationEnum
	{
	public enum JOB_INFO_INIT_THUMBNAIL_STATUS : uint
		{
			NONE = 0,
			PROCESSING = 1,
			SUCCESS = 2,
			FAILURE = 3,
			DELETING = 4,
	    }
	public enum JOB_INFO_PAGE_PROPERTY_STATUS : uint
		{
			NONE = 0,
			PROCESSING = 1,
			SUCCESS = 2,
			FAILURE = 3,
			DELETING = 4
		}
	/// <summary>
	/// SUCCESS is 3 here but 2 in the two status enums above, because FILTER_START takes 2; compare
	/// these statuses by enum member, never by raw number across enums.
	/// </summary>
	public enum JOB_INFO_CONVERTER_STATUS : uint
		{
			NONE = 0,
			PROCESSING = 1,
			FILTER_START = 2,
			SUCCESS = 3,
			FAILURE = 4,
			DELETING = 5
		}
		public enum JOB_INFO_SPOOL_RESULT : uint
		{
			NONE = 0,
			UNCOMPLETED = 1,
			COMPLETED = 2,
			DELETING = 3
		}
		public enum JOB_INFO_ERR_CAT : uint
		{
			CEP = 0,
			RIP = 1,
			BEP = 2
		}
		/// <summary>
		/// Values skip 4 and then jump to 10000 and beyond; casting a number with no member, such
		/// as 4, still succeeds and yields an unnamed value.
		/// </summary>
		public enum JOB_INFO_STATE_CAUSE : uint
		{
			NONE = 0,
			FROMCLIENT = 1,
			FROMOPERATOR = 2,
			FROMSYSTEM = 3,
			FROMAUTODEL = 5,
			ERROR = 10000,
			RDRWARNING = 20000,
			JDRWARNING = 20001,
			RDRERROR = 50000,
			JDRERROR = 50001,
			JBMERR_RESRCLOCK = 60000,
			JBMERR_SYSTEMSTOP = 60001,
			JBMERR_DATASIZE_0 = 60002,
			JBMERR_JOBNOTACCEPT = 60003,
			JBMERR_END = 60004
		}
		public enum JOB_INFO_DELETE_STATUS : uint
		{
			NONE = 0,
			DELETE = 1,
			DELETE_FAIL = 2
		}
        public enum JOB_INFO_JOB_TYPE : uint
        {
            NORMAL = 0,
            BUILD = 1,
            BLANK = 2
        }
        public enum JOB_INFO_PROC_MODE : uint
        {
            SPOOL = 0,
            STREAM = 1
        }
        /// <summary>
        /// Numbering jumps from 14 to 20, so 15 through 19 have no member.
        /// </summary>
        public enum JOB_INFO_PROCESSING_RESULT : uint
        {
            NONE = 0,
            SUCCESS = 1,
            CANCEL = 2,
            ERROR = 3,
            RIP = 4,
            BEP = 5,
            PS_PF = 6,
            PS_PF_PRINT = 7,
            DELETE = 8,
            AUTO_DELETE = 9,
            PDF_EXPORT = 10,
            RSC_REGIST = 11,
            RASTER = 12,
            CONNECTION_FAILED = 13,
            NO_JOB_LOG = 14,
            PROC_DELETE =  20,      // 取消(ジョブ削除)
            RECEIVE_CANCEL =  21    // 取消(精細化キャンセル)
        }
        public enum JOB_INFO_IN_SPOOL_STATUS : uint
        {
            NONE = 0,
            NOT_EXIST = 1,
            EXIST = 2,
            ERROR = 3
        }
        public enum JOB_INFO_EXP_SPOOL : uint
        {
            UNUSED = 0, // 未展開
            USED = 1    // 展開中
        }
        public enum JOB_INFO_RECOVERY_MODE : uint
        {
            MANUAL = 0,     // 要操置リカバリ
            AUTO = 1,       // 自動リカバリ
        }
    }
}
