/*
 * Declares the status codes for air assist, dust, ENGYSTR, fuser, print mode, IOT colour, fault,
 * power, resource and status, PC link, serial link and job shift, as enums nested in one class.
 * Each enum is backed by uint, so a raw status word can be cast straight to it.
 */
namespace TalviTec.PPSP.Services {
	public class UPRTStructuresSABAEnum {
		public enum UPD_AIR_ASSIST_STS : uint {
			READY = 0,      // Air assist Sts(0:READY 1:STANDBY 2:NOT READY ) 
			STANDBY = 1,    // Air assist Sts(0:READY 1:STANDBY 2:NOT READY )  
			NOT_READY = 2   // Air assist Sts(0:READY 1:STANDBY 2:NOT READY )   
		};

		/// <summary>
		/// Values are not contiguous: 1 and 3 have no name. Casting either gives a value that
		/// matches no member, so a switch over this type needs a default.
		/// </summary>
		public enum UPD_DUST_STS : uint {
			READY = 0,      // Dust Sts( 0:READY  2:near full 4:Full 5:No Pos)
			NEAR = 2,       // Dust Sts( 0:READY  2:near full 4:Full 5:No Pos)
			FULL = 4,       // Dust Sts( 0:READY  2:near full 4:Full 5:No Pos)
			NO_POS = 5  // Dust Sts( 0:READY  2:near full 4:Full 5:No Pos)
		};

		/// <summary>
		/// Only 0, 2, 7 and 15 are named; any value in between casts without error but matches no
		/// member.
		/// </summary>
		public enum UPD_ENGYSTR_STS : uint {
			STANDBY = 0,    // ENGYSTR Sts(0:standby 2:low power 7:sleep 15:wakeup)
			LOWPOWER = 2,   // ENGYSTR Sts(0:standby 2:low power 7:sleep 15:wakeup)  
			SLEEP = 7,      // ENGYSTR Sts(0:standby 2:low power 7:sleep 15:wakeup)  
			WAKEUP = 15     // ENGYSTR Sts(0:standby 2:low power 7:sleep 15:wakeup)  
		};

		public enum UPD_FUSER_STS : uint {
			READY = 0,      // Fuser Sts(0:READY 1:NOT READY 2:WARM UP)
			NOT_READY = 1,  // Fuser Sts(0:READY 1:NOT READY 2:WARM UP)
			WARMUP = 2      // Fuser Sts(0:READY 1:NOT READY 2:WARM UP)
		};

		public enum UPD_GROSS : uint {
			NORMAL = 0,     //normal print mode
			FINE = 1        //fine   print mode
		};

		/// <summary>
		/// Members start at 3, and 1 and 2 are unnamed; 0 marks an invalid colour.
		/// </summary>
		public enum UPD_IOT_COL : uint {
			NON = 0,        //Invalid Value
			K = 3,          //Black
			C = 4,          //Cyan
			M = 5,          //Magenta
			Y = 6,          //Yellow
			K2 = 7          //Black
		};

		/// <summary>
		/// There is no member for 0, so default(UPD_IOT_FAULT) is not a named fault.
		/// </summary>
		public enum UPD_IOT_FAULT : uint {
			SYSTEM = 1,     // System Fault
			OPERATOR = 2    // Operator Fault
		};

		public enum UPD_IOT_POWER : uint {
			ON = 0,         // IOT Sts Mode
			OFF = 1,        // IOT Sts Mode
			IPL = 2,        // IOT Sts Mode
			SLP = 3         // IOT Sts Mode
		};

		public enum UPD_IOT_RESOURCE : uint {
			FREE = 0,       // IOT Resource
			COPY = 1,       // IOT Resource
			PRINTER = 2     // IOT Resource
		};

		public enum UPD_IOT_STATUS : uint {
			INITIAL = 0,    // IOT status
			STANDBY = 1,    // IOT status
			RUNNING = 2     // IOT status
		};

		public enum UPD_PCUI : uint {
			CONNECTING = 0, // IOT Status of PC I/F Connected
			INITIALIZE = 1, // IOT Status of PC I/F Connected
			DISCONNECT = 2  // IOT Status of PC I/F Connected
		};

		/// <summary>
		/// A plain two-state flag: any nonzero value other than 1 casts to an unnamed value rather
		/// than to ERR.
		/// </summary>
		public enum UPD_SERIAL : uint {
			NOERR = 0,      // Serial If ChkAvailable(0:NoError 1:Error)
			ERR = 1         // Serial If ChkAvailable(0:NoError 1:Error)
		};

		public enum UPD_SHIFT_STS : uint {
			POSITION = 0,   // Job Shift Sts(0:Position 1:Ready 2:Size mis 3:mec fail)
			READY = 1,      // Job Shift Sts(0:Position 1:Ready 2:Size mis 3:mec fail)
			SIZE_MIS = 2,   // Job Shift Sts(0:Position 1:Ready 2:Size mis 3:mec fail)
			MEC_FAIL = 3    // Job Shift Sts(0:Position 1:Ready 2:Size mis 3:mec fail)
		}
	}
}
