/*
 * Copies every current print-job setting from the shared data manager into a caller-supplied
 * PropDict and logs each value as it goes. The single method reads one setting at a time, either
 * through GetCurrent with an ItemSetKW key or through a dedicated getter, writes a log line, then
 * stores the value under a fixed string key after converting it to bool, a signed or unsigned
 * integer, an enum or text. The order is fixed, and only one engine-type check changes which keys
 * are written. Any exception ends the sequence, is logged and swallowed, so the caller can get
 * back a partly filled dictionary.
 */
using System;
using System.Windows;

using TalviTec.PPSP.Common;
using TalviTec.ClientTool.Common;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.PrintService;
using static TalviTec.PPSP.Services.CommonInfoEnum;


namespace TalviTec.ClientTool
{
    public partial class PropModel : JobPropsBaseModel
    {
        #region---------- PropDict生成関連 ----------
        /// <summary>
        /// 印刷設定データ(PrintSetting)を設定します。
        /// </summary>
        /// <param name="modifiedDict">PrintSettingのディクショナリ</param>
        private void SetPrintSettingData(PropDict modifiedDict)
        {
            #region  "Write PrintSetting to PropDictt. KM_INFO_COMM"

            // Casts the current application object to App before the try block, so a failed cast
            // throws InvalidCastException straight to the caller instead of reaching the logging
            // catch at the end. The only member read from it later is CurrentEngineType, used once
            // to choose the media-weight key. Every other value comes from the data manager alone.
            App app = (App)TalviTec.PPSP.Portability.Application.Current;

            // Logs entry with the method name found by reflection. Every later log line repeats
            // the same lookup, so each line starts with this method's name, then KW with the
            // integer value of the ItemSetKW key, then the value just read. Like the cast above,
            // this call sits outside the try block.
            m_Logger.LogWrite("{0}", System.Reflection.MethodBase.GetCurrentMethod().Name);

            // obj is reused for every setting: each block overwrites it with a fresh read, logs it
            // and converts it for the dictionary, so the initial 0 is never read. It is typed
            // object because the getters return boxed values of differing types, and the
            // conversion chosen in each block decides the type stored under that key.
            object obj = 0;
            // These hold only the converted custom paper width and length in the
            // paper-size section. Nothing else reads them.
            int customPaperWidth;
            int customPaperLength;

            // Everything up to the catch runs in one try block in a fixed order. If any read or
            // conversion throws, control jumps straight to the catch and every key after the
            // failing one stays unwritten. Keys written before the failure stay in the dictionary,
            // and the method still returns normally.
            try
            {
                // Every block repeats three steps: read into obj, log it, store it. Here the value
                // is stored as the text from ToString, so the key holds whatever text form the
                // boxed value has, such as an integer's digits or an enum member's name. A null
                // read would throw NullReferenceException at ToString and end the sequence.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RIP);
                m_Logger.LogWrite("{0} KW={1} Ripの種類={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RIP, obj);
                modifiedDict.Set("RipMode", obj.ToString());

                // Stored as text like the RIP mode, so its form depends on the boxed type the data
                // manager returns, not on a conversion chosen here.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.DESTINATIONTYPE);
                m_Logger.LogWrite("{0} KW={1} 出力先の設定={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.DESTINATIONTYPE, obj);
                modifiedDict.Set("DestinationType", obj.ToString());



                // The registration type is also passed through as text. The name, the overwrite
                // flag and the password for the same resource are written in separate blocks, each
                // from its own read.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RSC_REGIST_TYPE);
                m_Logger.LogWrite("{0} KW={1} リソース登録種類={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RSC_REGIST_TYPE, obj);
                modifiedDict.Set("RscRegistType", obj.ToString());

                // The registration name comes from a dedicated getter, not from GetCurrent. The
                // log still shows the RSC_REGIST_NAME key number so the line can be matched to its
                // setting. The same getter is read again and stored under the same key in the
                // paper section below, so Set is called twice for this key.
                obj = Common.DataManager.GetRscRegistName();
                m_Logger.LogWrite("{0} KW={1} リソース登録名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RSC_REGIST_NAME, obj);
                modifiedDict.Set("RscRegistName", obj.ToString());

                // From here on, yes/no options are stored as Boolean through Convert.ToBoolean. A
                // boxed number gives false for zero and true for anything else. A string parses
                // only as the text forms of true and false, so text such as "1" throws
                // FormatException, and null gives false. The explicit Set<Boolean> matches what
                // inference picks from the converted value.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.FORCE_OVERWRITE_RSC);
                m_Logger.LogWrite("{0} KW={1} リソース強制上書き={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FORCE_OVERWRITE_RSC, obj);
                modifiedDict.Set<Boolean>("ForceOverwriteRsc", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SPOOL_OPTION);
                m_Logger.LogWrite("{0} KW={1} プリント完了後にジョブを保持する={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SPOOL_OPTION, obj);
                modifiedDict.Set<Boolean>("SpoolOption", System.Convert.ToBoolean(obj));

                // RASTER_TYPE is stored as a Boolean, not as a type code, so a numeric read keeps
                // only zero versus non-zero: 1 and 2 both arrive as true.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RASTER_TYPE);
                m_Logger.LogWrite("{0} KW={1} Rasterの種類={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RASTER_TYPE, obj);
                modifiedDict.Set<Boolean>("RasterType", System.Convert.ToBoolean(obj));

                // ReceiveConscious and PrintAfterRip are written as two independent flags. This
                // method applies no rule between them, so any combination read from the data
                // manager is stored as it is.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RECEIVE_CONSCIOUS);
                m_Logger.LogWrite("{0} KW={1} 受信終了後にRIP処理を開始する={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RECEIVE_CONSCIOUS, obj);
                modifiedDict.Set<Boolean>("ReceiveConscious", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PRINT_AFTER_RIP);
                m_Logger.LogWrite("{0} KW={1} RIP完了後、印刷を開始する={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PRINT_AFTER_RIP, obj);
                modifiedDict.Set<Boolean>("PrintAfterRip", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SAVE_RIP_DATA);
                m_Logger.LogWrite("{0} KW={1} RIP済みデータの保存={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SAVE_RIP_DATA, obj);
                modifiedDict.Set<Boolean>("SaveRipData", System.Convert.ToBoolean(obj));

                // The key string AllowDeleteJob differs from the enum name DELETE_JOB. The string
                // key, not the enum, is what appears in the property set, so renaming one does not
                // rename the other.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.DELETE_JOB);
                m_Logger.LogWrite("{0} KW={1} ジョブ削除を許可する={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.DELETE_JOB, obj);
                modifiedDict.Set<Boolean>("AllowDeleteJob", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PRINT_MAIL_INFO);
                m_Logger.LogWrite("{0} KW={1} メール情報をプリントする（E-mailプリントのみ）={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PRINT_MAIL_INFO, obj);
                modifiedDict.Set<Boolean>("PrintMailInfo", System.Convert.ToBoolean(obj));

                // UsePdlValue is a plain Boolean like its neighbours. Zero versus non-zero decides
                // the stored value, as described above.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.USE_PDL_VALUE);
                m_Logger.LogWrite("{0} KW={1} ファイル内の指定を優先する={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.USE_PDL_VALUE, obj);
                modifiedDict.Set<Boolean>("UsePdlValue", System.Convert.ToBoolean(obj));

                // AUTO_JOB_START is stored as a Boolean. The start hour and minute in the next two
                // blocks are written whatever this flag holds, so the dictionary always carries an
                // hour and a minute. This flag-then-detail pattern, with the detail always
                // written, holds for every such pair in the method.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.AUTO_JOB_START);
                m_Logger.LogWrite("{0} KW={1}  ジョブ自動開始-指定方法={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.AUTO_JOB_START, obj);
                modifiedDict.Set<Boolean>("AutoJobStart", System.Convert.ToBoolean(obj));

                // Hour and minute go through Convert.ToInt32 with no range check here, so a read
                // of 25 is stored as 25. A string read is parsed, so "07" becomes 7. Non-numeric
                // text throws FormatException and ends the sequence, and a null read becomes 0.
                obj = Common.DataManager.GetAutoJobStartSpecifiedHour();
                m_Logger.LogWrite("{0} KW={1} ジョブ自動開始-指定時刻（時）={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.AUTO_JOB_START_SPECIFIED_HOUR, obj);
                modifiedDict.Set<Int32>("AutoJobStartSpecifiedHour", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetAutoJobStartSpecifiedMinute();
                m_Logger.LogWrite("{0} KW={1} ジョブ自動開始-指定時刻（分）={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.AUTO_JOB_START_SPECIFIED_MINUTE, obj);
                modifiedDict.Set<Int32>("AutoJobStartSpecifiedMinute", System.Convert.ToInt32(obj));

                // The security print flag comes first. The password block after it runs whatever
                // the flag holds.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SECURITY_PRINT);
                m_Logger.LogWrite("{0} KW={1} セキュリティプリント={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SECURITY_PRINT, obj);
                modifiedDict.Set<Boolean>("SecurityPrint", System.Convert.ToBoolean(obj));

                // The password goes into the dictionary as text, but the log call passes a fixed
                // mask string in place of obj, so the real value never reaches the log. The
                // resource password and the authentication password below use the same
                // substitution, and any new secret setting needs it too to stay out of the log.
                obj = Common.DataManager.GetSecurityPrintPassword();
                m_Logger.LogWrite("{0} KW={1} セキュリティプリント-パスワード={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SECURITY_PRINT_PASSWORD, "********");
                modifiedDict.Set("SecurityPrintPassword", obj.ToString());

                // Masked in the log the same way as the security print password. The dictionary
                // receives the actual text, and a null read throws at ToString.
                obj = Common.DataManager.GetRscPassword();
                m_Logger.LogWrite("{0} KW={1} リソースのパスワード={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RSC_PASSWORD, "********");
                modifiedDict.Set("RscPassword", obj.ToString());

                // The mail notification flag and the address after it are written independently.
                // The address is stored even when the flag reads false.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.MAIL_NOTIFY_JOB_END);
                m_Logger.LogWrite("{0} KW={1} ジョブ終了をメールで通知する={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MAIL_NOTIFY_JOB_END, obj);
                modifiedDict.Set<Boolean>("MailNotifyJobEnd", System.Convert.ToBoolean(obj));

                // The address comes from a dedicated getter and is stored with ToString, so an
                // empty string stays empty and a null read ends the sequence here.
                obj = Common.DataManager.GetMailAddress();
                m_Logger.LogWrite("{0} KW={1} メールアドレス={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MAIL_ADDRESS, obj);
                modifiedDict.Set("MailAddress", obj.ToString());

                // Authentication is written as four keys: this flag, then user ID, password and
                // account, each from its own getter. Only the password is masked in the log.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.AUTH_JOB);
                m_Logger.LogWrite("{0} KW={1} 認証管理する={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.AUTH_JOB, obj);
                modifiedDict.Set<Boolean>("AuthJob", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetAuthJobUserId();
                m_Logger.LogWrite("{0} KW={1} User ID={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.AUTH_JOB_USERID, obj);
                modifiedDict.Set("AuthJobUserId", obj.ToString());

                obj = Common.DataManager.GetAuthJobPassword();
                m_Logger.LogWrite("{0} KW={1} パスワード={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.AUTH_JOB_PASSWORD, "********");
                modifiedDict.Set("AuthJobPassword", obj.ToString());

                obj = Common.DataManager.GetAuthJobAccount();
                m_Logger.LogWrite("{0} KW={1} Account ID={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.AUTH_JOB_ACCOUNT, obj);
                modifiedDict.Set("AuthJobAccount", obj.ToString());

                // The RGB image, spot color and ink warnings are three separate Boolean flags.
                // Only the ink warning has a numeric amount after it.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RGB_IMAGE_WARNING);
                m_Logger.LogWrite("{0} KW={1} RGB画像警告の有無={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RGB_IMAGE_WARNING, obj);
                modifiedDict.Set<Boolean>("RgbImageWarning", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SPOT_COLOR_WARNING);
                m_Logger.LogWrite("{0} KW={1} 特色警告の有無={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SPOT_COLOR_WARNING, obj);
                modifiedDict.Set<Boolean>("SpotColorWarning", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.INK_WARNING);
                m_Logger.LogWrite("{0} KW={1} インキ総量警告の有無={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.INK_WARNING, obj);
                modifiedDict.Set<Boolean>("InkWarning", System.Convert.ToBoolean(obj));

                // The amount is stored as Int32 through Set with the type inferred. An integer
                // read such as 300 arrives unchanged. A fractional double would be rounded to the
                // nearest whole number with ties going to the even neighbour, so 250.5 becomes 250
                // and 251.5 becomes 252.
                obj = Common.DataManager.GetInkWarningAmount();
                m_Logger.LogWrite("{0} KW={1} 警告総量={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.INK_WARNING_AMOUNT, obj);
                modifiedDict.Set("InkWarningAmount", System.Convert.ToInt32(obj));

                // Unlike the warning flags around it, HairLineWarning is stored as text with
                // ToString. A boolean read arrives as "True" or "False" and a numeric read as its
                // digits. The width in the next block is stored separately as Int32.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.HAIR_LINE_WARNING);
                m_Logger.LogWrite("{0} KW={1} ヘアライン警告の有無={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.HAIR_LINE_WARNING, obj);
                modifiedDict.Set("HairLineWarning", obj.ToString());

                obj = Common.DataManager.GetHairLineWarningPoint();
                m_Logger.LogWrite("{0} KW={1} 警告幅={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.HAIR_LINE_WARNING_POINT, obj);
                modifiedDict.Set<Int32>("HairLineWarningPoint", System.Convert.ToInt32(obj));

                // OverPrintWarning is also stored as text rather than Boolean, following the same
                // rule as the hairline warning.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.OVER_PRINT_WARNING);
                m_Logger.LogWrite("{0} KW={1} オーバープリント警告の有無={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.OVER_PRINT_WARNING, obj);
                modifiedDict.Set("OverPrintWarning", obj.ToString());

                // The QR detection flag is Boolean. Its threshold in the next block is written as
                // Int32 whatever the flag holds.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.QR_WARNING);
                m_Logger.LogWrite("{0} KW={1} QRコードを検出する={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.QR_WARNING, obj);
                modifiedDict.Set<Boolean>("QrWarning", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetQrThreshold();
                m_Logger.LogWrite("{0} KW={1} 検出レベル={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.QR_THRESHOLD, obj);
                modifiedDict.Set("QrThreshold", System.Convert.ToInt32(obj));

                // Tags come from a dedicated getter and are stored as one text value. Whatever
                // separators the getter puts between tags pass through unchanged.
                obj = Common.DataManager.GetTags();
                m_Logger.LogWrite("{0} KW={1} タグ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TAG, obj);
                modifiedDict.Set("Tags", obj.ToString());

                // The cover page flag is Boolean. The cover page comment after it is free text
                // written whether or not a cover page is requested.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.COVER_PAGE_PRINT);
                m_Logger.LogWrite("{0} KW={1} カバーページを印刷する={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.COVER_PAGE_PRINT, obj);
                modifiedDict.Set<Boolean>("CoverPagePrint", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCoverPageComment();
                m_Logger.LogWrite("{0} KW={1} カバーページ-出力テキスト={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.COVER_PAGE_COMMENT, obj);
                modifiedDict.Set("CoverPageComment", obj.ToString());

                // User comment, user name and account are free text from dedicated getters, stored
                // with ToString. An empty string stays empty, and a null read ends the sequence.
                // The job-info keys are named plainly UserName and Account.
                obj = Common.DataManager.GetUserComment();
                m_Logger.LogWrite("{0} KW={1} ユーザーコメント={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.USER_COMMENT, obj);
                modifiedDict.Set("UserComment", obj.ToString());

                obj = Common.DataManager.GetJobInfoUserName();
                m_Logger.LogWrite("{0} KW={1} ユーザー名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.JOB_INFO_USER_NAME, obj);
                modifiedDict.Set("UserName", obj.ToString());

                obj = Common.DataManager.GetJobInfoAccount();
                m_Logger.LogWrite("{0} KW={1} アカウント={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.JOB_INFO_ACCOUNT, obj);
                modifiedDict.Set("Account", obj.ToString());

                // The paper tray is stored as Int32. Convert.ToInt32 accepts a boxed number or
                // numeric text, and null becomes 0.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.TRAY);
                m_Logger.LogWrite("{0} KW={1} 用紙トレイ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TRAY, obj);
                modifiedDict.Set<Int32>("Tray", System.Convert.ToInt32(obj));



                // The stock name, stock type and stock tray describe the main paper stock. The
                // name is text and the two codes are Int32.
                obj = Common.DataManager.GetStockName();
                m_Logger.LogWrite("{0} KW={1} ストック名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.STOCK_NAME, obj);
                modifiedDict.Set("StockName", obj.ToString());

                // Same getter and same key as the registration-name block near the top. Both
                // blocks read the data manager's current state, so the two writes carry the same
                // value unless that state changes in between.
                obj = Common.DataManager.GetRscRegistName();
                m_Logger.LogWrite("{0} KW={1} リソース登録名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RSC_REGIST_NAME, obj);
                modifiedDict.Set("RscRegistName", obj.ToString());

                // Stock type and stock tray go through Convert.ToInt32 with Set inferring Int32. A
                // non-numeric string would throw FormatException here.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.STOCK_TYPE);
                m_Logger.LogWrite("{0} KW={1} ストックタイプ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.STOCK_TYPE, obj);
                modifiedDict.Set("StockType", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.STOCK_TRAY);
                m_Logger.LogWrite("{0} KW={1} ストックトレイ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.STOCK_TRAY, obj);
                modifiedDict.Set("StockTray", System.Convert.ToInt32(obj));

                // The auto-tray paper type is stored as text. The paper colour further down
                // follows the same rule, and each has its own custom-name getter.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PAPERTYPE);
                m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - 用紙種類={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAPERTYPE, obj);
                modifiedDict.Set("PaperType", obj.ToString());

                // The per-set sheet count is stored as Int32 with no lower bound, so 0 or a
                // negative read passes through unchanged.
                obj = Common.DataManager.GetMediaTypeSequence();
                m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - 用紙種類-1組の枚数={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEDIATYPE_SEQUENCE, obj);
                modifiedDict.Set("MediaTypeSequence", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetPaperTypeCustomName();
                m_Logger.LogWrite("{0} KW={1} 用紙種類カスタム名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAPERTYPE_CUSTOM_NAME, obj);
                modifiedDict.Set("PaperTypeCustomName", obj.ToString());

                // Paper colour is text, paired with a custom colour name from its own getter in
                // the next block.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PAPERCOLOR);
                m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - 用紙色={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAPERCOLOR, obj);
                modifiedDict.Set("PaperColor", obj.ToString());

                obj = Common.DataManager.GetPaperColorCustomName();
                m_Logger.LogWrite("{0} KW={1} 用紙色カスタム名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAPERCOLOR_CUSTOM_NAME, obj);
                modifiedDict.Set("PaperColorCustomName", obj.ToString());

                // The media weight is written under one of two keys depending on the engine type
                // string. For "EPCH" it comes from a dedicated getter and is stored as Int32 under
                // MediaTypeWeightValue. For "EPCM" it comes from GetCurrent and is stored as text
                // under MediaTypeWeight. The match is exact and case-sensitive, so any other
                // value, including null, writes neither key.
                if (app.CurrentEngineType == "EPCH")
                {
                    // Convert.ToInt32 turns a numeric text weight such as "128" into 128. Text
                    // that is not a whole number throws FormatException and ends the sequence.
                    obj = Common.DataManager.GetMediaTypeWeightValue();
                    m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - 用紙坪量(整数値で指定する場合)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEDIATYPE_WEIGHT, obj);
                    modifiedDict.Set("MediaTypeWeightValue", System.Convert.ToInt32(obj));
                }
                else if (app.CurrentEngineType == "EPCM")
                {
                    // Convert.ToString is used here rather than ToString, so a null read is stored
                    // as an empty string instead of throwing.
                    obj = Common.DataManager.GetCurrent((int)ItemSetKW.MEDIATYPE_WEIGHT);
                    m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - 用紙坪量={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEDIATYPE_WEIGHT, obj);
                    modifiedDict.Set("MediaTypeWeight", System.Convert.ToString(obj));
                }

                // Coating, drilled, gloss and preprinted for the auto tray are each stored as text
                // with ToString, so a null read from any of them ends the sequence.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.MEDIATYPE_COATINGMATERIAL);
                m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - コート={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEDIATYPE_COATINGMATERIAL, obj);
                modifiedDict.Set("MediaTypeCoatingMaterial", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.MEDIATYPE_DRILLED);
                m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - 穴あき紙={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEDIATYPE_DRILLED, obj);
                modifiedDict.Set("MediaTypeDrilled", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.MEDIATYPE_GLOSSFINE);
                m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - グロス={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEDIATYPE_GLOSSFINE, obj);
                modifiedDict.Set("MediaTypeGlossFine", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.MEDIATYPE_PREPRINTED);
                m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - プレプリント紙={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEDIATYPE_PREPRINTED, obj);
                modifiedDict.Set("MediaTypePreprinted", obj.ToString());

                // The PAPERTAB read is stored under MediaTypeTabbed. The string key, not the enum
                // name, is what the property set carries.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PAPERTAB);
                m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - タブ紙={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAPERTAB, obj);
                modifiedDict.Set("MediaTypeTabbed", obj.ToString());

                // The custom paper type number is stored as Int32 and is written independently of
                // the custom type name above.
                obj = Common.DataManager.GetPaperTypeCustomNumber();
                m_Logger.LogWrite("{0} KW={1} 用紙種類カスタム番号={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAPERTYPE_CUSTOM_NUMBER, obj);
                modifiedDict.Set("PaperTypeCustomNumber", System.Convert.ToInt32(obj));

                // USE_AUTO_MEDIA is stored under AutoTraySettingToBypass as a Boolean. The
                // bypass-tray values after it are still read and written one by one whatever this
                // flag holds, so the dictionary carries both the auto-tray and the bypass
                // settings.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.USE_AUTO_MEDIA);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-自動トレイの用紙設定を手差し設定に適用={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.USE_AUTO_MEDIA, obj);
                modifiedDict.Set("AutoTraySettingToBypass", System.Convert.ToBoolean(obj));

                // The bypass blocks use Convert.ToString rather than obj.ToString(), so a null
                // from the data manager becomes an empty string here instead of ending the
                // sequence as it would in the auto-tray blocks above.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PAPERTYPE_BYPASS);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAPERTYPE_BYPASS, obj);
                modifiedDict.Set("PaperTypeBypass", System.Convert.ToString(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.MEDIATYPE_WEIGHT_BYPASS);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙坪量={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEDIATYPE_WEIGHT_BYPASS, obj);
                modifiedDict.Set("MediaTypeWeightBypass", System.Convert.ToString(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PAPERCOLOR_BYPASS);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙色={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAPERCOLOR_BYPASS, obj);
                modifiedDict.Set("PaperColorBypass", System.Convert.ToString(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.MEDIATYPE_PREPRINTED_BYPASS);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類-プレプリント紙={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEDIATYPE_PREPRINTED_BYPASS, obj);
                modifiedDict.Set("MediaTypePreprintedBypass", System.Convert.ToString(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.MEDIATYPE_DRILLED_BYPASS);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類-穴あき紙={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEDIATYPE_DRILLED_BYPASS, obj);
                modifiedDict.Set("MediaTypeDrilledBypass", System.Convert.ToString(obj));

                // PAPERTYPE_TAB_BYPASS is stored under MediaTypeTabbedBypass, the bypass
                // counterpart of the MediaTypeTabbed key above.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PAPERTYPE_TAB_BYPASS);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類-タブ紙={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAPERTYPE_TAB_BYPASS, obj);
                modifiedDict.Set("MediaTypeTabbedBypass", System.Convert.ToString(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.MEDIATYPE_GLOSSFINE_BYPASS);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類-グロス={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEDIATYPE_GLOSSFINE_BYPASS, obj);
                modifiedDict.Set("MediaTypeGlossFineBypass", System.Convert.ToString(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.MEDIATYPE_COATINGMATERIAL_BYPASS);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類-コート={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEDIATYPE_COATINGMATERIAL_BYPASS, obj);
                modifiedDict.Set("MediaTypeCoatingMaterialBypass", System.Convert.ToString(obj));

                // Grain is written only for the bypass tray. The auto-tray section above has no
                // grain key in this method.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.MEDIATYPE_GRAIN_BYPASS);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類-網目={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEDIATYPE_GRAIN_BYPASS, obj);
                modifiedDict.Set("MediaTypeGrainBypass", System.Convert.ToString(obj));

                // The bypass custom number and per-set count leave the text pattern and go through
                // Convert.ToInt32, so a null here becomes 0 rather than an empty string.
                obj = Common.DataManager.GetPaperTypeCustomNumberBypass();
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類カスタム番号={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAPERTYPE_CUSTOM_NUMBER_BYPASS, obj);
                modifiedDict.Set("PaperTypeCustomNumberBypass", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetMediaTypeSequenceBypass();
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類-1組の枚数={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEDIATYPE_SEQUENCE_BYPASS, obj);
                modifiedDict.Set("MediaTypeSequenceBypass", System.Convert.ToInt32(obj));



                // The output page range mode and range are written here and written again under
                // the same keys from the same reads in the imposition section, so Set is called
                // twice for each of these keys.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PHYSICAL_PAGE_RANGE_MODE);
                m_Logger.LogWrite("{0} KW={1} 出力ページ範囲={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PHYSICAL_PAGE_RANGE_MODE, obj);
                modifiedDict.Set("PhysicalPageRangeMode", obj.ToString());

                // The page range text comes from a dedicated getter and passes through unparsed.
                // This method checks no format and no ordering of pages.
                obj = Common.DataManager.GetPhysicalPageRange();
                m_Logger.LogWrite("{0} KW={1} 出力ページ指定={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PHYSICAL_PAGE_RANGE, obj);
                modifiedDict.Set("PhysicalPageRange", obj.ToString());



                // Record division mode is text and its page count is Int32. The record
                // specification flag after them is Boolean, and its record count is stored as
                // text.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RECORD_DIV);
                m_Logger.LogWrite("{0} KW={1} レコード分割={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RECORD_DIV, obj);
                modifiedDict.Set("RecordDiv", obj.ToString());

                obj = Common.DataManager.GetRecordDivNumOfPages();
                m_Logger.LogWrite("{0} KW={1} レコード分割-ページ数={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RECORD_DIV_NUM_OF_PAGES, obj);
                modifiedDict.Set("RecordDivNumOfPages", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RECORD_SPEC);
                m_Logger.LogWrite("{0} KW={1} レコード指定={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RECORD_SPEC, obj);
                modifiedDict.Set("RecordSpec", System.Convert.ToBoolean(obj));

                // The record count is stored as text with ToString, unlike the Int32 page count
                // two blocks above, so the two numeric record values reach the property set with
                // different types.
                obj = Common.DataManager.GetRecordSpecNumber();
                m_Logger.LogWrite("{0} KW={1} レコード指定-レコード数={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RECORD_SPEC_NUMBER, obj);
                modifiedDict.Set("RecordSpecNumber", obj.ToString());



                // The paper-size change type is stored as Int32 and decides nothing inside this
                // method. The fixed form, named size and custom size values after it are all
                // written whatever it holds.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.CHGPRINTPAPERSIZETYPE);
                m_Logger.LogWrite("{0} KW={1} 用紙サイズの変更={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.CHGPRINTPAPERSIZETYPE, obj);
                modifiedDict.Set("ChgPrintPaperSizeType", System.Convert.ToInt32(obj));

                // FixedForm is stored as the text of the size code, as the model reads it.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.FIXED_FORM);
                m_Logger.LogWrite("{0} KW={1} 出力用紙サイズ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FIXED_FORM, obj);
                modifiedDict.Set("FixedForm", System.Convert.ToString(obj));

                obj = Common.DataManager.GetSheetSizeName();
                m_Logger.LogWrite("{0} KW={1} 出力用紙サイズ名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SHEETSIZE_NAME, obj);
                modifiedDict.Set("SheetSizeName", obj.ToString());

                // Sheet height and width are stored as UInt32. A negative read throws
                // OverflowException, and any value from 0 to 4,294,967,295 passes unchanged.
                // Height is written before width here, the reverse of the custom-size pair below.
                obj = Common.DataManager.GetSheetSizeHeight();
                m_Logger.LogWrite("{0} KW={1} 出力用紙サイズ高さ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SHEETSIZE_HEIGHT, obj);
                modifiedDict.Set("SheetSizeHeight", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetSheetSizeWidth();
                m_Logger.LogWrite("{0} KW={1} 出力用紙サイズ幅={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SHEETSIZE_WIDTH, obj);
                modifiedDict.Set("SheetSizeWidth", System.Convert.ToUInt32(obj));

                // The custom width is read in millimetres, per the note, and passed to
                // ConvertMmToCep as text from ToString. For a fractional number that text follows
                // the current culture's formatting, so the converter receives the
                // culture-formatted string, not the number.
                obj = Common.DataManager.GetChgPrintPaperSizeWidth();   //ミリメートル 
                //下位3桁切捨てたセンチマイクロンの値を取る  
                customPaperWidth = TalviTec.PPSP.Framework.InternationalPreference.Current.ConvertMmToCep(obj.ToString());
                // The log shows the converted width as the value and the raw obj as the source, so
                // both sides of the conversion can be compared in one line.
                m_Logger.LogWrite("{0} KW={1} カスタムサイズ用紙幅={2} 変換元={3}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAPER_SIZE_WIDTH, customPaperWidth, obj);
                // Convert.ToInt32 of an int returns it unchanged, so this is plain integer
                // division by 1000. 29,700 becomes 29, 999 becomes 0, and -1,500 becomes -1
                // because C# truncates toward zero. Two widths that differ only in their last
                // three digits are stored as the same number.
                modifiedDict.Set("ChgPrintPaperSizeWidth", System.Convert.ToInt32(customPaperWidth) / 1000);

                // The length follows the same path as the width, through ConvertMmToCep on the
                // text of the millimetre value.
                obj = Common.DataManager.GetChgPrintPaperSizeLength();  //ミリメートル
                //下位3桁切捨てたセンチマイクロンの値を取る   
                customPaperLength = TalviTec.PPSP.Framework.InternationalPreference.Current.ConvertMmToCep(obj.ToString());
                m_Logger.LogWrite("{0} KW={1} カスタムサイズ用紙長={2} 変換元={3}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAPER_SIZE_LENGTH, customPaperLength, obj);
                // The division sits inside Convert.ToInt32 here instead of after it. Both operands
                // are already int, so the result is the same as for the width: 29,700 still
                // becomes 29.
                modifiedDict.Set("ChgPrintPaperSizeLength", System.Convert.ToInt32(customPaperLength / 1000));

                // FittenToPaper is stored as text and PagePrintOnCenter, from the PAGEPRINT key,
                // as a Boolean. The two settings are written independently.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.FITTEN_TO_PAPER);
                m_Logger.LogWrite("{0} KW={1} 用紙サイズに合わせる={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FITTEN_TO_PAPER, obj);
                modifiedDict.Set("FittenToPaper", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PAGEPRINT);
                m_Logger.LogWrite("{0} KW={1} 用紙の中心にプリント={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGEPRINT, obj);
                modifiedDict.Set("PagePrintOnCenter", System.Convert.ToBoolean(obj));

                // The logical page range mode and range mirror the output page range pair above.
                // Both are stored as text, and the range is not parsed.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.LOGICAL_PAGE_RANGE_MODE);
                m_Logger.LogWrite("{0} KW={1} 原稿ページ範囲={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.LOGICAL_PAGE_RANGE_MODE, obj);
                modifiedDict.Set("LogicalPageRangeMode", obj.ToString());

                obj = Common.DataManager.GetLogicalPageRange();
                m_Logger.LogWrite("{0} KW={1} 原稿ページ指定={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.LOGICAL_PAGE_RANGE, obj);
                modifiedDict.Set("LogicalPageRange", obj.ToString());

                // Document orientation is stored as text, so its form depends on the boxed type
                // the data manager returns.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.DOCUMENT_ORIENTATION);
                m_Logger.LogWrite("{0} KW={1} 原稿の向き={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.DOCUMENT_ORIENTATION, obj);
                modifiedDict.Set("DocumentOrientation", obj.ToString());



                // The front-insert group writes five keys: the on/off flag, the tray, and the
                // stock name, stock tray and stock type. All five are written even when the flag
                // reads false, and the three numeric ones go through Convert.ToInt32.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.INSERTPAPER_FRONT_INSERT);
                m_Logger.LogWrite("{0} KW={1} ジョブの先頭に挿入={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.INSERTPAPER_FRONT_INSERT, obj);
                modifiedDict.Set("BlankPapersFront", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.INSERTPAPER_FRONT_INSERT_TRAY);
                m_Logger.LogWrite("{0} KW={1} ジョブの先頭に挿入-用紙トレイ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.INSERTPAPER_FRONT_INSERT_TRAY, obj);
                modifiedDict.Set("BlankPapersFrontTray", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetBlankPapersFrontStockName();
                m_Logger.LogWrite("{0} KW={1} 用紙挿入-ジョブの先頭に挿入-ストック名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.INSERTPAPER_FRONT_STOCK_NAME, obj);
                modifiedDict.Set("BlankPapersFrontStockName", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.INSERTPAPER_FRONT_STOCK_TRAY);
                m_Logger.LogWrite("{0} KW={1} 用紙挿入-ジョブの先頭に挿入-ストックトレイ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.INSERTPAPER_FRONT_STOCK_TRAY, obj);
                modifiedDict.Set("BlankPapersFrontStockTray", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.INSERTPAPER_FRONT_STOCK_TYPE);
                m_Logger.LogWrite("{0} KW={1} 用紙挿入-ジョブの先頭に挿入-ストックタイプ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.INSERTPAPER_FRONT_STOCK_TYPE, obj);
                modifiedDict.Set("BlankPapersFrontStockType", System.Convert.ToInt32(obj));

                // The back-insert group mirrors the front one exactly, with the same five keys,
                // the same conversions and the same order, under names starting BlankPapersBack.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.INSERTPAPER_BACK_INSERT);
                m_Logger.LogWrite("{0} KW={1} ジョブの最後に挿入={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.INSERTPAPER_BACK_INSERT, obj);
                modifiedDict.Set("BlankPapersBack", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.INSERTPAPER_BACK_INSERT_TRAY);
                m_Logger.LogWrite("{0} KW={1} ジョブの最後に挿入-用紙トレイ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.INSERTPAPER_BACK_INSERT_TRAY, obj);
                modifiedDict.Set("BlankPapersBackTray", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetBlankPapersBackStockName();
                m_Logger.LogWrite("{0} KW={1} 用紙挿入-ジョブの最後に挿入-ストック名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.INSERTPAPER_BACK_STOCK_NAME, obj);
                modifiedDict.Set("BlankPapersBackStockName", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.INSERTPAPER_BACK_STOCK_TRAY);
                m_Logger.LogWrite("{0} KW={1} 用紙挿入-ジョブの最後に挿入-ストックトレイ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.INSERTPAPER_BACK_STOCK_TRAY, obj);
                modifiedDict.Set("BlankPapersBackStockTray", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.INSERTPAPER_BACK_STOCK_TYPE);
                m_Logger.LogWrite("{0} KW={1} 用紙挿入-ジョブの最後に挿入-ストックタイプ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.INSERTPAPER_BACK_STOCK_TYPE, obj);
                modifiedDict.Set("BlankPapersBackStockType", System.Convert.ToInt32(obj));

                // SEPARATOR_INSERT is stored under Separators as a Boolean. The unit count after
                // it comes from GetSeparatorsSets and is logged with the SPARTER_UNIT key number.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SEPARATOR_INSERT);
                m_Logger.LogWrite("{0} KW={1} 指定単位（部/レコード）ごとに挿入={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SEPARATOR_INSERT, obj);
                modifiedDict.Set("Separators", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetSeparatorsSets();
                m_Logger.LogWrite("{0} KW={1} 指定単位（部/レコード）ごとに挿入 - 単位={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SPARTER_UNIT, obj);
                modifiedDict.Set("SeparatorsSets", System.Convert.ToInt32(obj));

                // The separator position is text, and the separator tray after it is Int32.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SEPARATOR_INSERT_POS);
                m_Logger.LogWrite("{0} KW={1} 指定単位（部/レコード）ごとに挿入 - 挿入位置={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SEPARATOR_INSERT_POS, obj);
                modifiedDict.Set("SeparatorsPosition", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SEPARATOR_INSERT_TRAY);
                m_Logger.LogWrite("{0} KW={1} 指定単位（部/レコード）ごとに挿入 - 用紙トレイ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SEPARATOR_INSERT_TRAY, obj);
                modifiedDict.Set("SeparatorsTray", System.Convert.ToInt32(obj));

                // Separators get only a stock name in this method. No stock tray or stock type key
                // is written for them, unlike the front and back inserts.
                obj = Common.DataManager.GetSeparatorsStockName();
                m_Logger.LogWrite("{0} KW={1} 用紙挿入-部単位で挿入-ストック名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SEPARATOR_STOCK_NAME, obj);
                modifiedDict.Set("SeparatorsStockName", obj.ToString());

                // The front cover writes a Boolean flag, an Int32 tray, the print side as text,
                // and a stock name, in that order and regardless of the flag.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.FRONT_COVER_INSERT);
                m_Logger.LogWrite("{0} KW={1} おもて表紙={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FRONT_COVER_INSERT, obj);
                modifiedDict.Set("AddFrontCover", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.FRONT_COVER_TRAY);
                m_Logger.LogWrite("{0} KW={1} おもて表紙-表紙用トレイ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FRONT_COVER_TRAY, obj);
                modifiedDict.Set("FrontCoverTray", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.FRONT_COVER_PRINT);
                m_Logger.LogWrite("{0} KW={1} おもて表紙-おもて表紙への印刷={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FRONT_COVER_PRINT, obj);
                modifiedDict.Set("PrintFrontCoverSide", obj.ToString());

                obj = Common.DataManager.GetFrontCoverStockName();
                m_Logger.LogWrite("{0} KW={1} おもて表紙-ストック名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FRONT_COVER_STOCK_NAME, obj);
                modifiedDict.Set("FrontCoverStockName", obj.ToString());

                // The back cover mirrors the front cover with the same four keys and conversions,
                // under names with Back in place of Front.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.BACK_COVER_INSERT);
                m_Logger.LogWrite("{0} KW={1} うら表紙={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.BACK_COVER_INSERT, obj);
                modifiedDict.Set("AddBackCover", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.BACK_COVER_TRAY);
                m_Logger.LogWrite("{0} KW={1} うら表紙-表紙用トレイ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.BACK_COVER_TRAY, obj);
                modifiedDict.Set("BackCoverTray", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.BACK_COVER_PRINT);
                m_Logger.LogWrite("{0} KW={1} ら表紙-うら表紙への印刷={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.BACK_COVER_PRINT, obj);
                modifiedDict.Set("PrintBackCoverSide", obj.ToString());

                obj = Common.DataManager.GetBackCoverStockName();
                m_Logger.LogWrite("{0} KW={1} うら表紙-ストック名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.BACK_COVER_STOCK_NAME, obj);
                modifiedDict.Set("BackCoverStockName", obj.ToString());



                // Imposition mode and custom mode are both stored as text. The template name after
                // them comes from a dedicated getter.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITIONMODE);
                m_Logger.LogWrite("{0} KW={1} 面付けモード={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITIONMODE, obj);
                modifiedDict.Set("ImpositionMode", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITIONCUSTOMMODE);
                m_Logger.LogWrite("{0} KW={1} 面付けカスタムモード={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITIONCUSTOMMODE, obj);
                modifiedDict.Set("ImpositionCustomMode", obj.ToString());

                obj = Common.DataManager.GetImpositionTemplate();
                m_Logger.LogWrite("{0} KW={1} 面付けテンプレート={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_TEMPLATE, obj);
                modifiedDict.Set("ImpositionTemplate", obj.ToString());

                // The automatic duplex decision for imposition is a Boolean. It is written
                // alongside the plain duplex mode near the end, and this method does not relate
                // the two.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITION_AUTO_DUPLEX);
                m_Logger.LogWrite("{0} KW={1} 面付け-自動で両面を判断する={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_AUTO_DUPLEX, obj);
                modifiedDict.Set("ImpositionAutoDuplex", System.Convert.ToBoolean(obj));

                // Second write of the output page range mode and range, from the same reads and
                // under the same keys as the page-range section above.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PHYSICAL_PAGE_RANGE_MODE);
                m_Logger.LogWrite("{0} KW={1} 出力ページ範囲={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PHYSICAL_PAGE_RANGE_MODE, obj);
                modifiedDict.Set("PhysicalPageRangeMode", obj.ToString());

                obj = Common.DataManager.GetPhysicalPageRange();
                m_Logger.LogWrite("{0} KW={1} 出力ページ範囲指定={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PHYSICAL_PAGE_RANGE, obj);
                modifiedDict.Set("PhysicalPageRange", obj.ToString());

                // Repeat counts in X and Y are stored as Int32 with no lower bound, so 0 or a
                // negative count passes through unchanged.
                obj = Common.DataManager.GetLayoutRepeatX();
                m_Logger.LogWrite("{0} KW={1} レイアウトのX(横)方向のリピート回数={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.LAYOUT_REPEAT_X, obj);
                modifiedDict.Set("LayoutRepeatX", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetLayoutRepeatY();
                m_Logger.LogWrite("{0} KW={1} レイアウトのY(縦)方向のリピート回数={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.LAYOUT_REPEAT_Y, obj);
                modifiedDict.Set("LayoutRepeatY", System.Convert.ToInt32(obj));

                // Flip-half, auto repeat, allow-rotate and even-layout are four independent
                // Boolean flags for repeat printing. None of them suppresses the origin and margin
                // values written after them.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.REPEAT_FLIP_HALF);
                m_Logger.LogWrite("{0} KW={1} リピートプリント-片方を180度回転={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.REPEAT_FLIP_HALF, obj);
                modifiedDict.Set("RepeatFlipHalf", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.REPEAT_AUTO);
                m_Logger.LogWrite("{0} KW={1} リピートプリント-自動リピート={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.REPEAT_AUTO, obj);
                modifiedDict.Set("RepeatAuto", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.REPEAT_ALLOW_ROTATE);
                m_Logger.LogWrite("{0} KW={1} リピートプリント-イメージの回転を許可={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.REPEAT_ALLOW_ROTATE, obj);
                modifiedDict.Set("RepeatAllowRotate", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.REPEAT_LAYOUT_EVENLY);
                m_Logger.LogWrite("{0} KW={1} リピートプリント-余白を均等に配置する={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.REPEAT_LAYOUT_EVENLY, obj);
                modifiedDict.Set("RepeatLayoutEvenly", System.Convert.ToBoolean(obj));

                // Repeat origins are signed Int32, so negative offsets are kept. The margins two
                // blocks later are UInt32, where a negative read throws OverflowException.
                obj = Common.DataManager.GetRepeatOriginWidth();
                m_Logger.LogWrite("{0} KW={1} リピートプリント-開始原点(幅方向)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.REPEAT_ORIGIN_WIDTH, obj);
                modifiedDict.Set("RepeatOriginWidth", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetRepeatOriginLength();
                m_Logger.LogWrite("{0} KW={1} リピートプリント-開始原点(長さ方向)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.REPEAT_ORIGIN_LENGTH, obj);
                modifiedDict.Set("RepeatOriginLength", System.Convert.ToInt32(obj));

                // Margin width and length are UInt32. 0 is accepted, and a negative value ends the
                // sequence with OverflowException.
                obj = Common.DataManager.GetRepeatMarginWidth();
                m_Logger.LogWrite("{0} KW={1} リピートプリント-マージン(幅方向)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.REPEAT_MARGIN_WIDTH, obj);
                modifiedDict.Set("RepeatMarginWidth", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetRepeatMarginLength();
                m_Logger.LogWrite("{0} KW={1} リピートプリント-マージン(長さ方向)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.REPEAT_MARGIN_LENGTH, obj);
                modifiedDict.Set("RepeatMarginLength", System.Convert.ToUInt32(obj));

                // The finish sheet direction is stored by an unboxing cast to
                // COMM_FINISH_SHEET_DIRECTION, not by a conversion. It works only when the boxed
                // value is that enum or its underlying integral type. A boxed string or long
                // throws InvalidCastException, and a null throws NullReferenceException. A number
                // of the right type outside the defined members passes through as an undefined
                // enum value.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.FINISH_SHEET_DIRECTION);
                m_Logger.LogWrite("{0} KW={1} 仕上がりの向き={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FINISH_SHEET_DIRECTION, obj);
                modifiedDict.Set("FinishSheetDirection", (COMM_FINISH_SHEET_DIRECTION)obj);

                // FinishFixedForm is stored as text like the paper FixedForm above.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.FINISH_FIXED_FORM);
                m_Logger.LogWrite("{0} KW={1} 仕上がり用紙サイズ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FINISH_FIXED_FORM, obj);
                modifiedDict.Set("FinishFixedForm", System.Convert.ToString(obj));

                obj = Common.DataManager.GetFinishedSizeName();
                m_Logger.LogWrite("{0} KW={1} 仕上がり用紙サイズ名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FINISH_SIZE_NAME, obj);
                modifiedDict.Set("FinishedSizeName", obj.ToString());

                // Finished height and width are UInt32, like the sheet size above.
                obj = Common.DataManager.GetFinishedSizeHeight();
                m_Logger.LogWrite("{0} KW={1} 仕上がり用紙サイズ高さ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FINISH_SIZE_HEIGHT, obj);
                modifiedDict.Set("FinishedSizeHeight", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetFinishedSizeWidth();
                m_Logger.LogWrite("{0} KW={1} 仕上がり用紙サイズ幅={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FINISH_SIZE_WIDTH, obj);
                modifiedDict.Set("FinishedSizeWidth", System.Convert.ToUInt32(obj));

                // The base layout file name is stored as text from its own getter.
                obj = Common.DataManager.GetLayoutBaseFile();
                m_Logger.LogWrite("{0} KW={1} 基本レイアウトファイル名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.LAYOUT_BASE_FILE, obj);
                modifiedDict.Set("LayoutBaseFile", obj.ToString());

                // NupLayout uses the same unboxing cast as the finish direction, to
                // COMM_N_UP_LAYOUT, with the same InvalidCastException rule for a mismatched boxed
                // type.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.NUP_LAYOUT);
                m_Logger.LogWrite("{0} KW={1} レイアウトをN-UPしたときの配置順序={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.NUP_LAYOUT, obj);
                modifiedDict.Set("NupLayout", (COMM_N_UP_LAYOUT)obj);

                // Sheet direction is cast to COMM_SHEET_DIRECTION by unboxing, so the read must
                // already be that enum or its underlying integral type.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SHEET_DIRECTION);
                m_Logger.LogWrite("{0} KW={1} シートの向き={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SHEET_DIRECTION, obj);
                modifiedDict.Set("SheetDirection", (COMM_SHEET_DIRECTION)obj);

                // The fascicle mode is cast to COMM_FASICLE_MODE by unboxing. The fascicle count
                // after it and the maximum count further down are separate Int32 writes, and this
                // method never compares them.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.FASCICLE_MODE);
                m_Logger.LogWrite("{0} KW={1} 分冊={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FASCICLE_MODE, obj);
                modifiedDict.Set("FascicleMode", (COMM_FASICLE_MODE)obj);

                obj = Common.DataManager.GetNumberOfFascicle();
                m_Logger.LogWrite("{0} KW={1} 分冊枚数={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.NUMBER_OF_FASCICLE, obj);
                modifiedDict.Set("NumberOfFascicle", System.Convert.ToInt32(obj));

                // Creep is a Boolean flag followed by a total offset and initial X and Y offsets,
                // all signed Int32 and written regardless of the flag.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.CREEP_SETTING);
                m_Logger.LogWrite("{0} KW={1} クリープ処理={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.CREEP_SETTING, obj);
                modifiedDict.Set("CreepSetting", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCreepTotalOffset();
                m_Logger.LogWrite("{0} KW={1} クリープ合計移動量（最終移動量）={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.CREEP_TOTAL_OFFSET, obj);
                modifiedDict.Set("CreepTotalOffset", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCreepInitialOffsetX();
                m_Logger.LogWrite("{0} KW={1} クリープ初期移動量(左右)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.CREEP_INITIAL_OFFSET_X, obj);
                modifiedDict.Set("CreepInitialOffsetX", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCreepInitialOffsetY();
                m_Logger.LogWrite("{0} KW={1} クリープ初期移動量(天地)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.CREEP_INITIAL_OFFSET_Y, obj);
                modifiedDict.Set("CreepInitialOffsetY", System.Convert.ToInt32(obj));

                // RotationAngle is stored as COMM_ROTATE, whose values are the degrees.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.ROTATION_ANGLE);
                m_Logger.LogWrite("{0} KW={1} 配置するページの回転={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.ROTATION_ANGLE, obj);
                modifiedDict.Set("RotationAngle", (COMM_ROTATE)Convert.ToUInt32(obj));

                // AUTOINSERT_POS is cast by unboxing to COMM_AUTOINSERT_POS and stored under
                // AutoInsertWhitePaperPosition.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.AUTOINSERT_POS);
                m_Logger.LogWrite("{0} KW={1} 挿入位置={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.AUTOINSERT_POS, obj);
                modifiedDict.Set("AutoInsertWhitePaperPosition", (COMM_AUTOINSERT_POS)obj);

                // PAGEFRAME_TYPE is stored as the Boolean PageFrame, so a numeric type code keeps
                // only zero versus non-zero.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PAGEFRAME_TYPE);
                m_Logger.LogWrite("{0} KW={1} ページ枠をつける={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGEFRAME_TYPE, obj);
                modifiedDict.Set("PageFrame", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetMaxNumberOfFascicle();
                m_Logger.LogWrite("{0} KW={1} 分冊枚数の最大値={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MAX_NUMBER_OF_FASCICLE, obj);
                modifiedDict.Set("MaxNumberOfFascicle", System.Convert.ToInt32(obj));

                // The dictionary keys are plain strings, so this key is used exactly as spelled
                // here. A change in spelling produces a different key.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.LAYOUT_REPEAT_AUTO_CALCULATION);
                m_Logger.LogWrite("{0} KW={1} リピートを印字可能エリアで自動計算={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.LAYOUT_REPEAT_AUTO_CALCULATION, obj);
                modifiedDict.Set("LayoutRepeatAutoCalculatation", System.Convert.ToBoolean(obj));

                // FINISH_ROTATE is cast by unboxing to COMM_FINISH_ROTATE and stored under
                // FinishedRotate.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.FINISH_ROTATE);
                m_Logger.LogWrite("{0} KW={1} 仕上がりの天地方向={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FINISH_ROTATE, obj);
                modifiedDict.Set("FinishedRotate", (COMM_FINISH_ROTATE)obj);

                // Fitting is a Boolean, and the fitting method in the next block is cast by
                // unboxing to COMM_FITTING. Both are written whatever the flag holds.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.FITTING);
                m_Logger.LogWrite("{0} KW={1} フィッティング={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FITTING, obj);
                modifiedDict.Set("Fitting", Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.FITTING_METHOD);
                m_Logger.LogWrite("{0} KW={1} フィッティング方法={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FITTING_METHOD, obj);
                modifiedDict.Set("FittingMethod", (COMM_FITTING)obj);

                // The stop-on-oversize option is a Boolean. Nothing in this method compares page
                // and sheet sizes.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PAGE_SIZE_ERR_STOP);
                m_Logger.LogWrite("{0} KW={1} サイズオーバー時は処理終了={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGE_SIZE_ERR_STOP, obj);
                modifiedDict.Set("PageSizeErrStop", Convert.ToBoolean(obj));

                // Bleed, virtual page size, two font sizes, binding margin, back margin and the
                // two gaps are all UInt32. Each accepts 0, and each throws OverflowException on a
                // negative read, which ends the sequence.
                obj = Common.DataManager.GetBleedSize();
                m_Logger.LogWrite("{0} KW={1} ブリード幅={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.BLEED_SIZE, obj);
                modifiedDict.Set("BleedSize", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetVirtualPageSize();
                m_Logger.LogWrite("{0} KW={1} 仮想ページ幅={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.VIRTUAL_PAGE_SIZE, obj);
                modifiedDict.Set("VirtualPageSize", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetBackSignatureFontSize();
                m_Logger.LogWrite("{0} KW={1} 背丁のフォントサイズ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.BACK_SIGNATURE_FONT_SIZE, obj);
                modifiedDict.Set("BackSignatureFontSize", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetJobInformationFontSize();
                m_Logger.LogWrite("{0} KW={1} ジョブ情報のフォントサイズ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.JOB_INFORMATION_FONT_SIZE, obj);
                modifiedDict.Set("JobInformationFontSize", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetBindingMargin();
                m_Logger.LogWrite("{0} KW={1} 綴じ幅(ドブ幅)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.BINDING_MARGIN, obj);
                modifiedDict.Set("BindingMargin", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetBackMargin();
                m_Logger.LogWrite("{0} KW={1} 背幅={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.BACK_MARGIN, obj);
                modifiedDict.Set("BackMargin", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetGapX();
                m_Logger.LogWrite("{0} KW={1} ギャップ幅(横) ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.GAP_X, obj);
                modifiedDict.Set("GapX", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetGapY();
                m_Logger.LogWrite("{0} KW={1} ギャップ幅(縦)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.GAP_Y, obj);
                modifiedDict.Set("GapY", System.Convert.ToInt32(obj));

                // BleedInsert is a Boolean written separately from the bleed size above.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.BLEED_INSERT);
                m_Logger.LogWrite("{0} KW={1} 背幅にブリードを適用する={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.BLEED_INSERT, obj);
                modifiedDict.Set("BleedInsert", Convert.ToBoolean(obj));

                // Minimum margins are UInt32 in both directions, so negatives are rejected by
                // OverflowException.
                obj = Common.DataManager.GetInvalidSizeWidth();
                m_Logger.LogWrite("{0} KW={1} 最低余白横={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.INVALID_SIZE_WIDTH, obj);
                modifiedDict.Set("InvalidSizeWidth", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetInvalidSizeLength();
                m_Logger.LogWrite("{0} KW={1} 最低余白縦={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.INVALID_SIZE_LENGTH, obj);
                modifiedDict.Set("InvalidSizeLength", System.Convert.ToUInt32(obj));

                // The four layout adjustments, front and back in X and Y, are UInt32, as the imposition
                // editor (LayoutPropsModel) reads them.
                obj = Common.DataManager.GetLayoutAdjustOffsetFrontX();
                m_Logger.LogWrite("{0} KW={1} 論理ページおもて面配置位置調整(左右)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.LAYOUT_ADJUST_OFFSET_FRONT_X, obj);
                modifiedDict.Set("LayoutAdjustOffsetFrontX", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetLayoutAdjustOffsetFrontY();
                m_Logger.LogWrite("{0} KW={1} 論理ページおもて面配置位置調整(上下)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.LAYOUT_ADJUST_OFFSET_FRONT_Y, obj);
                modifiedDict.Set("LayoutAdjustOffsetFrontY", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetLayoutAdjustOffsetBackX();
                m_Logger.LogWrite("{0} KW={1} 論理ページうら面配置位置調整(左右)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.LAYOUT_ADJUST_OFFSET_BACK_X, obj);
                modifiedDict.Set("LayoutAdjustOffsetBackX", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetLayoutAdjustOffsetBackY();
                m_Logger.LogWrite("{0} KW={1} 論理ページうら面配置位置調整(上下)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.LAYOUT_ADJUST_OFFSET_BACK_Y, obj);
                modifiedDict.Set("LayoutAdjustOffsetBackY", System.Convert.ToUInt32(obj));

                // The exception-page flag for imposition is a Boolean.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITION_EXCEPTION_PAGE);
                m_Logger.LogWrite("{0} KW={1} 面付け-合紙と例外ページ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_EXCEPTION_PAGE, obj);
                modifiedDict.Set("ImpositionExceptionPage", Convert.ToBoolean(obj));

                // The imposition form keys from here to the fitting flag mirror the plain form
                // keys written later, from FormName to FormFitting, with the same conversions
                // under names prefixed Imposition. The two sets come from separate keys and
                // getters and are never compared.
                obj = Common.DataManager.GetImpositionFormName();
                m_Logger.LogWrite("{0} KW={1} 面付け-フォーム名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_FORM_NAME, obj);
                modifiedDict.Set("ImpositionFormName", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITION_FORM_ERASE_WHITE_BACKGROUND);
                m_Logger.LogWrite("{0} KW={1} 面付け-フォームバックグラウンド消去={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_FORM_ERASE_WHITE_BACKGROUND, obj);
                modifiedDict.Set("ImpositionEraseWhiteBackground", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITION_VARIABLE_PRINT_MODE);
                m_Logger.LogWrite("{0} KW={1} 面付け-差込印刷のモード={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_VARIABLE_PRINT_MODE, obj);
                modifiedDict.Set("ImpositionVariablePrintMode", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITION_FORM_ORDER);
                m_Logger.LogWrite("{0} KW={1} 面付け-フォーム順序={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_FORM_ORDER, obj);
                modifiedDict.Set("ImpositionFormOrder", obj.ToString());

                // The form angle is stored as text, not as a number, so its form depends on the
                // boxed type the data manager returns.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITION_FORM_ANGLE);
                m_Logger.LogWrite("{0} KW={1} 面付け-フォームの回転角={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_FORM_ANGLE, obj);
                modifiedDict.Set("ImpositionFormAngle", obj.ToString());

                // The form position offsets are signed Int32, so a form can be shifted either way
                // from the data origin.
                obj = Common.DataManager.GetImpositionFormPositionWidth();
                m_Logger.LogWrite("{0} KW={1} データ原点からの面付けフォーム位置調整（幅方向）={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_FORM_POSITION_WIDTH, obj);
                modifiedDict.Set("ImpositionFormPositionWidth", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetImpositionFormPositionLength();
                m_Logger.LogWrite("{0} KW={1} データ原点からの面付けフォーム位置調整（長さ方向）={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_FORM_POSITION_LENGTH, obj);
                modifiedDict.Set("ImpositionFormPositionLength", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITION_FORM_FITTING);
                m_Logger.LogWrite("{0} KW={1} 面付けフォームサイズをデータサイズに合わせる={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_FORM_FITTING, obj);
                modifiedDict.Set("ImpositionFormFitting", System.Convert.ToBoolean(obj));

                // The imposition pagination keys from here to the Y distance mirror the plain
                // pagination group written later, with identical conversions, under names prefixed
                // Imposition.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITION_PAGINATION_MODE);
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号モード={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_PAGINATION_MODE, obj);
                modifiedDict.Set("ImpositionPaginationMode", (obj.ToString()));

                obj = Common.DataManager.GetImpositionPaginationTemplate();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-テンプレート={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_PAGINATION_TEMPLATE, obj);
                modifiedDict.Set("ImpositionPaginationTemplate", obj.ToString());

                // Start page, end page and start number are Int32 with no ordering check, so a
                // start of 10 and an end of 5 are stored as they are.
                obj = Common.DataManager.GetImpositionPaginationStartPage();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-開始ページ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_PAGINATION_START_PAGE, obj);
                modifiedDict.Set("ImpositionPaginationStartPage", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetImpositionPaginationEndPage();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-終了ページ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_PAGINATION_END_PAGE, obj);
                modifiedDict.Set("ImpositionPaginationEndPage", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetImpositionPaginationStartNumber();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-開始番号={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_PAGINATION_START_NUMBER, obj);
                modifiedDict.Set("ImpositionPaginationStartNumber", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITION_PAGINATION_TOTAL_PAGE_PRINT);
                m_Logger.LogWrite("{0} KW={1} ページ番号-総ページ数を入れる={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_PAGINATION_TOTAL_PAGE_PRINT, obj);
                modifiedDict.Set("ImpositionPaginationTotalPagePrint", Convert.ToBoolean(obj));

                obj = Common.DataManager.GetImpositionPaginationPreString();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-前置文字列={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_PAGINATION_PRE_STRING, obj);
                modifiedDict.Set("ImpositionPaginationPreString", obj.ToString());

                obj = Common.DataManager.GetImpositionPaginationPostString();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-後置文字列={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_PAGINATION_POST_STRING, obj);
                modifiedDict.Set("ImpositionPaginationPostString", obj.ToString());

                obj = Common.DataManager.GetImpositionPaginationFontName();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-フォント名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_PAGINATION_FONT_NAME, obj);
                modifiedDict.Set("ImpositionPaginationFontName", obj.ToString());

                // Font size, font colour, background, background colour and both print positions
                // are UInt32. A boxed int such as 16,777,215 is stored unchanged, and a negative
                // int throws OverflowException.
                obj = Common.DataManager.GetImpositionPaginationFontSize();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-フォントサイズ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_PAGINATION_FONT_SIZE, obj);
                modifiedDict.Set("ImpositionPaginationFontSize", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITION_PAGINATION_FONT_COLOR);
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-フォント色={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_PAGINATION_FONT_COLOR, obj);
                modifiedDict.Set("ImpositionPaginationFontColor", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITION_PAGINATION_BACKGROUND);
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-背景={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_PAGINATION_BACKGROUND, obj);
                modifiedDict.Set("ImpositionPaginationBackground", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITION_PAGINATION_BACKGROUND_COLOR);
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-背景色={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_PAGINATION_BACKGROUND_COLOR, obj);
                modifiedDict.Set("ImpositionPaginationBackgroundColor", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITION_PAGINATION_FRONT_POSITION);
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-印字位置おもて面={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_PAGINATION_FRONT_POSITION, obj);
                modifiedDict.Set("ImpositionPaginationFrontPosition", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITION_PAGINATION_BACK_POSITION);
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-印字位置うら面={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_PAGINATION_BACK_POSITION, obj);
                modifiedDict.Set("ImpositionPaginationBackPosition", System.Convert.ToUInt32(obj));

                // The distances from the page edge are signed Int32, unlike the unsigned position
                // codes just above.
                obj = Common.DataManager.GetImpositionPaginationDistanceX();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-ページ端からの距離（X）={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_PAGINATION_DISTANCE_X, obj);
                modifiedDict.Set("ImpositionPaginationDistanceX", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetImpositionPaginationDistanceY();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-ページ端からの距離（Y）={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_PAGINATION_DISTANCE_Y, obj);
                modifiedDict.Set("ImpositionPaginationDistanceY", System.Convert.ToInt32(obj));

                // The imposition watermark flag is Boolean. Its name, position and order are
                // stored as text and written whatever the flag holds.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITION_WATER_MARK);
                m_Logger.LogWrite("{0} KW={1} 面付け-ウォーターマーク挿入={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_WATER_MARK, obj);
                modifiedDict.Set("ImpositionWaterMark", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetImpositionWaterMarkName();
                m_Logger.LogWrite("{0} KW={1} 面付け-ウォーターマーク名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_WATER_MARK_NAME, obj);
                modifiedDict.Set("ImpositionWaterMarkName", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITION_WATER_MARK_POSITION);
                m_Logger.LogWrite("{0} KW={1} 面付け-ウォーターマーク位置={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_WATER_MARK_POSITION, obj);
                modifiedDict.Set("ImpositionWaterMarkPosition", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMPOSITION_WATER_MARK_ORDER);
                m_Logger.LogWrite("{0} KW={1} 面付け-ウォーターマーク順序={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMPOSITION_WATER_MARK_ORDER, obj);
                modifiedDict.Set("ImpositionWaterMarkOrder", obj.ToString());

                // The first-sheet tray group writes the tray, stock tray and stock type as Int32
                // and the stock name as text. The group for the remaining sheets that follows uses
                // the same four keys with Other in place of 1st.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.Imposition1stTray);
                m_Logger.LogWrite("{0} KW={1} 面付け-１枚目の用紙トレイ(2x1中とじ)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.Imposition1stTray, obj);
                modifiedDict.Set("Imposition1stTray", System.Convert.ToInt32(obj));



                obj = Common.DataManager.GetCurrent((int)ItemSetKW.Imposition1stStockTray);
                m_Logger.LogWrite("{0} KW={1} 面付け-2x1中とじオプション-表紙用トレイ-ストックトレイ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.Imposition1stStockTray, obj);
                modifiedDict.Set("Imposition1stStockTray", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.Imposition1stStockType);
                m_Logger.LogWrite("{0} KW={1} 面付け-2x1中とじオプション-表紙用トレイ-ストックタイプ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.Imposition1stStockType, obj);
                modifiedDict.Set("Imposition1stStockType", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetImposition1stStockName();
                m_Logger.LogWrite("{0} KW={1} 面付け-2x1中とじオプション-表紙用トレイ-ストック名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.Imposition1stStockName, obj);
                modifiedDict.Set("Imposition1stStockName", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.ImpositionOtherTray);
                m_Logger.LogWrite("{0} KW={1} 面付け-２枚目以降の用紙トレイ(2x1中とじ)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.ImpositionOtherTray, obj);
                modifiedDict.Set("ImpositionOtherTray", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.ImpositionOtherStockTray);
                m_Logger.LogWrite("{0} KW={1} 面付け-2x1中とじオプション-本文用トレイ-ストックトレイ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.ImpositionOtherStockTray, obj);
                modifiedDict.Set("ImpositionOtherStockTray", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.ImpositionOtherStockType);
                m_Logger.LogWrite("{0} KW={1} 面付け-2x1中とじオプション-本文用トレイ-ストックタイプ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.ImpositionOtherStockType, obj);
                modifiedDict.Set("ImpositionOtherStockType", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetImpositionOtherStockName();
                m_Logger.LogWrite("{0} KW={1} 面付け-2x1中とじオプション-本文用トレイ-ストック名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.ImpositionOtherStockName, obj);
                modifiedDict.Set("ImpositionOtherStockName", obj.ToString());

                // The plain pagination group mirrors the imposition pagination group above key for
                // key: mode and template as text, pages and start number as Int32, colours and
                // positions as UInt32, distances as signed Int32.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PAGINATION_MODE);
                m_Logger.LogWrite("{0} KW={1} ページ番号モード={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGINATION_MODE, obj);
                modifiedDict.Set("PaginationMode", (obj.ToString()));

                obj = Common.DataManager.GetPaginationTemplate();
                m_Logger.LogWrite("{0} KW={1} ページ番号-テンプレート={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGINATION_TEMPLATE, obj);
                modifiedDict.Set("PaginationTemplate", obj.ToString());

                obj = Common.DataManager.GetPaginationStartPage();
                m_Logger.LogWrite("{0} KW={1} ページ番号-開始ページ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGINATION_START_PAGE, obj);
                modifiedDict.Set("PaginationStartPage", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetPaginationEndPage();
                m_Logger.LogWrite("{0} KW={1} ページ番号-終了ページ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGINATION_END_PAGE, obj);
                modifiedDict.Set("PaginationEndPage", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetPaginationStartNumber();
                m_Logger.LogWrite("{0} KW={1} ページ番号-開始番号={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGINATION_START_NUMBER, obj);
                modifiedDict.Set("PaginationStartNumber", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PAGINATION_TOTAL_PAGE_PRINT);
                m_Logger.LogWrite("{0} KW={1} ページ番号-総ページ数を入れる={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGINATION_TOTAL_PAGE_PRINT, obj);
                modifiedDict.Set("PaginationTotalPagePrint", Convert.ToBoolean(obj));

                obj = Common.DataManager.GetPaginationPreString();
                m_Logger.LogWrite("{0} KW={1} ページ番号-前置文字列={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGINATION_PRE_STRING, obj);
                modifiedDict.Set("PaginationPreString", obj.ToString());

                obj = Common.DataManager.GetPaginationPostString();
                m_Logger.LogWrite("{0} KW={1} ページ番号-後置文字列={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGINATION_POST_STRING, obj);
                modifiedDict.Set("PaginationPostString", obj.ToString());

                obj = Common.DataManager.GetPaginationFontName();
                m_Logger.LogWrite("{0} KW={1} ページ番号-フォント名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGINATION_FONT_NAME, obj);
                modifiedDict.Set("PaginationFontName", obj.ToString());

                // The pagination font size is UInt32 here, while the memo font size further down
                // is signed Int32, so the same kind of value is checked differently for sign.
                obj = Common.DataManager.GetPaginationFontSize();
                m_Logger.LogWrite("{0} KW={1} ページ番号-フォントサイズ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGINATION_FONT_SIZE, obj);
                modifiedDict.Set("PaginationFontSize", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PAGINATION_FONT_COLOR);
                m_Logger.LogWrite("{0} KW={1} ページ番号-フォント色={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGINATION_FONT_COLOR, obj);
                modifiedDict.Set("PaginationFontColor", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PAGINATION_BACKGROUND);
                m_Logger.LogWrite("{0} KW={1} ページ番号-背景={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGINATION_BACKGROUND, obj);
                modifiedDict.Set("PaginationBackground", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PAGINATION_BACKGROUND_COLOR);
                m_Logger.LogWrite("{0} KW={1} ページ番号-背景色={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGINATION_BACKGROUND_COLOR, obj);
                modifiedDict.Set("PaginationBackgroundColor", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PAGINATION_FRONT_POSITION);
                m_Logger.LogWrite("{0} KW={1} ページ番号-印字位置おもて面={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGINATION_FRONT_POSITION, obj);
                modifiedDict.Set("PaginationFrontPosition", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PAGINATION_BACK_POSITION);
                m_Logger.LogWrite("{0} KW={1} ページ番号-印字位置うら面={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGINATION_BACK_POSITION, obj);
                modifiedDict.Set("PaginationBackPosition", System.Convert.ToUInt32(obj));

                obj = Common.DataManager.GetPaginationDistanceX();
                m_Logger.LogWrite("{0} KW={1} ページ番号-ページ端からの距離（X）={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGINATION_DISTANCE_X, obj);
                modifiedDict.Set("PaginationDistanceX", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetPaginationDistanceY();
                m_Logger.LogWrite("{0} KW={1} ページ番号-ページ端からの距離（Y）={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PAGINATION_DISTANCE_Y, obj);
                modifiedDict.Set("PaginationDistanceY", System.Convert.ToInt32(obj));

                // The variable-print mode is a Boolean. The plain form group after it mirrors the
                // imposition form group, with order and angle as text and the position offsets as
                // signed Int32.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.VARIABLE_PRINT_MODE);
                m_Logger.LogWrite("{0} KW={1} 差込印刷のモード={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.VARIABLE_PRINT_MODE, obj);
                modifiedDict.Set("VariablePrintMode", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetFormName();
                m_Logger.LogWrite("{0} KW={1} フォーム名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FORM_NAME, obj);
                modifiedDict.Set("FormName", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.FORM_ERASE_WHITE_BACKGROUND);
                m_Logger.LogWrite("{0} KW={1} バックグラウンド消去={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FORM_ERASE_WHITE_BACKGROUND, obj);
                modifiedDict.Set("EraseWhiteBackground", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.FORM_ORDER);
                m_Logger.LogWrite("{0} KW={1} フォームの順序={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FORM_ORDER, obj);
                modifiedDict.Set("FormOrder", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.FORM_ANGLE);
                m_Logger.LogWrite("{0} KW={1} フォームの回転角={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FORM_ANGLE, obj);
                modifiedDict.Set("FormAngle", obj.ToString());

                obj = Common.DataManager.GetFormPositionWidth();
                m_Logger.LogWrite("{0} KW={1} データ原点からのフォーム位置調整（幅方向）={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FORM_POSITION_WIDTH, obj);
                modifiedDict.Set("FormPositionWidth", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetFormPositionLength();
                m_Logger.LogWrite("{0} KW={1} データ原点からのフォーム位置調整（長さ方向）={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FORM_POSITION_LENGTH, obj);
                modifiedDict.Set("FormPositionLength", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.FORM_FITTING);
                m_Logger.LogWrite("{0} KW={1} フォームサイズをデータサイズに合わせる={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FORM_FITTING, obj);
                modifiedDict.Set("FormFitting", System.Convert.ToBoolean(obj));

                // The watermark flag is Boolean. Name, position and order are text and are written
                // regardless of the flag.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.WATER_MARK);
                m_Logger.LogWrite("{0} KW={1} ウォーターマーク挿入={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.WATER_MARK, obj);
                modifiedDict.Set("WaterMark", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetWaterMarkName();
                m_Logger.LogWrite("{0} KW={1} ウォーターマーク挿入-ウォーターマーク名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.WATER_MARK_NAME, obj);
                modifiedDict.Set("WaterMarkName", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.WATER_MARK_POSITION);
                m_Logger.LogWrite("{0} KW={1} ウォーターマーク挿入-位置={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.WATER_MARK_POSITION, obj);
                modifiedDict.Set("WaterMarkPosition", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.WATER_MARK_ORDER);
                m_Logger.LogWrite("{0} KW={1} ウォーターマーク挿入-順序={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.WATER_MARK_ORDER, obj);
                modifiedDict.Set("WaterMarkOrder", obj.ToString());

                // Colour patch, option memo and custom memo each write a Boolean flag followed by
                // a file name from a dedicated getter. The file name is written even when its flag
                // is false.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.COLOR_PATCH);
                m_Logger.LogWrite("{0} KW={1} カラーパッチを付ける={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.COLOR_PATCH, obj);
                modifiedDict.Set("ColorPatch", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetColorPatchFile();
                m_Logger.LogWrite("{0} KW={1} カラーパッチファイル={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.COLOR_PATCH_FILE, obj);
                modifiedDict.Set("ColorPatchFile", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.OPTION_MEMO);
                m_Logger.LogWrite("{0} KW={1} オプションメモを付ける={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.OPTION_MEMO, obj);
                modifiedDict.Set("OptionMemo", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetOptionMemoFile();
                m_Logger.LogWrite("{0} KW={1} オプションメモファイル={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.OPTION_MEMO_FILE, obj);
                modifiedDict.Set("OptionMemoFile", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.CUSTOM_MEMO);
                m_Logger.LogWrite("{0} KW={1} カスタムメモを付ける={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.CUSTOM_MEMO, obj);
                modifiedDict.Set("CustomMemo", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCustomMemoFile();
                m_Logger.LogWrite("{0} KW={1} カスタムメモファイル={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.CUSTOM_MEMO_FILE, obj);
                modifiedDict.Set("CustomMemoFile", obj.ToString());

                // The memo comment flag is Boolean and its content is free text. Colour and
                // position are text, the font name comes from a getter, and the font size is
                // signed Int32.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.MEMO_COMMENT);
                m_Logger.LogWrite("{0} KW={1} メモ書き-コメント={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEMO_COMMENT, obj);
                modifiedDict.Set("MemoComment", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetMemoCommentContent();
                m_Logger.LogWrite("{0} KW={1} メモ書き-コメント内容={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEMO_COMMENT_CONTENT, obj);
                modifiedDict.Set("MemoCommentContent", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.MEMO_COLOR);
                m_Logger.LogWrite("{0} KW={1} メモ書き-文字色={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEMO_COLOR, obj);
                modifiedDict.Set("MemoColor", obj.ToString());

                obj = Common.DataManager.GetMemoFontName();
                m_Logger.LogWrite("{0} KW={1} メモ書き-フォント名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEMO_FONT_NAME, obj);
                modifiedDict.Set("MemoFontName", obj.ToString());

                obj = Common.DataManager.GetMemoFontSize();
                m_Logger.LogWrite("{0} KW={1} メモ書き-フォントサイズ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEMO_FONT_SIZE, obj);
                modifiedDict.Set("MemoFontSize", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.MEMO_POSITION);
                m_Logger.LogWrite("{0} KW={1} メモ書きの位置={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.MEMO_POSITION, obj);
                modifiedDict.Set("MemoPosition", obj.ToString());



                // Colour mode is stored as text. This method lets no colour mode suppress any of
                // the CMYK, RGB or spot colour settings written after it.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.COLOR_MODE);
                m_Logger.LogWrite("{0} KW={1} カラーモード={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.COLOR_MODE, obj);
                modifiedDict.Set("ColorMode", obj.ToString());



                // The CMYK correction flag is Boolean. The profile type, image profile type and
                // rendering intent are text, and the device-link profile and image profile name
                // come from their own getters.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.CMYK_COLOR_CORRECTION);
                m_Logger.LogWrite("{0} KW={1} CMYK色補正={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.CMYK_COLOR_CORRECTION, obj);
                modifiedDict.Set("CmykColorCorrection", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.CMYK_PROFILE_TYPE);
                m_Logger.LogWrite("{0} KW={1} CMYK色補正プロファイル種類={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.CMYK_PROFILE_TYPE, obj);
                modifiedDict.Set("CmykColorCorrectionProfileType", obj.ToString());

                obj = Common.DataManager.GetCmykDeviceLinkProfile();
                m_Logger.LogWrite("{0} KW={1} CMYKデバイスリンクプロファイル={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.CMYK_DEVICE_LINK_PROFILE, obj);
                modifiedDict.Set("CmykDeviceLinkProfile", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.CMYK_IMAGE_PROFILE_TYPE);
                m_Logger.LogWrite("{0} KW={1} CMYKソース - 画像用プロファイル種類={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.CMYK_IMAGE_PROFILE_TYPE, obj);
                modifiedDict.Set("CmykImageProfileType", obj.ToString());

                // The quick profile generation option is a Boolean written among the CMYK keys,
                // independently of the correction flag.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.CMYK_QUICK_PROFILE_GENERATION);
                m_Logger.LogWrite("{0} KW={1} CMYK - プロファイルを高速に作成する={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.CMYK_QUICK_PROFILE_GENERATION, obj);
                modifiedDict.Set("CmykQuickProfileGeneration", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCmykImageProfileName();
                m_Logger.LogWrite("{0} KW={1} CMYKソース - 埋め込み優先指定={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.CMYK_IMAGE_PROFILE_NAME, obj);
                modifiedDict.Set("CmykImageProfileName", obj.ToString());

                // The embedded-profile priority for CMYK sources is a Boolean, written after the
                // image profile name and independent of it.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.CMYK_MAKEUP_PRIORITY);
                m_Logger.LogWrite("{0} KW={1} CMYKソース - 埋め込み優先指定={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.CMYK_MAKEUP_PRIORITY, obj);
                modifiedDict.Set("CmykMakeUpPriority", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.CMYK_RENDERING_INTENT);
                m_Logger.LogWrite("{0} KW={1} CMYK出力インテント={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.CMYK_RENDERING_INTENT, obj);
                modifiedDict.Set("CmykRenderingIntent", obj.ToString());

                // The RGB correction flag and mode follow. The mode is text and has its own custom
                // name from a dedicated getter.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RGB_COLOR_CORRECTION);
                m_Logger.LogWrite("{0} KW={1} RGB色補正={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RGB_COLOR_CORRECTION, obj);
                modifiedDict.Set("RgbColorCorrection", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RGB_IMAGE_CC_MODE);
                m_Logger.LogWrite("{0} KW={1} RGB色補正（ImageとTextを区別しない場合、これを使用）={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RGB_IMAGE_CC_MODE, obj);
                modifiedDict.Set("RgbImageCcMode", obj.ToString());

                obj = Common.DataManager.GetRgbImageCcModeCustomName();
                m_Logger.LogWrite("{0} KW={1} RGB色補正カスタム名(画像用)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RGB_IMAGE_CC_MODE_CUSTOM_NAME, obj);
                modifiedDict.Set("RgbImageCcModeCustomName", obj.ToString());

                // Gamma and white point for RGB images are stored as text, so their form depends
                // on the boxed value the data manager returns.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RGB_IMAGE_GAMMA);
                m_Logger.LogWrite("{0} KW={1} RGBガンマ補正(画像用) ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RGB_IMAGE_GAMMA, obj);
                modifiedDict.Set("RgbImageGamma", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RGB_IMAGE_WHITE_POINT);
                m_Logger.LogWrite("{0} KW={1} RGBホワイトポイント(画像用) ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RGB_IMAGE_WHITE_POINT, obj);
                modifiedDict.Set("RgbImageWhitePoint", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RGB_MAKEUP_PRIORITY);
                m_Logger.LogWrite("{0} KW={1} RGBソース - 埋め込み優先指定 ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RGB_MAKEUP_PRIORITY, obj);
                modifiedDict.Set("RgbMakeUpPriority", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RGB_RENDERING_INTENT);
                m_Logger.LogWrite("{0} KW={1} RGB出力インテント ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RGB_RENDERING_INTENT, obj);
                modifiedDict.Set("RgbRenderingIntent", obj.ToString());

                // The RGB profile type is Int32, while the CMYK profile type above is text. The
                // same kind of setting reaches the property set with different types for the two
                // colour spaces.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RGB_PROFILE_TYPE);
                m_Logger.LogWrite("{0} KW={1} RGB色補正プロファイル種類={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RGB_PROFILE_TYPE, obj);
                modifiedDict.Set("RgbColorCorrectionProfileType", System.Convert.ToInt32(obj));

                // The RGB device-link profile name is logged with the RGB_DEVICE_LINK_PORFILE key
                // number and stored as text.
                obj = Common.DataManager.GetRgbDeviceLinkProfile();
                m_Logger.LogWrite("{0} KW={1} RGBデバイスリンクプロファイル={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RGB_DEVICE_LINK_PORFILE, obj);
                modifiedDict.Set("RgbDeviceLinkProfile", obj.ToString());

                // The RGB image profile type is Int32, unlike the text CMYK image profile type
                // above.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RGB_IMAGE_PROFILE_TYPE);
                m_Logger.LogWrite("{0} KW={1} RGBソース - 画像用プロファイル種類 ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RGB_IMAGE_PROFILE_TYPE, obj);
                modifiedDict.Set("RgbImageProfileType", System.Convert.ToInt32(obj));

                // The photo auto-correction flag is Boolean. Photo type and texture type are text,
                // and the five image options after them are separate Boolean flags.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_PHOTO_AUTO_CORRECTION);
                m_Logger.LogWrite("{0} KW={1} 写真画質の自動補正(画像用)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_PHOTO_AUTO_CORRECTION, obj);
                modifiedDict.Set("ImagePhotoAutoCorrection", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_PHOTO_TYPE);
                m_Logger.LogWrite("{0} KW={1} 写真の種類(画像用)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_PHOTO_TYPE, obj);
                modifiedDict.Set("ImagePhotoType", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_PHOTO_TEXTURE_TYPE);
                m_Logger.LogWrite("{0} KW={1} 質感補正(画像用)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_PHOTO_TEXTURE_TYPE, obj);
                modifiedDict.Set("ImagePhotoTextureType", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_COMPOSE_DIVIDED_IMAGE);
                m_Logger.LogWrite("{0} KW={1} 分割画像を合成(画像用)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_COMPOSE_DIVIDED_IMAGE, obj);
                modifiedDict.Set("ImageComposeDividedImage", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_AUTO_WB);
                m_Logger.LogWrite("{0} KW={1} 自動ホワイトバランス調整(画像用)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_AUTO_WB, obj);
                modifiedDict.Set("ImageAutoWhiteBalance", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_PERSON_SKIN_CORRECTION);
                m_Logger.LogWrite("{0} KW={1} 人肌補正(画像用)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_PERSON_SKIN_CORRECTION, obj);
                modifiedDict.Set("ImagePersonSkinCorrection", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_SKY_COLOR_CORRECTION);
                m_Logger.LogWrite("{0} KW={1} 人肌補正(画像用)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_SKY_COLOR_CORRECTION, obj);
                modifiedDict.Set("ImageSkyColorCorrection", System.Convert.ToBoolean(obj));

                // Brightness, vividness, contrast and texture strength are signed Int32, so
                // negative adjustments are kept unchanged.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_SRGB_AUTO_BRIGHTNESS);
                m_Logger.LogWrite("{0} KW={1} 明度(画像用)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_SRGB_AUTO_BRIGHTNESS, obj);
                modifiedDict.Set("ImageSRgbAutoBrightness", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_VIVIDNESS);
                m_Logger.LogWrite("{0} KW={1} 彩度(画像用)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_VIVIDNESS, obj);
                modifiedDict.Set("ImageVividness", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_CONTRAST);
                m_Logger.LogWrite("{0} KW={1} コントラスト(画像用)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_CONTRAST, obj);
                modifiedDict.Set("ImageContrast", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_TEXTURE);
                m_Logger.LogWrite("{0} KW={1} 質感補正強度(画像用)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_TEXTURE, obj);
                modifiedDict.Set("ImageTexture", System.Convert.ToInt32(obj));

                // The rendering profile type is text and its name comes from a dedicated getter.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RENDERING_PROFILE_TYPE);
                m_Logger.LogWrite("{0} KW={1} 出力プロファイル識別={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RENDERING_PROFILE_TYPE, obj);
                modifiedDict.Set("RenderingProfileType", obj.ToString());

                obj = Common.DataManager.GetRenderingProfileName();
                m_Logger.LogWrite("{0} KW={1} 出力プロファイル名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RENDERING_PROFILE_NAME, obj);
                modifiedDict.Set("RenderingProfileName", obj.ToString());

                // User adjustment and toner curve each write a Boolean flag followed by a file
                // name, first for images and then, after the image-to-text flag, for text.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_USERADJUST);
                m_Logger.LogWrite("{0} KW={1} 画像用ユーザー調整={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_USERADJUST, obj);
                modifiedDict.Set("ImageUserAdjust", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetImageUserAdjustName();
                m_Logger.LogWrite("{0} KW={1} 画像用ユーザー調整ファイル名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_USERADJUST_NAME, obj);
                modifiedDict.Set("ImageUserAdjustName", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_TONER_CURVE);
                m_Logger.LogWrite("{0} KW={1} 画像用濃度調整={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_TONER_CURVE, obj);
                modifiedDict.Set("ImageTonerCurve", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetImageTonerCurveName();
                m_Logger.LogWrite("{0} KW={1} 画像用濃度調整ファイル名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_TONER_CURVE_NAME, obj);
                modifiedDict.Set("ImageTonerCurveName", obj.ToString());

                // ColorImageSettingToText is a Boolean. The text-specific adjustments after it are
                // written regardless, so both image and text values always reach the dictionary.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.COLOR_IMAGE_SETTING_TO_TEXT);
                m_Logger.LogWrite("{0} KW={1} 画像の設定を文字に適用={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.COLOR_IMAGE_SETTING_TO_TEXT, obj);
                modifiedDict.Set("ColorImageSettingToText", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.TEXT_USERADJUST);
                m_Logger.LogWrite("{0} KW={1} 文字用ユーザー調整={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TEXT_USERADJUST, obj);
                modifiedDict.Set("TextUserAdjust", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetTextUserAdjustName();
                m_Logger.LogWrite("{0} KW={1} 文字用ユーザー調整ファイル名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TEXT_USERADJUST_NAME, obj);
                modifiedDict.Set("TextUserAdjustName", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.TEXT_TONER_CURVE);
                m_Logger.LogWrite("{0} KW={1} 文字用濃度調整={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TEXT_TONER_CURVE, obj);
                modifiedDict.Set("TextTonerCurve", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetTextTonerCurveName();
                m_Logger.LogWrite("{0} KW={1} 文字用濃度調整ファイル名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TEXT_TONER_CURVE_NAME, obj);
                modifiedDict.Set("TextTonerCurveName", obj.ToString());

                // Colour replacement is a Boolean flag followed by its settings file name.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.REPLACE_COLOR_SETTINGS);
                m_Logger.LogWrite("{0} KW={1} カラー置換={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.REPLACE_COLOR_SETTINGS, obj);
                modifiedDict.Set("ReplaceColorSettings", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetReplaceColorSettingsName();
                m_Logger.LogWrite("{0} KW={1} カラー置換ファイル名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.REPLACE_COLOR_SETTINGS_NAME, obj);
                modifiedDict.Set("ReplaceColorSettingsName", obj.ToString());

                // RGB_TOTAL_TONER is stored as text under TotalToner.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RGB_TOTAL_TONER);
                m_Logger.LogWrite("{0} KW={1} トナー総量={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RGB_TOTAL_TONER, obj);
                modifiedDict.Set("TotalToner", obj.ToString());

                // The spot colour correction profile is text, its type is Int32, its name comes
                // from a getter, and its intent is text.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SPOT_CC_PROFILE);
                m_Logger.LogWrite("{0} KW={1} 特色補正プロファイル={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SPOT_CC_PROFILE, obj);
                modifiedDict.Set("SpotColorCorrectionProfile", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SPOT_CC_PROFILE_TYPE);
                m_Logger.LogWrite("{0} KW={1} 特色補正プロファイル種類={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SPOT_CC_PROFILE_TYPE, obj);
                modifiedDict.Set("SpotColorCorrectionProfileType", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetSpotColorCorrectionProfileName();
                m_Logger.LogWrite("{0} KW={1} 特色補正プロファイル名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SPOT_CC_PROFILE_NAME, obj);
                modifiedDict.Set("SpotColorCorrectionProfileName", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SPOT_CC_INTENT);
                m_Logger.LogWrite("{0} KW={1} 特色補正インテント={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SPOT_CC_INTENT, obj);
                modifiedDict.Set("SpotColorCorrectionIntent", obj.ToString());

                // Composite spot correction and applying CMYK adjustment to spot colours are
                // separate Boolean flags.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SPOT_COLOR_CORRECTION);
                m_Logger.LogWrite("{0} KW={1} コンポジット特色補正={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SPOT_COLOR_CORRECTION, obj);
                modifiedDict.Set("SpotColorCorrection", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.CMYK_ADJ_SPOT_COLOR);
                m_Logger.LogWrite("{0} KW={1} 特色にCMYK色調整を適用={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.CMYK_ADJ_SPOT_COLOR, obj);
                modifiedDict.Set("CmykAdjustmentSpotColor", System.Convert.ToBoolean(obj));

                // Two-colour press simulation writes a master flag, then a plate flag and a spot
                // name for each of the C, M, Y, K and spot plates: eleven keys in all, every one
                // written whatever the master flag holds.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.TWO_COLOR);
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TWO_COLOR, obj);
                modifiedDict.Set("TwoColorPressSimulation", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.TWO_COLOR_C_PLATE);
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション C版={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TWO_COLOR_C_PLATE, obj);
                modifiedDict.Set("TwoColorPressSimulationCPlate", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetTwoColorPressSimulationCSpotName();
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション C版特色名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TWO_COLOR_C_SPOT_NAME, obj);
                modifiedDict.Set("TwoColorPressSimulationCSpotName", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.TWO_COLOR_M_PLATE);
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション M版={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TWO_COLOR_M_PLATE, obj);
                modifiedDict.Set("TwoColorPressSimulationMPlate", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetTwoColorPressSimulationMSpotName();
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション M版特色名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TWO_COLOR_M_SPOT_NAME, obj);
                modifiedDict.Set("TwoColorPressSimulationMSpotName", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.TWO_COLOR_Y_PLATE);
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション Y版={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TWO_COLOR_Y_PLATE, obj);
                modifiedDict.Set("TwoColorPressSimulationYPlate", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetTwoColorPressSimulationYSpotName();
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション Y版特色名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TWO_COLOR_Y_SPOT_NAME, obj);
                modifiedDict.Set("TwoColorPressSimulationYSpotName", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.TWO_COLOR_K_PLATE);
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション K版={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TWO_COLOR_K_PLATE, obj);
                modifiedDict.Set("TwoColorPressSimulationKPlate", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetTwoColorPressSimulationKSpotName();
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション K版特色名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TWO_COLOR_K_SPOT_NAME, obj);
                modifiedDict.Set("TwoColorPressSimulationKSpotName", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.TWO_COLOR_SPOT_PLATE);
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション 特色版={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TWO_COLOR_SPOT_PLATE, obj);
                modifiedDict.Set("TwoColorPressSimulationSpotPlate", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetTwoColorPressSimulationSpotSpotName();
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション 特色版特色名={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TWO_COLOR_SPOT_SPOT_NAME, obj);
                modifiedDict.Set("TwoColorPressSimulationSpotSpotName", obj.ToString());

                // Brightness, sharpness and the sharpness area are signed Int32.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.BRIGHTNESS);
                m_Logger.LogWrite("{0} KW={1} 明るさ調整={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.BRIGHTNESS, obj);
                modifiedDict.Set("Brightness", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SHARPNESS);
                m_Logger.LogWrite("{0} KW={1} シャープネス調整={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SHARPNESS, obj);
                modifiedDict.Set("Sharpness", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SHARPNESS_AREA);
                m_Logger.LogWrite("{0} KW={1} シャープネス調整領域={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SHARPNESS_AREA, obj);
                modifiedDict.Set("SharpnessArea", System.Convert.ToInt32(obj));

                // Image screen, calibration type and calibration are stored as text. The text
                // group after the image-to-text flag repeats the same three keys for text.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_SCREEN);
                m_Logger.LogWrite("{0} KW={1} 画像原稿タイプ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_SCREEN, obj);
                modifiedDict.Set("ImageScreen", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_CALIBRATION_TYPE);
                m_Logger.LogWrite("{0} KW={1} 画像キャリブレーション種類={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_CALIBRATION_TYPE, obj);
                modifiedDict.Set("ImageCalibrationType", obj.ToString());

                obj = Common.DataManager.GetImageCalibration();
                m_Logger.LogWrite("{0} KW={1} 画像キャリブレーション={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_CALIBRATION, obj);
                modifiedDict.Set("ImageCalibration", obj.ToString());

                // The image-quality setting for applying image values to text is stored as
                // IQImageSettingToText, separate from the colour version ColorImageSettingToText
                // above.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_IQ_TEXT);
                m_Logger.LogWrite("{0} KW={1} (画質)画像の設定を文字に適用={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_IQ_TEXT, obj);
                modifiedDict.Set("IQImageSettingToText", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.TEXT_SCREEN);
                m_Logger.LogWrite("{0} KW={1} 文字原稿タイプ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TEXT_SCREEN, obj);
                modifiedDict.Set("TextScreen", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.TEXT_CALIBRATION_TYPE);
                m_Logger.LogWrite("{0} KW={1} 文字キャリブレーション種類={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TEXT_CALIBRATION_TYPE, obj);
                modifiedDict.Set("TextCalibrationType", obj.ToString());

                obj = Common.DataManager.GetTextCalibration();
                m_Logger.LogWrite("{0} KW={1} 文字キャリブレーション={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TEXT_CALIBRATION, obj);
                modifiedDict.Set("TextCalibration", obj.ToString());

                // Printer mode, save-file DPI and resolution are stored as text, so numeric values
                // arrive as their digits.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PRINTER_MODE);
                m_Logger.LogWrite("{0} KW={1} プリンタモード={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PRINTER_MODE, obj);
                modifiedDict.Set("PrinterMode", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SAVE_FILE_DPI);
                m_Logger.LogWrite("{0} KW={1} 解像度={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SAVE_FILE_DPI, obj);
                modifiedDict.Set("SaveFileDpi", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RESOLUTION);
                m_Logger.LogWrite("{0} KW={1} 印刷品質={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RESOLUTION, obj);
                modifiedDict.Set("Resolution", obj.ToString());

                // COMPOSITE_OVERPRINT is the one setting remapped before conversion, as the note
                // marks. The read is converted to Int32: 3 replaces obj with true, 4 with false,
                // and any other number is left as read. Convert.ToBoolean then gives true for 3,
                // false for 4 and 0, and true for any other non-zero number such as 1 or 5.
                // Non-numeric text throws FormatException at the first comparison.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.COMPOSITE_OVERPRINT);    //ここだけ特別
                if (Convert.ToInt32(obj) == 3)
                {
                    obj = true;
                }
                else if (Convert.ToInt32(obj) == 4)
                {
                    obj = false;
                }

                // The log runs after the remap, so for 3 and 4 it shows True or False rather than
                // the number, and for any other value it shows the raw read.
                m_Logger.LogWrite("{0} KW={1} コンポジットオーバープリント={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.COMPOSITE_OVERPRINT, obj);
                // The remapped value is stored under PsOverPrint. A null read became 0 in the
                // comparisons, was left as null, and arrives here as false.
                modifiedDict.Set("PsOverPrint", System.Convert.ToBoolean(obj));

                // White object knockout is a Boolean stored under WhiteObjectKnockout.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.KNOCK_OUT_WHITE_OBJECT);
                m_Logger.LogWrite("{0} KW={1} 白のオブジェクトをノックアウトする={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.KNOCK_OUT_WHITE_OBJECT, obj);
                modifiedDict.Set("WhiteObjectKnockout", System.Convert.ToBoolean(obj));

                // The K overprint flag is Boolean and its threshold after it is Int32, written
                // whatever the flag holds.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.K_OVER_PRINT);
                m_Logger.LogWrite("{0} KW={1} Kオーバープリント={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.K_OVER_PRINT, obj);
                modifiedDict.Set("KOverPrint", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetKOverPrintThreshold();
                m_Logger.LogWrite("{0} KW={1} Kオーバープリントの閾値={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.K_OVER_PRINT_THRESHOLD, obj);
                modifiedDict.Set("KOverPrintThreshold", System.Convert.ToInt32(obj));

                // Image quality is stored as text. The outline emphasis flag is Boolean with an
                // Int32 level, and image and edge enhancement are separate Boolean flags.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_QUALITY);
                m_Logger.LogWrite("{0} KW={1} 画像品質={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_QUALITY, obj);
                modifiedDict.Set("ImageQuality", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.OUTLINE_EMPHASIS);
                m_Logger.LogWrite("{0} KW={1} 白抜き文字の強調={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.OUTLINE_EMPHASIS, obj);
                modifiedDict.Set("OutlineEmphasis", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.OUTLINE_EMPHASIS_LEVEL);
                m_Logger.LogWrite("{0} KW={1} 白抜き文字の強調レベル={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.OUTLINE_EMPHASIS_LEVEL, obj);
                modifiedDict.Set("OutlineEmphasisLevel", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IMAGE_ENHANCE);
                m_Logger.LogWrite("{0} KW={1} Image Enhancement={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IMAGE_ENHANCE, obj);
                modifiedDict.Set("ImageEnhance", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.EDGE_ENHANCEMENT);
                m_Logger.LogWrite("{0} KW={1} Edge Enhancement={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.EDGE_ENHANCEMENT, obj);
                modifiedDict.Set("EdgeEnhancement", System.Convert.ToBoolean(obj));

                // Replacing RGB black and RGB gray with K are two independent Boolean flags.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.RGB_BLACK_CONVERTED_TO_K);
                m_Logger.LogWrite("{0} KW={1} RGB黒をKに置換={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.RGB_BLACK_CONVERTED_TO_K, obj);
                modifiedDict.Set("RgbBlackConvertedToK", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.GRAY_SUBSTITUTION);
                m_Logger.LogWrite("{0} KW={1} RGBグレーをKに置換={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.GRAY_SUBSTITUTION, obj);
                modifiedDict.Set("GraySubstitution", System.Convert.ToBoolean(obj));

                // SEPERATIONS_PROCESS is stored as text under SeparetionsProcess, and the spot
                // colour permeability after it is also text.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SEPERATIONS_PROCESS);
                m_Logger.LogWrite("{0} KW={1} 色分版の合成={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SEPERATIONS_PROCESS, obj);
                modifiedDict.Set("SeparetionsProcess", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SPOT_COLOR_PERMEABILITY);
                m_Logger.LogWrite("{0} KW={1} 特色透過率={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SPOT_COLOR_PERMEABILITY, obj);
                modifiedDict.Set("SpotColorPermeability", obj.ToString());

                // The trapping mode is text and is followed by a settings file name and a Boolean
                // flag for ignoring trap instructions.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.TRAPPING_PROCESS_MODE);
                m_Logger.LogWrite("{0} KW={1} トラッピング処理モード={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TRAPPING_PROCESS_MODE, obj);
                modifiedDict.Set("TrappingProcessMode", obj.ToString());

                obj = Common.DataManager.GetTrappingProcessFile();
                m_Logger.LogWrite("{0} KW={1} トラッピング設定ファイル={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TRAPPING_PROCESS_FILE, obj);
                modifiedDict.Set("TrappingProcessFile", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.IGNORE_TRAP);
                m_Logger.LogWrite("{0} KW={1} トラップ指定を無視する={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.IGNORE_TRAP, obj);
                modifiedDict.Set("IgnoreTrap", System.Convert.ToBoolean(obj));

                // Stroke adjustment is text, while the EPS colour output option after it is a
                // Boolean.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.STROKE_ADJUST);
                m_Logger.LogWrite("{0} KW={1} 細線調整={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.STROKE_ADJUST, obj);
                modifiedDict.Set("StrokeAdjust", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.HIGH_SPEED_EPS);
                m_Logger.LogWrite("{0} KW={1} EPS(JPEG圧縮)のカラー出力={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.HIGH_SPEED_EPS, obj);
                modifiedDict.Set("HighSpeedEps", System.Convert.ToBoolean(obj));

                // Copies are stored as Int32 with no lower bound here, so 0 or a negative count
                // passes through unchanged.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.NUM_OF_COPIES);
                m_Logger.LogWrite("{0} KW={1} 部数={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.NUM_OF_COPIES, obj);
                modifiedDict.Set("NumOfCopies", System.Convert.ToInt32(obj));

                // Duplex mode is stored as text, so its form depends on the boxed value the data
                // manager returns.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.DUPLEX_MODE);
                m_Logger.LogWrite("{0} KW={1} 両面印刷={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.DUPLEX_MODE, obj);
                modifiedDict.Set("DuplexMode", obj.ToString());

                // PRINT_ORDER is stored as a Boolean under PageOrder, so a numeric order code
                // keeps only zero versus non-zero.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PRINT_ORDER);
                m_Logger.LogWrite("{0} KW={1} プリント順序={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PRINT_ORDER, obj);
                modifiedDict.Set("PageOrder", System.Convert.ToBoolean(obj));

                // The 180-degree rotation option is stored under Rotation and the mirror option
                // under MirroredImage, both Boolean.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PREFLIGHT_180_ROTATION);
                m_Logger.LogWrite("{0} KW={1} 出力画像を180度回転={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PREFLIGHT_180_ROTATION, obj);
                modifiedDict.Set("Rotation", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PREFLIGHT_MIRROR);
                m_Logger.LogWrite("{0} KW={1} 鏡像する={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PREFLIGHT_MIRROR, obj);
                modifiedDict.Set("MirroredImage", System.Convert.ToBoolean(obj));

                // Collate is Boolean. Offset mode is text with an Int32 unit count after it.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.COLLATE);
                m_Logger.LogWrite("{0} KW={1} ソートする={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.COLLATE, obj);
                modifiedDict.Set("Collate", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.OFFSET_MODE);
                m_Logger.LogWrite("{0} KW={1} オフセット排出={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.OFFSET_MODE, obj);
                modifiedDict.Set("OffsetMode", obj.ToString());

                obj = Common.DataManager.GetOffsetUnit();
                m_Logger.LogWrite("{0} KW={1} オフセット排出-単位部数(単位レコード数)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.OFFSET_UNIT, obj);
                modifiedDict.Set("OffsetUnit", System.Convert.ToInt32(obj));

                // Output mode is text and the output tray is Int32.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.OUTPUT_MODE);
                m_Logger.LogWrite("{0} KW={1} 排出面={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.OUTPUT_MODE, obj);
                modifiedDict.Set("OutputMode", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.OUTPUT_TRAY);
                m_Logger.LogWrite("{0} KW={1} 排出先(排出方法)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.OUTPUT_TRAY, obj);
                modifiedDict.Set("OutputTray", System.Convert.ToInt32(obj));

                // STOPLE is stored as text under StapleMode. PANCH and PANCH_HOLES follow as text
                // under Punch and PunchHoles.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.STOPLE);
                m_Logger.LogWrite("{0} KW={1} ホチキス={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.STOPLE, obj);
                modifiedDict.Set("StapleMode", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PANCH);
                m_Logger.LogWrite("{0} KW={1} パンチ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PANCH, obj);
                modifiedDict.Set("Punch", obj.ToString());

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PANCH_HOLES);
                m_Logger.LogWrite("{0} KW={1} パンチ穴数={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PANCH_HOLES, obj);
                modifiedDict.Set("PunchHoles", obj.ToString());

                // Fold is text and its sheet count is Int32, logged with the NMBER_OF_FOLD_SHEETS
                // key number.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.FOLD);
                m_Logger.LogWrite("{0} KW={1} 紙折り={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.FOLD, obj);
                modifiedDict.Set("Fold", obj.ToString());

                obj = Common.DataManager.GetNumberOfFoldSheets();
                m_Logger.LogWrite("{0} KW={1} 紙折り-枚数={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.NMBER_OF_FOLD_SHEETS, obj);
                modifiedDict.Set("NumberOfFoldSheets", System.Convert.ToInt32(obj));

                // The trimmer on/off flag is Boolean. Trimmer type, finished size and cut size are
                // Int32 and are written regardless of the flag.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.TRIMMER_ONOFF);
                m_Logger.LogWrite("{0} KW={1} 断裁={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TRIMMER_ONOFF, obj);
                modifiedDict.Set("TrimmerOnOff", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.TRIMMER);
                m_Logger.LogWrite("{0} KW={1} 断裁タイプ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TRIMMER, obj);
                modifiedDict.Set("Trimmer", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetTrimmerFinishedSize();
                m_Logger.LogWrite("{0} KW={1} 断裁-仕上がりサイズ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TRIMMER_FINISHED_SIZE, obj);
                modifiedDict.Set("TrimmerFinishedSize", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetTrimmerCutSize();
                m_Logger.LogWrite("{0} KW={1} 断裁-断裁サイズ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.TRIMMER_CUT_SIZE, obj);
                modifiedDict.Set("TrimmerCutSize", System.Convert.ToInt32(obj));

                // Square fold is a Boolean and its strength is text.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SQUARE_FOLD);
                m_Logger.LogWrite("{0} KW={1} 中とじ背角仕上げ={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SQUARE_FOLD, obj);
                modifiedDict.Set("SquareFold", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.SQUARE_FOLD_STRENGTH);
                m_Logger.LogWrite("{0} KW={1} 中とじ背角仕上げ-背のつぶし強度={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.SQUARE_FOLD_STRENGTH, obj);
                modifiedDict.Set("SquareFoldStrength", obj.ToString());

                // Print position adjustment writes a Boolean flag, a text basis, then width,
                // length and both magnifications for the front and the back. All eight numbers are
                // signed Int32 and are written whatever the flag holds.
                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PRINT_POSITION);
                m_Logger.LogWrite("{0} KW={1} プリント位置の調整={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PRINT_POSITION, obj);
                modifiedDict.Set("PrintPosition", System.Convert.ToBoolean(obj));

                obj = Common.DataManager.GetCurrent((int)ItemSetKW.PRINT_POSITION_BASIS);
                m_Logger.LogWrite("{0} KW={1} プリント位置の調整-基準={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PRINT_POSITION_BASIS, obj);
                modifiedDict.Set("PrintPositionBasis", obj.ToString());

                obj = Common.DataManager.GetPrintPositionFrontWidth();
                m_Logger.LogWrite("{0} KW={1} プリント位置の調整-片面/表面(幅方向)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PRINT_POSITION_FRONT_WIDTH, obj);
                modifiedDict.Set("PrintPositionFrontWidth", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetPrintPositionFrontLength();
                m_Logger.LogWrite("{0} KW={1} プリント位置の調整-片面/表面(長さ方向)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PRINT_POSITION_FRONT_LENGTH, obj);
                modifiedDict.Set("PrintPositionFrontLength", System.Convert.ToInt32(obj));

                // Magnification values are passed as read, with no scaling in this method, so the
                // unit the data manager uses reaches the property set unchanged.
                obj = Common.DataManager.GetPrintPositionFrontWidthMag();
                m_Logger.LogWrite("{0} KW={1} プリント位置/倍率の調整(0.1%単位)-片面/おもて面(幅方向)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PRINT_POSITION_FRONT_WIDTH_MAG, obj);
                modifiedDict.Set("PrintPositionFrontWidthMag", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetPrintPositionFrontLengthMag();
                m_Logger.LogWrite("{0} KW={1} プリント位置/倍率の調整(0.1%単位)-片面/おもて面(長さ方向)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PRINT_POSITION_FRONT_LENGTH_MAG, obj);
                modifiedDict.Set("PrintPositionFrontLengthMag", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetPrintPositionBackWidth();
                m_Logger.LogWrite("{0} KW={1} プリント位置の調整-うら面(幅方向)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PRINT_POSITION_BACK_WIDTH, obj);
                modifiedDict.Set("PrintPositionBackWidth", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetPrintPositionBackLength();
                m_Logger.LogWrite("{0} KW={1} プリント位置の調整-うら面(長さ方向)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PRINT_POSITION_BACK_LENGTH, obj);
                modifiedDict.Set("PrintPositionBackLength", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetPrintPositionBackWidthMag();
                m_Logger.LogWrite("{0} KW={1} プリント位置/倍率の調整(0.1%単位)-うら面(幅方向)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PRINT_POSITION_BACK_WIDTH_MAG, obj);
                modifiedDict.Set("PrintPositionBackWidthMag", System.Convert.ToInt32(obj));

                obj = Common.DataManager.GetPrintPositionBackLengthMag();
                m_Logger.LogWrite("{0} KW={1} プリント位置/倍率の調整(0.1%単位)-うら面(長さ方向)={2}", System.Reflection.MethodBase.GetCurrentMethod().Name, (int)ItemSetKW.PRINT_POSITION_BACK_LENGTH_MAG, obj);
                // This is the last write. Reaching the line after it means every setting above was
                // stored without an exception.
                modifiedDict.Set("PrintPositionBackLengthMag", System.Convert.ToInt32(obj));

            }
            catch (Exception e)
            {
                // The catch takes every exception type the blocks above can throw, including
                // InvalidCastException, FormatException, OverflowException and
                // NullReferenceException. It logs the message, stack trace and target site as
                // three separate lines and then swallows the exception, so nothing tells the
                // caller the dictionary is incomplete. The stack trace in the log is the way to
                // find which setting failed.
                m_Logger.LogWrite("{0} ExMsg={1}", System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);
                m_Logger.LogWrite("{0} ExStackTrace={1}", System.Reflection.MethodBase.GetCurrentMethod().Name, e.StackTrace);
                m_Logger.LogWrite("{0} ExTargetSite={1}", System.Reflection.MethodBase.GetCurrentMethod().Name, e.TargetSite);
            }

            #endregion
        }
        #endregion
    }
}
