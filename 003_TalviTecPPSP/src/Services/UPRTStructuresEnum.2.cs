/*
 * Gives names to the numeric codes that describe a printing engine and its attached modules:
 * colours, consumables, trays, output bins, and job, switch and error states. All the enums sit
 * nested in one class. They are stored as uint, except the feeder and switch states, which are int
 * so they can carry negative failure codes. Most are plain sequences that count up from an
 * explicit start, so a member's number depends on its position. Others are bit masks meant to be
 * combined with OR and tested with AND. Reordering members or changing an explicit number changes
 * every value exchanged under these names.
 */
namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// Serves only as a container, so each enum is reached as UPRTStructuresEnum.UPD_COLOR and so
    /// on. Several sets keep their numbers apart: UPD_ERR runs 0 to 4, UPD_SWERR 10 to 14 and
    /// UPD_JOBERR 20 (OK) to 30 (RECOVERY). Counting members give sizes: UPD_COLOR.MAX is 6, one
    /// past S2, and UPD_CS.NUM is 27, counting RESERVE at 0. In UPD_CONS_STS, NOT_POS and UNKNOWN
    /// take the two highest uint values, so they never meet the counted states NONE (0) to LIFE
    /// (5). UPD_ENGINE numbers are explicit and out of order, so none can be inferred from
    /// position.
    /// </summary>
    public class UPRTStructuresEnum
    {

        /** 認証サイト種別 */
        public enum UPD_AUTHENTIC : uint
        {
	        /** OFF */
            OFF	= 0,
	        /** ローカル */
            LOCAL,
	        /** リモート */
            REMOTE,
	        /** CA */
            CA,
	        /** カスタム */
            CUSTOM
        };

        /** 色種別 */
        public enum UPD_COLOR : uint
        {
	        /**  ブラック */
            K	= 0,
	        /**  シアン */
            C,
            /**  マゼンダ */
            M,
            /**  イエロー */
            Y,
            /**  スペシャル1 */
            S1,
            /**  スペシャル2 */
            S2,
            /** 最大値 */
            MAX
        };

        /** 消耗パーツ系負荷センサON条件 */
        public enum UPD_CONS_LOAD : uint
        {
            /** OFF */
            OFF = 0,
            /** ON */
            ON,
            /** indexが1以上の消耗パーツで、手前の消耗パーツが特定の状態になったらON */
            STS
        };

        /** 消耗パーツ系負荷センサ状態種別 */
        public enum UPD_CONS_STS : uint
        {
            /* ないもの */

            /** 该当商耗部件不存在 */			
            NOT_POS	= 0xFFFFFFFE,
            /** 状態未知 */
            UNKNOWN	= 0xFFFFFFFF,

            /* ある（ありえない要素もリビルドありでレスするため） */

            /** なし */
            NONE	= 0,
            /** レディー */
            READY,
            /** プレ */
            PRE,
            /** ニア */
            NEAR,
            /** ポスト */
            POST,
            /** ライフ */
            LIFE
        };

        /** コンポーネント状態 */
        public enum UPD_CS : uint
        {
	        /** 予備 */
            RESERVE		= 0,
	        /** CYAN TONER */
            TONER_FC,
	        /** MAGENDER TONER */
            TONER_FM,
	        /** YELLOW TONER*/
            TONER_FY,
            /** BLACK TONER */
            TONER_FK,
            /** SPECIAL 1 TONER */
            TONER_FS1,
            /** SPECIAL 2 TONER */
            TONER_FS2,

	        /** CYAN TONER(BTR) */
            TONER_BC,
	        /** MAGENDER TONER(BTR) */
            TONER_BM,
	        /** YELLOW TONER(BTR) */
            TONER_BY,
	        /** BLACK TONER(BTR) */
            TONER_BK,
	        /** SPECIAL 1 TONER(BTR) */
            TONER_BS1,
	        /** SPECIAL 2 TONER(BTR) */
            TONER_BS2,

	        /** CYAN DRUM */
            DRUM_FC,
            /** MAGENDER DRUM */
            DRUM_FM,
            /** YELLOW DRUM */
            DRUM_FY,
            /** BLACK DRUM */
            DRUM_FK,
            /** SPECIAL 1 DRUM */
            DRUM_FS1,
            /** SPECIAL 2 DRUM */
            DRUM_FS2,

	        /** CYAN DRUM(BTR) */
            DRUM_BC,
	        /** MAGENDER DRUM(BTR) */
            DRUM_BM,
            /** YELLOW DRUM(BTR) */
            DRUM_BY,
            /** BLACK DRUM(BTR) */
            DRUM_BK,
            /** SPECIAL 1 DRUM(BTR)) */
            DRUM_BS1,
            /** SPECIAL 2 DRUM(BTR) */
            DRUM_BS2,

            /** 回収トナーボトル */
            WASTE_BTL,
	        /** メタリック スペカラTONER */
            TONER_K2,

            /** 品目数 */
            NUM
        };

        /** ドロップ */
        public enum UPD_DROP : uint
        {
	        /** DROP所有全部 */
            FULL	= 1,
	        /** DROP所有なし */
            STRIPE
        };

        /** 排出先状態 */
        public enum UPD_DSTSTS : uint
        {
	        /** READY */
            READY	= 0,
	        /** FULL */
            FULL,
	        /** NOTREADY */
            NOTREADY,
	        /** NOT_POS */
            NOT_POS
        };

        /** 排出先種別 */
        public enum UPD_DSTTYPE : uint
        {
	        /** SCT */
            SCT		= 1,
	        /** OCT */
            OCT
            ,
	        /** FIN_TOP */
            FIN_TOP
            ,
	        /** HCS1_TOP */
            HCS1_TOP,
	        /** HCS2_TOP */
            HCS2_TOP,

            /** STACKER */
            STACKER,
	        /** BOOKLET */
            BOOKLET,
	        /** ENVELOPE */
            ENVELOPE,
	        /** HCS1_ST */
            HCS1_ST,
	        /** HCS2_ST */
            HCS2_ST,

	        /** WIND */
            WIND,
	        /** EXIT1	幅の広いスキャナ */
            EXIT1,
	        /** SIDETRAY	事後フォルダ */
            SIDETRAY,
	        /** EXIT2	幅の狭いスキャナ */
            EXIT2,
	        /** PFIMBINDER */
            PF_BINDER,

            /** DFA */
            DFA,
            /** MAILBOX */
            MAILBOX,
	        /* 排紙可能数追加（ここからproject依存の項目） */ 
            DUP_TRAY
        };

        /** エンジン種別 */
        public enum UPD_ENGINE : uint
        {
            /** DUMM */
            DUMM = 0,
            /** SABA */
            SABA = 99,
            /** CHMX */
            CHMX = 98,
            /** EPCH */
            EPCH = 1,
            /** EPCM */
            EPCM = 2,
            /** SKSM */
            SKSM = 101,
            /** RISR */
            RISR = 102,
            /** RIS1 */
            RIS1 = 103,
            /** SED */
            SED = 104,
            /** DISN */
            DISN = 105,

            /** KYKI */
            KYKI = 6,
        };

        /** RUN エラー 種別 */
        public enum UPD_ERR : uint
        {
	        /** エラー無し */
            NONE = 0,
	        /** OPC */
            OPC,
	        /** SVC */
            SVC,
	        /** SRR */
            SRR,
	        /** DOWN */
            DOWN
        };

        /** DFE出力モデル種別 */
        public enum UPD_FEED : uint
        {
	        /** continuous feed */
            CONT = 1,
	        /** cut sheet */
            CUT
        };

        /** 紙フィーダステータス */
        public enum UPD_FEEDER_STS : int
        {
	        /*** 該当給紙トレイなし */
            UNKNOWN = -2,
	        /*-1 故障 */ 
            BROKEN = -1,
	        /*** READY */
            READY = 0,
	        /*** 上昇中 */
            RISING,
	        /*** 紙切れ */
            NO_PAPER,
	        /*** 用紙リフトアップ不正 */
            LIFT_UP_NG,
	        /*** 用紙サイズSW NG */
            SIZE_SW_NG,
	        /*** NOT_POS */
            NOT_POS,
            /*** 用紙情報不一致 */
            PAPER_MIS
        };

        /** 用紙ヘッド種別 */
        public enum UPD_HEAD : uint
        {
	        /** 片面印刷（表） */
            SINGLE_1	= 1,
	        /** 片面印刷（裏） */
            SINGLE_2,
            /** 両面印刷 */
            DOUBLE
        };

        /** IOTジョブ状態 */
        public enum UPD_IOT : uint
        {
	        /** 待機中　ユニットからの開放指示 */
            STAY	= 0,
	        /** プリント中　最終排出後にユニットから開放 */
            PRINT,
            /** 待機中 */
            WAIT,
            /** 通過中　移動完了後にユニットから開放 */
            FORWARD,
	        /** スリープ中 */
            SLEEP,
            /** プリントスタート（IOTのプリント再開のコマンド） */
            PRTSTART,
            /** プリントストップ（IOTのプリント一時停止のコマンド） */
            PRTSTOP,
            /** 排出中 */
            EJECT
        };

        /** IOTモジュール */
        public enum UPD_IOT_MODULE : uint
        {
            /** 印刷ヘッド、フィーダー、定着器、特殊用紙制御ユニット */
            UPD_MODULE_DMP = 0x00,
            /** IOT */
            UPD_MODULE_IOT = 0x01,
            /** HCF2 */
            UPD_MODULE_HCF2 = 0x11,
            /** HCF3 Primary */
            UPD_MODULE_HCF3_1 = 0x13,
            /** HCF3 Secondary */
            UPD_MODULE_HCF3_5 = 0x15,
            /** D Finisher */
            UPD_MODULE_D_FINISHER = 0x21,
            /** CH Finisher */
            UPD_MODULE_CH_FINISHER = 0x22,
            /** IF Module */
            UPD_MODULE_IF_MODULE = 0x23,
            /** Coil Punch */
            UPD_MODULE_COILPUNCH = 0x24,
            /** HCS1 */
            UPD_MODULE_HCS1 = 0x25,
            /** HCS2 */
            UPD_MODULE_HCS2 = 0x26,
            /** PFIM */
            UPD_MODULE_PFIM = 0x28,
            /** FWA */
            UPD_MODULE_FWA = 0x30
        };

        /** JOB状態解析結果 */
        public enum UPD_JOBERR : uint
        {
	        /** 正常 */
            OK	= 20,
	        /** RIP受信〜合成情報までをクリア */ 
            RIP_FULL,
            /** 合成情報中間版をクリア */
            BEP_FULL,
            /** 合成情報をクリア	最小限のリカバリ動作　　状態遷移になし */
            IOT_FULL,
	        /** RIP受信〜合成情報までをクリア　IOT発行 */
            IOT_STOP,
	        /** RIP受信カウンタ	注　ページ番号は使用しない */
            RIP,
	        /** 合成情報決定カウンタ	注　ページ番号は使用しない */
            BEP,
            /** ユーザー負荷出力カウンタ	注　ページ番号は使用しない */
            CEP,

            /** PDL	下り方向JOB*/
            PDL,
	        /** CANCEL */
            CANCEL,
            /** RECOVERY */
            RECOVERY
        };

        /** オプション装備フラグ */
        public enum UPD_OPT : uint
        {
	        /** Interposer */
            INTERPOSER	= (1 << 0),
	        /** Folder	排出制御部:UNIT_FNSがFWAならば、本データの値がOFFであっても印刷実行可 */
            FOLDER		= (1 << 1),
	        /** 製本 */
            BOOKLET		= (1 << 2),
            /** Mail Box */
            MAIL_BOX	= (1 << 3),
            /** TopOffset */
            TOP_OFFSET	= (1 << 4),

            /** PinCutter */
            PIN_CUTTER	= (1 << 5),
	        /** 三方カット */
            S_TRIMMER	= (1 << 6)
        };

        /** UI非表示フラグ */
        public enum UPD_POPUP : uint
        {
            /// <summary>
            /// Bit mask of UI display options. NONE (0) means no bit is set, and it is also the
            /// value an uninitialised field of this type holds.
            /// </summary>
            NONE = 0,
            /// <summary>
            /// Bit 0, value 1. A test written as (value &amp; ON) != 0 is also true for TIMEOUT,
            /// because TIMEOUT carries this bit.
            /// </summary>
            ON = (1 << 0),
            /// <summary>
            /// Shift binds tighter than OR, so this is (1 &lt;&lt; 1) | 1 = 2 | 1 = 3, and TIMEOUT
            /// always includes ON. To check for TIMEOUT, compare (value &amp; TIMEOUT) == TIMEOUT,
            /// since value &amp; TIMEOUT is already non-zero when only ON is set.
            /// </summary>
            TIMEOUT = (1 << 1 | ON),
            /// <summary>
            /// Bit 7, value 128, apart from the low bits, so it combines with the others; DEFAULT |
            /// TIMEOUT is 131. This enum has no Flags attribute, so ToString of such a combination
            /// gives the number, not the member names.
            /// </summary>
            DEFAULT = (1 << 7)
        };

        /** ポストプロセス状態 */
        public enum UPD_POST : uint
        {
            /** DFIN状態 */
            DFIN = 0x00000001,
            /** OCT状態 */
            OCT = 0x00000002,
            /** IFMOD状態 */
            IFMOD = 0x00000004,
            /** COILPUNCH状態 */
            COIL = 0x00000008,
            /** HCS1状態 */
            HCS1 = 0x00000010,
            /** HCS2状態 */
            HCS2 = 0x00000020,
            /** CHFIN状態 */
            CHFIN = 0x00000040,
            /** newDFIN状態 */
            NEWDFIN = 0x00000080,

            /* --- 上位はMOD状態 */
            /* --- 下位はCFG状態 */
            /** 巻取状態 */
            WIND = 0x00010000,
            /** 折り終端状態 */
            FOLDER = 0x00020000,
            /** 製本裁断状態 */
            PER_CUT = 0x00040000,
            /** 製本クリース状態 */ 
            CRS_CUT = 0x00080000,
            /** WEBシステムビジョン状態のうちIFMがIgnore以外の場合 */
            WEB_VIS = 0x00100000
        };

        /** プリプロセス状態 */
        public enum UPD_PRE : uint
        {
            /** HCF3_5状態 */
            HCF3_5 = (1 << 0),
            /** HCS3_5状態 */
            HCS3_5 = (1 << 1),
            /** HCF2_0状態 */
            HCF2_0 = (1 << 2),
            /** HCF3_1状態 */
            HCF3_1 = (1 << 3),

            /** 巻取状態 */
            WIND = 0x00010000
        };

        /** プリント停止状態 */
        public enum UPD_PRTSTOP : uint
        {
	        /** 通過停止 プリント中 */
            TRANS	= 1,
	        /** 受取停止 全排出 */
            STACK
        };

        /** プリントスタート・ストップ */
        public enum UPD_PRT_ACT : uint
        {
	        /** プリントスタート */
            START	= 1,
	        /** プリントストップ */
            STOP	= 2
        };

        /** 現象クリア条件 */
        public enum UPD_RESETABLE : uint
        {
	        /** 無 */
            NONE = 0x00000000,
	        /** 個別 */
            IND = 0x00000001,
	        /** 自動 */
            AUTO = 0x00000002,
            /** 自動&個別 */
            ALL = 0x00000003
        };

        /** SPRAY種別 */
        public enum UPD_SPRAY : uint
        {
	        /** なし */
            NONE = 0,
	        /** LINE搬送　紙の搬送方向に沿って　搬送方向1方向 */ 
            LINE,
	        /** ランダム搬送　紙に垂直な方向　搬送方向2方向 */
            RANDOM
        };

        /** SPRAY位置 */
        public enum UPD_SPRAY_POS : uint
        {
	        /** TOP */
            TOP		= 1,
	        /** BOTTOM */
            BOTTOM
        };

        /** スイッチ状態 */
        public enum UPD_SSMI_STS : int
        {
	        /*** Finisherパネルからのスタンバイ要求待ち状態 */
            NONE = 0,
            /** Finisher電源ONの状態になった場合（Startキー押下＆IOT起動中をトリガ） */
            LOGIN = 1,
            /** Finisher電源OFFの状態になった場合（IOT印刷禁止をトリガ）留め紙あり解除含む */
            LOGOFF = 2,
            /*-1 取得失敗 */
            NOT_CONNECT = -1,
            /*-2 パワーOFF中 */
            PRT_POFF = -2,
            /*-3 エラー中 */
            ERROR = -3
        };

        /** STACKER動作種別 */
        public enum UPD_STKTYPE : uint
        {
            /// <summary>
            /// Stacker operation type. NON (0) is what a new field of this type holds until it is
            /// set.
            /// </summary>
            NON = 0x00,
            /// <summary>
            /// DFE (1) and IOT (2) occupy separate bits, and no member names the value 3 that both
            /// would make together.
            /// </summary>
            DFE = 0x01,
            IOT = 0x02
        };

        /** 装置ステータス */
        public enum UPD_STS : uint
        {
	        /** 印刷実行不可	プリント中 製本直接ループ断部に紙束あり */
            BLACK	= 0,
	        /** 待機中	プリント実行可能 */
            READY,
	        /** 一時停止　製本直接ループ断部に紙束あり */
            PAUSE,
	        /** ユニット故障 SUPER_ERR発生 */
            ERROR,
	        /** 点検中 */
            DIAG
        };

        /** SW状態 */
        public enum UPD_SWERR : uint
        {
	        /** イベントなし */
            NONE	= 10,
	        /** プリントストップ */ 
            STOP,
	        /** プリントスタート */ 
            FORCE,
	        /** IOT-STB */
            IOT,
	        /** DOWN */ 
            DOWN,
        };

        /** タブ種別 */
        public enum UPD_TAB : uint
        {
	        /** 無	(フォルダ排出の場合のみ使用可能) */
            NONE	= 0,
	        /** O※C印 */ 
            NORMAL,
	        /** ハーフカット */ 
            PRECUT,
	        /** フルカット */
            FULLCUT,
	        /** 指定位置 */
            ORDER
        };

        /** 給紙トレイ */
        public enum UPD_TRAY : uint
        {
	        /** MBF IIMのCF又はTraym M1：CF、-M2：手差し tr */
            CF		= 0,
            /// <summary>
            /// MANUAL shares 0 with CF, so the two compare equal and a stored value cannot show
            /// which one was meant. A switch statement cannot have case labels for both, and
            /// Enum.ToString of 0 may return either name. LEFT and RIGHT count on from this member
            /// and become 1 and 2.
            /// </summary>
            MANUAL	= 0,
	        /** IIM(Tray1/M1：Right,M2：Left) */
            LEFT,
	        /** I(Tray1/M1：Left,M2：Right) */
            RIGHT
        };

        /** 使⽤⽤紙⾮セレクタフィルタ⽤重量指定 */
        public enum UPD_WEIGHT_METHOD_ : uint
        {
            /** UPD_SP_PARAM内の指定された重量範囲で使⽤⽤紙⾮セレクタを対象にﾌｨﾙﾀ */
            UPD_WEIGHT_METHOD_RANGE = 0x1,
            /** UPD_PRINT_SPEC内の指定された重量で使⽤⽤紙⾮セレクタを対象にﾌｨﾙﾀ */
            UPD_WEIGHT_METHOD_VALUE = 0x2,
            /** 使⽤⽤紙⾮セレクタをフィルタしない */
            UPD_WEIGHT_METHOD_NONE =  0x3,
        };


    }
}
