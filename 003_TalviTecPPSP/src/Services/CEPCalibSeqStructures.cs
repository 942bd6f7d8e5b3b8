namespace TalviTec.PPSP.Services
{
	public class CEPCalibSeqStructures
	{
		/// <summary>
		/// Numbering starts at 1, and the members after TARGET count up from it.
		/// </summary>
		public enum CEP_CALIB_CALIBMODE : uint
		{
			TARGET = 1,
			SCANADJUST,
			ILSADJUST,
			CREATELUT,
			CREATELUT_FB,
			UPDATELUT,
			UPDATELUT_FB,
			STATUSLUT,
			CEP_SOLMOD_CREAT,
			CEP_SOLMOD_RENEW,
			CEP_CALIB_CALIBMODE_PRN_COLOR_DENSITY_ACQ,
			CEP_CALIB_CALIBMODE_FF_ADJUST_SAVE,
			CEP_CALIB_CALIBMODE_FWACREATION,
			CEP_CALIB_MODE_MODIFY,
			CALIB_START_ACQS_MEASURE,
			CALIB_START_ACQS_PRINT,
			CALIB_START_ACQS_RECALC,
			CALIB_START_ACQS_SCAN,
			CALIB_START_ACQS_CALC,
			FX_CALIB_CRSP_DEVICE,
			FX_CALIB_CRSP_DEVICE_PLATEN,
			FX_CALIB_CRSP_PLATEN,
			FX_CALIB_IU_DEVICE,
			FX_CALIB_IU_DEVICE_PLATEN,
			CEP_CALIB_MODE_ACQS_CREATION,
			CEP_CALIB_MODE_ACQS_DELTA_C_EDIT,
			LUTFILE,
			IOTYESLUTFILE,
			IOTNOLUTFILE,
			IOTYESPM,
			FBLUTFILE,
			FBIOTYESLUTFILE,
			CCm2Scn,
			CCm3Lu,
			CEP_CALIB_CALIB_CREATENEW_3D,
			CEP_CALIB_CALIB_CREATENEW_LUT,
			ILSCALIB_START,
			ILSLUT_START,
		};
		
		public enum CEP_CALIB_COLORMODE : uint
		{
			FXCMYK = 1,		// Fiery XF CMYK
			FF2,			// CMYK, HeD, LiD
			FF3,			// CMY, HeD, LiD
		};

		/// <summary>
		/// FFSINGLE restarts at 11, so FFGRAY is 12; a member added after FX4D takes 5 and does not
		/// fill the gap.
		/// </summary>
		public enum CEP_CALIB_CALIBALGO : uint
		{
			FXSINGLE = 1,		// Fiery XF 単色・中間調
			FXBALANCE,		// Fiery XF 単色・中間調（グレーバランス変更）
			FX3D,			// Fiery XF 単色・3D
			FX4D,			// Fiery XF 単色・4D
			FFSINGLE = 11,		// Fiery FreeForm 単色
			// FreeForm 単色でGBキャリブレーションを同時に行う場合、  
			// 入出力特性を1つの曲線で合成するため、キャリブレーションチャート印刷
			// のためのLUTを準備する必要がある。
			// しかし、そのためには、あらかじめGBキャリブを行わないと出力特性の
			// グレー誤差を正しく評価できないため、2回キャリブレーションを行う必要がある。
			// (印刷ジョブもキャンセルできなく、途中でユーザが介入する必要がある)  
			// そこで、出力特性の合成やグレーリバランスは行わないが、GBキャリブレーションのみ
			// 行い、いったんLUTを保存する処理とする。
			FFGRAY,			// Fiery FreeForm グレー（CMY 3色）
			CBm1Di3Pro,
			THDFWA,
		};

		public enum CEP_CALIB_DENSITY : uint
		{
			STATUST = 1,
			STATUSA = 2,
		};

		/// <summary>
		/// These are chart type codes from 1 to 4; the patch count for each is in
		/// CEP_CALIB_MESCHARTTYPE_2.
		/// </summary>
		public enum CEP_CALIB_MESCHARTTYPE : uint
		{
			MESCHARTTYPE_105 = 1,
			MESCHARTTYPE_100 = 2,
			MESCHARTTYPE_252 = 3,
			MESCHARTTYPE_288 = 4,
		}; 
		
		public enum CEP_CALIB_MESCHARTTYPE_2 : uint
		{
			CEP_CALIB_MESCHARTPATCHNUM_105 = 105,
			/// <summary>
			/// The chart named 100 has 96 patches, not 100.
			/// </summary>
			CEP_CALIB_MESCHARTPATCHNUM_100 = 96,
			CEP_CALIB_MESCHARTPATCHNUM_252 = 252,
			CEP_CALIB_MESCHARTPATCHNUM_288 = 288,
			/// <summary>
			/// Worked out from the 96 patches, so it is 96 - 12 = 84.
			/// </summary>
			CEP_CALIB_MESCHARTPATCHNUM_84 = CEP_CALIB_MESCHARTPATCHNUM_100 - 12
		}; 
		
		public enum CEP_CALIB_CHARTFORCONFIRM : uint
		{
			CONFIRMCHART = 1,	// CONFIRM CHART OF CALIBTYPE12
			CALIBCHART = 2,		// ORDINARY Calibration Chart
		};
		
		public enum CEP_CALIB_LUTVERSION : uint
		{
			LUTVERSION_0101 = 0x0101,
			LUTVERSION_0102 = 0x0102,
			/// <summary>
			/// Points at the newest version; move it when a new version is added.
			/// </summary>
			LUTVERSION_CURRENT = LUTVERSION_0102,
		};

		public enum CEP_CALIB_ILLUM : uint
		{
			NONE = 1,	// バランス変更なしキャリブ用
			M0,			// D50
			M1,			// UVカット用 D50
			M2			// D65
		};

		/// <summary>
		/// Values count up from 0, so inserting a member shifts every value after it; the scanner
		/// entries start again at 101 and 151.
		/// </summary>
		public enum CEP_MEASURETOOL : uint
		{
			NULL = 0,					// no tool
			I1PRO,					// I1 Pro(obsolete)
			I1PRO_UV,				// I1 Pro(obsolete)
			I1PRO_NOUV,				// I1 Pro(obsolete)
			I1PRO2,					// I1 Pro 2
			I1PRO2_M0,				// I1 Pro 2, D50
			I1PRO2_M1,				// I1 Pro 2, UV
			I1PRO2_M2,				// I1 Pro 2, D65
			I1IO,					// I1 iO(obsolete)
			I1IO_UV,				// I1 iO(obsolete)
			I1IO_NOUV,				// I1 iO(obsolete)
			I1IO2,					// I1 iO 2
			I1IO2_UV,				// I1 iO 2
			I1IO2_NOUV,				// I1 iO 2
			I1IO2_M0,				// I1 iO 2, D50
			I1IO2_M1,				// I1 iO 2, UV
			I1IO2_M2,				// I1 iO 2, D65
			I1ISIS,					// I1 iSis(obsolete)
			I1ISIS_M0,				// I1 iSis
			I1ISIS_M2,				// I1 iSis
			I1ISISXL,				// I1 iSis XL(obsolete)
			I1ISISXL_M0,			// I1 iSis XL
			I1ISISXL_M2,			// I1 iSis XL
			I1ISIS2,				// I1 iSis 2(obsolete)
			I1ISIS2_M0,				// I1 iSis 2
			I1ISIS2_M1,				// I1 iSis 2, UV
			I1ISIS2_M2,				// I1 iSis 2
			PLATEN_INBK = 101,		// Platen Scanner internal chart
			PLATEN_DCLR,			// Platen Scanner DCLR chart
			PLATEN_SKSM,			// Platen Scanner SKSM chart
			PLATEN_MATT,			// Platen Scanner Matt scan
			FWA_INBK = 151,			// freeform corrector internal chart
			FWA_EPCH,				// freeform corrector EPCH
			CSILS_MATT,				// CSILS matt scan
			ILS30_MATT,				// ILS30-30
			CALIB_MEASURETOOL_ACQS_INTERNAL,
			FWASENSOR,
			CEP_MEASURETOOL_ix_INDEX,
			CEP_MEASURETOOL_ix_DENSITOR_T,
			CEP_MEASURETOOL_ix_DENSITOR_A,
			CEP_MEASURETOOL_iSis_DENSITOR_A_6MM,
			CEP_MEASURETOOL_iSis_DENSITOR_A_9MM,
			CEP_MEASURETOOL_iSis_DENSITOR_A_6MM_1_53,
			CEP_MEASURETOOL_iSis_DENSITOR_A_9MM_1_53,
			CEP_MEASURETOOL_ILSCAN_1_53,
			CEP_MEASURETOOL_DENSITOR_A,
			CEP_MEASURETOOL_DENSITOR_M1,
			CEP_MEASURETOOL_DENSITOR_M2,
			// No file gives the numbers of the four tools below (CalibCreationVM.2 names them).
			LIS2,
			LISns,
			LIS310,
			IS310TR,
		};
		
		/// <summary>
		/// NOINFO is 255, apart from the coat types that count up from 0.
		/// </summary>
		public enum CEP_PAPCOAT: uint
		{
			UNCOATED = 0,
			COATED,
			MATTE_COATED,
			CAST_COATED,
			NOINFO = 255,
		}
	}
}
