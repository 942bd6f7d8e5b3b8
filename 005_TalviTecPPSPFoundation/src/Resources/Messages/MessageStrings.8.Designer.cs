namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class MessageStrings {
        
        /// <summary>
        ///   「急なシャットダウンが発生しました。最後にシャットダウン操作を実行した時の設定に戻ります。設定を変更する場合は、もう一度設定値を保存してください。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_shift_withoutApply {
            get {
                return ResourceManager.GetString("systemSettings_shift_withoutApply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「最大クライアント数の入力値が不正のため、入力値を破棄します。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemsettings_SnmpSettingView_max_client_alart {
            get {
                return ResourceManager.GetString("systemsettings_SnmpSettingView_max_client_alart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「再起動後にログオン不可となる可能性があります。正規の運用者に引継ぎ後に実施ください」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_ui_reboot_alart {
            get {
                return ResourceManager.GetString("systemSettings_ui_reboot_alart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ＴＡＧ一覧の数が多すぎます。新規追加することができません。設定を保存して下さい」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string tagList_add_exceed_error {
            get {
                return ResourceManager.GetString("tagList_add_exceed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「既に一覧に入っているＴＡＧ名です。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string tagList_add_exist_error {
            get {
                return ResourceManager.GetString("tagList_add_exist_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「対象外のグループが含まれています。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string tagList_add_other_error {
            get {
                return ResourceManager.GetString("tagList_add_other_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ＴＡＧを削除しますが、よろしいですか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string tagList_delete_confirm {
            get {
                return ResourceManager.GetString("tagList_delete_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ＴＡＧ一覧に一つも選択されていない状態で削除指示を受けました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string tagList_delete_error {
            get {
                return ResourceManager.GetString("tagList_delete_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「設定値に「シフトして装填」が指定されているので選択できません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string targetTempChange_ItemMode_error {
            get {
                return ResourceManager.GetString("targetTempChange_ItemMode_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「目標温度の読み込みに失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string targetTempChange_Load_error {
            get {
                return ResourceManager.GetString("targetTempChange_Load_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「温度は30.0～160.0℃の範囲で入力してください。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string targetTemperatureSet_Change_Rang {
            get {
                return ResourceManager.GetString("targetTemperatureSet_Change_Rang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ニップ圧は30.0～160.0℃の範囲で入力してください。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string temperature_input_Range {
            get {
                return ResourceManager.GetString("temperature_input_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「コピーに失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string template_copy_fail {
            get {
                return ResourceManager.GetString("template_copy_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「コピー数の上限に達したため、これ以上コピーを作成することが出来ません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string template_copy_fail_max {
            get {
                return ResourceManager.GetString("template_copy_fail_max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「同名のテンプレートが存在します。上書きしてもよろしいでしょうか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string template_copy_override {
            get {
                return ResourceManager.GetString("template_copy_override", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「削除に失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string template_delete_fail {
            get {
                return ResourceManager.GetString("template_delete_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「選択されたテンプレートの一部が削除に失敗しました」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string template_delete_fail_more {
            get {
                return ResourceManager.GetString("template_delete_fail_more", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「選択されたテンプレートの一部がジョブから使用されているため、削除できませんでした。使用されていない物だけ削除します。一覧を更新して下さい」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string template_delete_using {
            get {
                return ResourceManager.GetString("template_delete_using", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「エクスポートに失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string template_export_fail {
            get {
                return ResourceManager.GetString("template_export_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「エクスポートするフォルダを選択してください。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string template_export_notSelect {
            get {
                return ResourceManager.GetString("template_export_notSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「テンプレートの設定値の取得に失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string template_getOption_fail {
            get {
                return ResourceManager.GetString("template_getOption_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「テンプレートのインポートに失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string template_import_fail {
            get {
                return ResourceManager.GetString("template_import_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「移動先のフォルダが指定されていないため、インポートできません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string template_import_no_folder {
            get {
                return ResourceManager.GetString("template_import_no_folder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「指定された一部のテンプレートに名前が登録されていないため、インポートできませんでした。名前を登録し、再度インポートしてください」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string template_import_no_name {
            get {
                return ResourceManager.GetString("template_import_no_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「インポートするフォルダを選択してください。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string template_import_notSelect {
            get {
                return ResourceManager.GetString("template_import_notSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「テンプレートのアップロードに失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string template_import_upload_fail {
            get {
                return ResourceManager.GetString("template_import_upload_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「名前の変更に失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string template_rename_fail {
            get {
                return ResourceManager.GetString("template_rename_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「テンプレート名[{0}]に変更しようとしましたが、現在使用中の為、変更できませんでした。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string template_rename_using {
            get {
                return ResourceManager.GetString("template_rename_using", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「テンプレートの設定値の変更に失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string template_setOption_fail {
            get {
                return ResourceManager.GetString("template_setOption_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「使用中の可能性があるテンプレートが含まれています。テンプレートを削除しますが、よろしいでしょうか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string templateManager_delete {
            get {
                return ResourceManager.GetString("templateManager_delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「一部のテンプレートが使用中の可能性があります。テンプレートを削除しますが、よろしいでしょうか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string templateManager_delete_more {
            get {
                return ResourceManager.GetString("templateManager_delete_more", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「用紙パスが起こったので注釈のテスト印刷を正常に終了できません。%n再度テスト印刷を開始してください。」のように類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TestPrintExitFailed {
            get {
                return ResourceManager.GetString("TestPrintExitFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「注釈テスト印刷用データの作成に失敗しました。データに問題は無いですか？または他のＵＩクライアントからの操作になっていなですか？」のように類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TestPrintStartFailed {
            get {
                return ResourceManager.GetString("TestPrintStartFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「用紙高さを入力してください。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_blankSheet_height {
            get {
                return ResourceManager.GetString("thumbnailEdit_blankSheet_height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「用紙幅を入力してください。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_blankSheet_width {
            get {
                return ResourceManager.GetString("thumbnailEdit_blankSheet_width", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「編集中の変更を保存せずに閉じますがよろしいですか。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_close_warning {
            get {
                return ResourceManager.GetString("thumbnailEdit_close_warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「他のユーザーが使用中です。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_createImage_cancel_otheruser {
            get {
                return ResourceManager.GetString("thumbnailEdit_createImage_cancel_otheruser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「変更した内容で新規ジョブを作成してもよろしいですか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_createImage_cancel_question {
            get {
                return ResourceManager.GetString("thumbnailEdit_createImage_cancel_question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「編集中の内容で新規登録しますが、よろしいですか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_createImage_continue_question {
            get {
                return ResourceManager.GetString("thumbnailEdit_createImage_continue_question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「100以下の値または数値以外の文字は入力できません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_invalid_magnification_error {
            get {
                return ResourceManager.GetString("thumbnailEdit_invalid_magnification_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ジョブを削除しますが、よろしいですか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_job_delete {
            get {
                return ResourceManager.GetString("thumbnailEdit_job_delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「クライアント内の保存に失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_load_fail {
            get {
                return ResourceManager.GetString("thumbnailEdit_load_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ページを削除しますが、よろしいですか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_page_delete {
            get {
                return ResourceManager.GetString("thumbnailEdit_page_delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「編集中のデータを保存せずに移動しますか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_page_save {
            get {
                return ResourceManager.GetString("thumbnailEdit_page_save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ジョブを移動しますが、よろしいですか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_parentPage_move {
            get {
                return ResourceManager.GetString("thumbnailEdit_parentPage_move", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ファイルサイズが大きいため、この操作を継続できません。印刷枚数を減らして、もう一度操作を実行してください。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_save_failed {
            get {
                return ResourceManager.GetString("thumbnailEdit_save_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「印刷枚数には1以上の値を入力してください。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_set_numofpages_error {
            get {
                return ResourceManager.GetString("thumbnailEdit_set_numofpages_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「装填実行中 残り{0}秒」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TillerOperation_Started_Confirm {
            get {
                return ResourceManager.GetString("TillerOperation_Started_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「装填完了」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TillerOperation_Stopped_Confirm {
            get {
                return ResourceManager.GetString("TillerOperation_Stopped_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「電源操作に不正な値が指定されました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TillerPower_Operate_Error {
            get {
                return ResourceManager.GetString("TillerPower_Operate_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ジョブがありません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string timeline_job_empty_notify {
            get {
                return ResourceManager.GetString("timeline_job_empty_notify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「選択されたジョブを復元しますが、よろしいでしょうか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string timeline_recovery_confirm {
            get {
                return ResourceManager.GetString("timeline_recovery_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「使用中の可能性があるカーブが含まれているため削除できません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string tintCurve_delete_using {
            get {
                return ResourceManager.GetString("tintCurve_delete_using", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「一部のカーブが使用中の可能性があるため削除できませんでした。使用中で無いカーブのみ削除しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string tintCurve_delete_using_more {
            get {
                return ResourceManager.GetString("tintCurve_delete_using_more", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「トーンカーブの作成に失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string tintCurve_Insert_error {
            get {
                return ResourceManager.GetString("tintCurve_Insert_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「使用されているトーンカーブが含まれているため、名称を変更できません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string tintCurve_rename_using {
            get {
                return ResourceManager.GetString("tintCurve_rename_using", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「印刷枚数のチェックの設定値が表示中は変更できません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_AdjustNumOfPrtCheck_Change_Error {
            get {
                return ResourceManager.GetString("TouchUI_AdjustNumOfPrtCheck_Change_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「前排出検知表示中は変更できません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_DetectingDischarge_Change_Error {
            get {
                return ResourceManager.GetString("TouchUI_DetectingDischarge_Change_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「乾燥温度は、{0}～{1}℃の間で設定してください」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_DryerTargetTemp_Range {
            get {
                return ResourceManager.GetString("TouchUI_DryerTargetTemp_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「吐出し検知完了」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_EjectionDetectionCompleted {
            get {
                return ResourceManager.GetString("TouchUI_EjectionDetectionCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「吐出し検知パターン印刷中です・ｘ枚中の・ｙ枚目」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_EjectionDetectionPrintStart {
            get {
                return ResourceManager.GetString("TouchUI_EjectionDetectionPrintStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「吐出し検知中です。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_EjectionDetectionStart {
            get {
                return ResourceManager.GetString("TouchUI_EjectionDetectionStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「プリントヘッドの移動中は動作できません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Head_Mentenance_Start_Error {
            get {
                return ResourceManager.GetString("TouchUI_Head_Mentenance_Start_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「プリントヘッド位置を{0}～{1}の間で設定してください」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_HeadPosition_OutofRange {
            get {
                return ResourceManager.GetString("TouchUI_HeadPosition_OutofRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「パターンチェックの設定値が表示中は変更出来ません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_IotTrcMode_Change_Error {
            get {
                return ResourceManager.GetString("TouchUI_IotTrcMode_Change_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ログオン不可となります。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_logon_maintenance_condition_fail {
            get {
                return ResourceManager.GetString("TouchUI_logon_maintenance_condition_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「メッセージの設定値が表示中は変更できません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_MessageSetting_Change_Error {
            get {
                return ResourceManager.GetString("TouchUI_MessageSetting_Change_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「紙ジャム検知後の停止枚数範囲は1～99です」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PaperJoint_Setting_Range {
            get {
                return ResourceManager.GetString("TouchUI_PaperJoint_Setting_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「停止」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PopupMessage_Stop_Button {
            get {
                return ResourceManager.GetString("TouchUI_PopupMessage_Stop_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「警告ロールを{0}～{1}の範囲で設定してください」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PostProcessor_WarnRoll_Range {
            get {
                return ResourceManager.GetString("TouchUI_PostProcessor_WarnRoll_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「警告ロールを{0}～{1}の範囲で設定してください」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PreProcessor_WarnRoll_Range {
            get {
                return ResourceManager.GetString("TouchUI_PreProcessor_WarnRoll_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ヘッドクリーニング中です。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintHeadCleaningStart {
            get {
                return ResourceManager.GetString("TouchUI_PrintHeadCleaningStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「印刷速度は{0}～{1}の間で設定してください」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_PrintSpeed_Setting_Range {
            get {
                return ResourceManager.GetString("TouchUI_PrintSpeed_Setting_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「射出チェックの設定値が表示中は変更できません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ShipCheckMode_Change_Error {
            get {
                return ResourceManager.GetString("TouchUI_ShipCheckMode_Change_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ジョブ：{1}{0}を移動完了しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string transferJob_completed {
            get {
                return ResourceManager.GetString("transferJob_completed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ジョブ：{1}{0}を移動に失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string transferJob_failed {
            get {
                return ResourceManager.GetString("transferJob_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「移動先のフォルダを選択してください。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string transferJob_no_dest {
            get {
                return ResourceManager.GetString("transferJob_no_dest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「変更の検証に失敗しました。%n変更を破棄します。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string transform_to_buildJob_fail {
            get {
                return ResourceManager.GetString("transform_to_buildJob_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「「注：2色印刷シミュレーション」を使用できません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TwoColorPrintSimulation_Error {
            get {
                return ResourceManager.GetString("TwoColorPrintSimulation_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「許可されていないアドレスなので接続できません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string uiClientApp_clientAddressNotAllowed {
            get {
                return ResourceManager.GetString("uiClientApp_clientAddressNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「最大クライアント数を超えたため、起動できません。管理者へ接続できるクライアント数を変更依頼するか、接続されているクライアントを閉じて下さい。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string uiClientApp_exceedClientCount {
            get {
                return ResourceManager.GetString("uiClientApp_exceedClientCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「現在の操作を中止して閉じます。よろしいですか。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string uiClientApp_mainWindowCloseConfirm {
            get {
                return ResourceManager.GetString("uiClientApp_mainWindowCloseConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「システムに問題があり起動できません。サーバ化を確認してください。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string uiClientApp_serverConnectionError {
            get {
                return ResourceManager.GetString("uiClientApp_serverConnectionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「システムに問題があり動作できません。動作できない操作を続ける場合は、クライアントを再起動して下さい。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string uiClientApp_serverEventLostError {
            get {
                return ResourceManager.GetString("uiClientApp_serverEventLostError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「システムに問題があり動作できない可能性があります。動作できない操作を続ける場合は、クライアントを再起動して下さい。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string uiClientApp_serverEventProblemError {
            get {
                return ResourceManager.GetString("uiClientApp_serverEventProblemError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「サーバがシャットダウンされたため終了します。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string uiClientApp_serverNormalShutdown {
            get {
                return ResourceManager.GetString("uiClientApp_serverNormalShutdown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「サーバがシャットダウンされたため終了します。必ず表示中の「印刷設定値確認」の「前面ドア」蓋開放状態が「閉」になっているか確認してください。確認せずに操作を実行すると、原紙を意図しない状態で排出することになります。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string uiClientApp_serverNormalShutdownRisr {
            get {
                return ResourceManager.GetString("uiClientApp_serverNormalShutdownRisr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「システム内部エラーが発生しクライアントの起動に失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string uiClientApp_startup_fail {
            get {
                return ResourceManager.GetString("uiClientApp_startup_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「自動計算結果を反映したので、残りの指定値を採用します。自動計算を続けますか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string UserDefinitionSize_AutoCalcRepeat_ConfirmationMessage {
            get {
                return ResourceManager.GetString("UserDefinitionSize_AutoCalcRepeat_ConfirmationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「自動計算結果を反映したので、残りの指定値を採用します。自動計算を終了しますか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string UserDefinitionSize_ConfirmationMessage {
            get {
                return ResourceManager.GetString("UserDefinitionSize_ConfirmationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「不定形サイズの変更と箱サイズの有効にチェックを入れたので、不定形の周囲に既に編集した「箱サイズ設定」「箱サイズ描画」を初期化して削除します。よろしいですか？（元に戻すことは出来ません）」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string UserDefinitionSize_ConfirmationMessage_WithBoxSize {
            get {
                return ResourceManager.GetString("UserDefinitionSize_ConfirmationMessage_WithBoxSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「新規グループ名を入力してください。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userMgr_add_Group_empty_name {
            get {
                return ResourceManager.GetString("userMgr_add_Group_empty_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「新規ユーザーIDを入力してください。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userMgr_addUser_empty_name {
            get {
                return ResourceManager.GetString("userMgr_addUser_empty_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「パスワードを入力してください。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userMgr_addUser_empty_password {
            get {
                return ResourceManager.GetString("userMgr_addUser_empty_password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「再入力されたパスワードが一致しません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userMgr_addUser_password_mismatch {
            get {
                return ResourceManager.GetString("userMgr_addUser_password_mismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ユーザテーブルの全員を削除するようなコマンドは受け付けません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userMgr_deleteGroup_cannotDeleteGroupBeUser {
            get {
                return ResourceManager.GetString("userMgr_deleteGroup_cannotDeleteGroupBeUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「グループを削除しますが、よろしいですか？ \n（注意）削除したいグループがユーザによる参照元として登録されていると削除できません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userMgr_deleteGroup_confirm {
            get {
                return ResourceManager.GetString("userMgr_deleteGroup_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「リストの先頭に表示されているユーザは削除できません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userMgr_deleteUser_cannotDeleteAdmin {
            get {
                return ResourceManager.GetString("userMgr_deleteUser_cannotDeleteAdmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ユーザを削除しますが、よろしいですか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userMgr_deleteUser_confirm {
            get {
                return ResourceManager.GetString("userMgr_deleteUser_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「現在の表示対象と同じグループです。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userMgr_update_same_Group {
            get {
                return ResourceManager.GetString("userMgr_update_same_Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「コピー数の上限に達したため、これ以上コピーを作成することが出来ません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userTRC_Copy_fail_max {
            get {
                return ResourceManager.GetString("userTRC_Copy_fail_max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「このカーブタイプに変更すると基本設定値や拡張設定値へ標準カーブを設定するため、現在登録されている制御点の情報は全て削除されます。カーブタイプを変更してもよろしいですか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userTrc_editType_confirm {
            get {
                return ResourceManager.GetString("userTrc_editType_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「エクスポートに失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userTrc_export_fail {
            get {
                return ResourceManager.GetString("userTrc_export_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「インポートに失敗しました。ユーザ作成ＴＲＣの最大登録数を超えています。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userTRC_Import_fail_max {
            get {
                return ResourceManager.GetString("userTRC_Import_fail_max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「使用されているＴＲＣが含まれているため、削除できません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userTrc_maybeusing_remove {
            get {
                return ResourceManager.GetString("userTrc_maybeusing_remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「使用されているＴＲＣが含まれているため、名称を変更できません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userTrc_maybeusing_rename {
            get {
                return ResourceManager.GetString("userTrc_maybeusing_rename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「線形グラフに制御点を追加出来るのは１つのみです」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userTrc_prop_add_point {
            get {
                return ResourceManager.GetString("userTrc_prop_add_point", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「このＴＲＣは線形グラフで作成されている為、制御点を追加／削除する事は出来ません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userTrc_prop_add_tt {
            get {
                return ResourceManager.GetString("userTrc_prop_add_tt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「コピー数の上限に達したため、これ以上プロパティーを作成することが出来ません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userTRC_Prop_fail_max {
            get {
                return ResourceManager.GetString("userTRC_Prop_fail_max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「既に使用されている時間が選択されています。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userTrc_prop_same_point {
            get {
                return ResourceManager.GetString("userTrc_prop_same_point", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「登録されているＴＲＣ名と同じ名前なので、登録できません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userTrc_sameName_notify {
            get {
                return ResourceManager.GetString("userTrc_sameName_notify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「順番を変更するＴＲＣを選択してください。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string userTrcMgr_SelectNon {
            get {
                return ResourceManager.GetString("userTrcMgr_SelectNon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「一つ前の制御点と同じ時間が指定されています。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string UserTrcProp_Edit_Same {
            get {
                return ResourceManager.GetString("UserTrcProp_Edit_Same", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「テンプレートを割り付けますが、よろしいですか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpManager_assign {
            get {
                return ResourceManager.GetString("vpManager_assign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「割り付けに失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpManager_assign_fail {
            get {
                return ResourceManager.GetString("vpManager_assign_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「有効になっていないテンプレートが適用されているバーチャルプリンターが存在したため、割り付けが出来なかったバーチャルプリンターがあります。詳細は{0}をご確認ください。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpManager_assign_fail_w_name {
            get {
                return ResourceManager.GetString("vpManager_assign_fail_w_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ショートカットの作成に失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpManager_createShortcut_fail {
            get {
                return ResourceManager.GetString("vpManager_createShortcut_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ショートカットを作成しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpManager_createShortcut_success {
            get {
                return ResourceManager.GetString("vpManager_createShortcut_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「VPを削除しますが、よろしいですか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpManager_delete {
            get {
                return ResourceManager.GetString("vpManager_delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「削除に失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpManager_delete_fail {
            get {
                return ResourceManager.GetString("vpManager_delete_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「選択したバーチャルプリンターの一部を削除しますが、よろしいですか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpManager_delete_more {
            get {
                return ResourceManager.GetString("vpManager_delete_more", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ジョブをバーチャルプリンターに転送し、実行を開始しますか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpManager_fail_accept {
            get {
                return ResourceManager.GetString("vpManager_fail_accept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「転送に失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpManager_fail_process {
            get {
                return ResourceManager.GetString("vpManager_fail_process", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「テンプレートを割り付けますが、よろしいですか？」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpSetting_assignTemplate {
            get {
                return ResourceManager.GetString("vpSetting_assignTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「登録出来ない値が設定されている為、登録に失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpSetting_createFailed {
            get {
                return ResourceManager.GetString("vpSetting_createFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「登録出来ない値が設定されている為、登録に失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpSetting_maxCount_setFailed {
            get {
                return ResourceManager.GetString("vpSetting_maxCount_setFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「テンプレートが選択されていません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpSetting_no_template {
            get {
                return ResourceManager.GetString("vpSetting_no_template", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「テンプレートが選択されていないので割り付けが出来ません。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpSetting_noTemplate_error {
            get {
                return ResourceManager.GetString("vpSetting_noTemplate_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「名前の変更に失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpSetting_renameFailed {
            get {
                return ResourceManager.GetString("vpSetting_renameFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「設定に失敗しました。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpSetting_setFailed {
            get {
                return ResourceManager.GetString("vpSetting_setFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「名称が重複しているため、設定できませんでした。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpSetting_setFailed_exist {
            get {
                return ResourceManager.GetString("vpSetting_setFailed_exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「。」のようにに類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string z {
            get {
                return ResourceManager.GetString("z", resourceCulture);
            }
        }
    }
}
