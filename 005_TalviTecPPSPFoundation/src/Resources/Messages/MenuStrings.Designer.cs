#pragma warning disable 1591

namespace TalviTec.PPSP.Foundation.Resources.Messages {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class MenuStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MenuStrings() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalviTec.PPSP.Foundation.Resources.Messages.MenuStrings", typeof(MenuStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密な型指定を使用して、すべての検索リソースのリソース検索に現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   「menu」ボタンアクティブ状態のスマートタグのメニューで表示するタグ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __comment__ {
            get {
                return ResourceManager.GetString("__comment__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キャリブレーションプロファイルを追加 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__25 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンタープロファイルを追加 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__26 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DDC_NOTUSE_リファレンスを設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__27 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リファレンスをビルド に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__28 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   新規プリセットを作成 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__29 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリセットを編集 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__30 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sマークスペック追加 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__31 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リファレンスをビルド に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__32 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キャリブレーションプロファイルを追加 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__33 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンタープロファイルを追加 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__34 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DDC_NOTUSE_リファレンスを設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__35 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リファレンスをビルド に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__36 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   新規プリセットを作成 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__37 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリセットを編集 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__38 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sマークスペック追加 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__39 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リファレンスをビルド に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__40 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   新規プリセットを作成 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__41 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリセットを編集 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__42 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sマークスペック追加 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__43 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キャリブレーションプロファイルを追加 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__44 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンタープロファイルを追加 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__45 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DDC_NOTUSE_リファレンスを設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__46 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リファレンスをビルド に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__47 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   新規プリセットを作成 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__48 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリセットを編集 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__49 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sマークスペック追加 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__50 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リファレンスをビルド に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__51 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   新規プリセットを作成 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__52 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリセットを編集 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__53 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sマークスペック追加 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__54 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリセットを編集 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__55 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   新規プリセットを作成 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__56 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   編集 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__57 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   複製 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__58 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   削除 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__59 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文章1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__6 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   他のリファレンスセット を再読み込み に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string __ReservedByDDC__60 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   複製 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ApplicationCommands_copy {
            get {
                return ResourceManager.GetString("ApplicationCommands_copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   切り取り に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ApplicationCommands_cut {
            get {
                return ResourceManager.GetString("ApplicationCommands_cut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   貼り付け に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ApplicationCommands_paste {
            get {
                return ResourceManager.GetString("ApplicationCommands_paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 末尾 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string buildJobList_contextMenu_bottom {
            get {
                return ResourceManager.GetString("buildJobList_contextMenu_bottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ビルドジョブ設定編集(JMF_BuildJobSettings_Edit) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string buildJobList_contextMenu_buildjobsettingsedit {
            get {
                return ResourceManager.GetString("buildJobList_contextMenu_buildjobsettingsedit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー コピー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string buildJobList_contextMenu_copy {
            get {
                return ResourceManager.GetString("buildJobList_contextMenu_copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 下へ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string buildJobList_contextMenu_down {
            get {
                return ResourceManager.GetString("buildJobList_contextMenu_down", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ編集(JMF_Job_Edit) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string buildJobList_contextMenu_jobedit {
            get {
                return ResourceManager.GetString("buildJobList_contextMenu_jobedit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 削除 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string buildJobList_contextMenu_remove {
            get {
                return ResourceManager.GetString("buildJobList_contextMenu_remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 先頭 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string buildJobList_contextMenu_top {
            get {
                return ResourceManager.GetString("buildJobList_contextMenu_top", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 上へ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string buildJobList_contextMenu_up {
            get {
                return ResourceManager.GetString("buildJobList_contextMenu_up", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キャリブレーションプロファイルを追加 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string calibMgr_allocate {
            get {
                return ResourceManager.GetString("calibMgr_allocate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string calibration_confirm {
            get {
                return ResourceManager.GetString("calibration_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   新規プラテン に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string calibration_newplaten {
            get {
                return ResourceManager.GetString("calibration_newplaten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リターン に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string calibration_return {
            get {
                return ResourceManager.GetString("calibration_return", resourceCulture);
            }
        }
        
        /// <summary>
        ///   更新 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string calibration_update {
            get {
                return ResourceManager.GetString("calibration_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キャリブレーションチャートを印刷する に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string cms_printChart {
            get {
                return ResourceManager.GetString("cms_printChart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンテキストメニュー 戻る に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string common_back {
            get {
                return ResourceManager.GetString("common_back", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンテキストメニュー すべて戻る に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string common_backAll {
            get {
                return ResourceManager.GetString("common_backAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンテキストメニュー 複製 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string common_copy {
            get {
                return ResourceManager.GetString("common_copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンテキストメニュー 削除 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string common_delete {
            get {
                return ResourceManager.GetString("common_delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンテキストメニュー 編集 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string common_edit {
            get {
                return ResourceManager.GetString("common_edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンテキストメニュー エクスポート に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string common_export {
            get {
                return ResourceManager.GetString("common_export", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ガマットビューワ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string common_gamutViewer {
            get {
                return ResourceManager.GetString("common_gamutViewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンテキストメニュー インポート に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string common_import {
            get {
                return ResourceManager.GetString("common_import", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンテキストメニュー 初期化 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string common_initial {
            get {
                return ResourceManager.GetString("common_initial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンテキストメニュー 新規 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string common_new {
            get {
                return ResourceManager.GetString("common_new", resourceCulture);
            }
        }
        
        /// <summary>
        ///   新規ハイデフィニションリファレンス に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string common_newHighDefinition {
            get {
                return ResourceManager.GetString("common_newHighDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンテキストメニュー プロパティ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string common_property {
            get {
                return ResourceManager.GetString("common_property", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リファレンス照合 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string common_refer {
            get {
                return ResourceManager.GetString("common_refer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンテキストメニュー リファレンス に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string common_reference {
            get {
                return ResourceManager.GetString("common_reference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンテキストメニュー 再読込 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string common_reload {
            get {
                return ResourceManager.GetString("common_reload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラージョップコンテキストメニュー エラー表示 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string errorList_contextMenu_showDetail {
            get {
                return ResourceManager.GetString("errorList_contextMenu_showDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Imposerコンテキストメニュー 空白シート削除 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string imp_contextMenu_deleteBlankSheet {
            get {
                return ResourceManager.GetString("imp_contextMenu_deleteBlankSheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Imposerコンテキストメニュー 空白シート挿入 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string imp_contextMenu_insertBlankSheet {
            get {
                return ResourceManager.GetString("imp_contextMenu_insertBlankSheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Imposerコンテキストメニュー 用紙変更 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string imp_contextMenu_paperChange {
            get {
                return ResourceManager.GetString("imp_contextMenu_paperChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択ページの後に挿入 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string imp_insertPosition_after {
            get {
                return ResourceManager.GetString("imp_insertPosition_after", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択ページの前に挿入 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string imp_insertPosition_before {
            get {
                return ResourceManager.GetString("imp_insertPosition_before", resourceCulture);
            }
        }
        
        /// <summary>
        ///   imposer編集ベルトメニュー 空白 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string impEdit_beltMenu_blank {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_blank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   imposer編集ベルトメニュー ブック束 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string impEdit_beltMenu_bookbind {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_bookbind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   imposer編集ベルトメニュー レイアウト に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string impEdit_beltMenu_layout {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_layout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   imposer編集ベルトメニュー マーク に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string impEdit_beltMenu_mark {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_mark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   imposer編集ベルトメニュー その他 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string impEdit_beltMenu_others {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_others", resourceCulture);
            }
        }
        
        /// <summary>
        ///   imposer編集ベルトメニュー Table設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string impEdit_beltMenu_setting_table {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_setting_table", resourceCulture);
            }
        }
        
        /// <summary>
        ///   imposer編集ベルトメニュー シート に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string impEdit_beltMenu_sheet {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_sheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   外部ジョブを挿入 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Imposition_addExternalJob {
            get {
                return ResourceManager.GetString("Imposition_addExternalJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ履歴リストのコンテキストメニュー プロパティ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobHistory_contextMenu_properties {
            get {
                return ResourceManager.GetString("jobHistory_contextMenu_properties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ履歴リストのコンテキストメニュー SS/VEエラーログを表示 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobHistory_contextMenu_ssveErrorLogs {
            get {
                return ResourceManager.GetString("jobHistory_contextMenu_ssveErrorLogs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー ビルド に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_build {
            get {
                return ResourceManager.GetString("jobList_contextMenu_build", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 新規ビルドジョブ作成 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_build_create {
            get {
                return ResourceManager.GetString("jobList_contextMenu_build_create", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 編集 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_build_edit {
            get {
                return ResourceManager.GetString("jobList_contextMenu_build_edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー キャリブレーションチャート印刷 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_calib_print {
            get {
                return ResourceManager.GetString("jobList_contextMenu_calib_print", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 取消し に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_cancel {
            get {
                return ResourceManager.GetString("jobList_contextMenu_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 集合 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_collect_submenu {
            get {
                return ResourceManager.GetString("jobList_contextMenu_collect_submenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 再開 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_continue {
            get {
                return ResourceManager.GetString("jobList_contextMenu_continue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 複製 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_copy {
            get {
                return ResourceManager.GetString("jobList_contextMenu_copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 削除 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_delete {
            get {
                return ResourceManager.GetString("jobList_contextMenu_delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー ページ順削除 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_delete_pageOrder {
            get {
                return ResourceManager.GetString("jobList_contextMenu_delete_pageOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 強制印刷 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_forcePrint {
            get {
                return ResourceManager.GetString("jobList_contextMenu_forcePrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー ホールド に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_hold {
            get {
                return ResourceManager.GetString("jobList_contextMenu_hold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 画像ビューワ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_imageviewer {
            get {
                return ResourceManager.GetString("jobList_contextMenu_imageviewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 面付け に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_imposer {
            get {
                return ResourceManager.GetString("jobList_contextMenu_imposer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 平均インク量 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_inkEstimation {
            get {
                return ResourceManager.GetString("jobList_contextMenu_inkEstimation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー ジョブディレクタ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_jobDirector {
            get {
                return ResourceManager.GetString("jobList_contextMenu_jobDirector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー プリフライト に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_preflight {
            get {
                return ResourceManager.GetString("jobList_contextMenu_preflight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー プリフライト(PDF保存) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_preflight_savePDF {
            get {
                return ResourceManager.GetString("jobList_contextMenu_preflight_savePDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー プリフライト(TIFF保存) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_preflight_saveTIFF {
            get {
                return ResourceManager.GetString("jobList_contextMenu_preflight_saveTIFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 優先度を少し下げる に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_priority_lower {
            get {
                return ResourceManager.GetString("jobList_contextMenu_priority_lower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 最優先 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_priority_promote {
            get {
                return ResourceManager.GetString("jobList_contextMenu_priority_promote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 優先度を少し上げる に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_priority_raise {
            get {
                return ResourceManager.GetString("jobList_contextMenu_priority_raise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー プルーフ印刷 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_proofPrint {
            get {
                return ResourceManager.GetString("jobList_contextMenu_proofPrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー プロパティ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_props {
            get {
                return ResourceManager.GetString("jobList_contextMenu_props", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー プリフライト に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_pspreflight {
            get {
                return ResourceManager.GetString("jobList_contextMenu_pspreflight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 新規 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_pspreflight_create {
            get {
                return ResourceManager.GetString("jobList_contextMenu_pspreflight_create", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー レポートを表示 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_pspreflight_display {
            get {
                return ResourceManager.GetString("jobList_contextMenu_pspreflight_display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 印刷 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_pspreflight_print {
            get {
                return ResourceManager.GetString("jobList_contextMenu_pspreflight_print", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 最新の状態に更新 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_refresh {
            get {
                return ResourceManager.GetString("jobList_contextMenu_refresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 開放 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_release {
            get {
                return ResourceManager.GetString("jobList_contextMenu_release", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー RIP に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_rip_submenu {
            get {
                return ResourceManager.GetString("jobList_contextMenu_rip_submenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー ラン 新規 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_run_create {
            get {
                return ResourceManager.GetString("jobList_contextMenu_run_create", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー ラン 削除 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_run_delete {
            get {
                return ResourceManager.GetString("jobList_contextMenu_run_delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 割込印刷 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_rushPrint {
            get {
                return ResourceManager.GetString("jobList_contextMenu_rushPrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 保存 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_save {
            get {
                return ResourceManager.GetString("jobList_contextMenu_save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー すべてを選択 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_select_all {
            get {
                return ResourceManager.GetString("jobList_contextMenu_select_all", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー ファイル送信 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_send_file {
            get {
                return ResourceManager.GetString("jobList_contextMenu_send_file", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー メール送信 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_send_mail {
            get {
                return ResourceManager.GetString("jobList_contextMenu_send_mail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 送信 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_send_submenu {
            get {
                return ResourceManager.GetString("jobList_contextMenu_send_submenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 順序付け に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_contextMenu_sequencer {
            get {
                return ResourceManager.GetString("jobList_contextMenu_sequencer", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_tag {
            get {
                return ResourceManager.GetString("jobList_contextMenu_tag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [バージョン情報] に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_aboutMenu {
            get {
                return ResourceManager.GetString("naviBar_aboutMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [ヘルプ] に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_helpMenu {
            get {
                return ResourceManager.GetString("naviBar_helpMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログイン に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_loginMenu {
            get {
                return ResourceManager.GetString("naviBar_loginMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログアウト に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_logoutMenu {
            get {
                return ResourceManager.GetString("naviBar_logoutMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   オープンソースクレジット に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_ossCreditsMenu {
            get {
                return ResourceManager.GetString("naviBar_ossCreditsMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [設定] に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu {
            get {
                return ResourceManager.GetString("naviBar_settingMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バックアップ/復元 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_backupRestore {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_backupRestore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バックアップ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_backupRestore_backup {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_backupRestore_backup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   復元 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_backupRestore_restore {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_backupRestore_restore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   すべてのログを送受信 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_comLog_TransferLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_comLog_TransferLogs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   受信履歴ログ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_comLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_comLogs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動的コンフィグ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_customConfig {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_customConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルマネージャ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_fileManager {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_fileManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォント登録 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_font {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_font", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷可能ファミリの登録を開始 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_font_startDownload {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_font_startDownload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷可能ファミリの登録を終了 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_font_stopDownload {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_font_stopDownload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷可能ファミリ一覧更新 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_font_updateList {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_font_updateList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブバックアップ(Dドライブ) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_jobBackup {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_jobBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンス に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_license {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_license", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ナビゲーション最小化 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_minimizeNavigation {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_minimizeNavigation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログ受信 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_ReceiveLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_ReceiveLogs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブIDをリセット に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_resetJobId {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_resetJobId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存先設定(緊急対応) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_saveDest {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_saveDest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SS/VEエラーログを保存 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_saveErrorLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_saveErrorLogs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログ送信 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_SendLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_SendLogs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システム設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_systemSettings {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_systemSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送受信履歴ログ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_TransferLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_TransferLogs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザ管理 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_settingMenu_userManager {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_userManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [メンテナンス] に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_systemMenu {
            get {
                return ResourceManager.GetString("naviBar_systemMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パスワード変更 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_systemMenu_changePassword {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_changePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動的コンフィグ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_systemMenu_dynamicConfig {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_dynamicConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FreeFlowWebPSPを終了 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_systemMenu_exitUI {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_exitUI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログオン に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_systemMenu_logon {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_logon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログオフ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_systemMenu_logooff {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_logooff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Patliteの設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_systemMenu_patliteSetting {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_patliteSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷一時停止 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_systemMenu_pausePrinting {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_pausePrinting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリントサーバ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_systemMenu_printServer {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_printServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FreeFlowWebPSPサービスを再起動 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_systemMenu_printService {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_printService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   起動ページの印刷 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_systemMenu_printStartupPage {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_printStartupPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サービスを再起動 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_systemMenu_restartService {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_restartService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システムを再起動 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_systemMenu_restartSystem {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_restartSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷再開 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_systemMenu_resumePrinting {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_resumePrinting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷処理再開 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_systemMenu_resumeProcesing {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_resumeProcesing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システムをシャットダウン に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_systemMenu_shutdownSystem {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_shutdownSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷停止 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBar_systemMenu_stopProcessing {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_stopProcessing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   navi_aboutMenu に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBarKey_aboutMenu {
            get {
                return ResourceManager.GetString("naviBarKey_aboutMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   naviBar_helpMenu に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBarKey_helpMenu {
            get {
                return ResourceManager.GetString("naviBarKey_helpMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   navi_loginMenu に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBarKey_loginMenu {
            get {
                return ResourceManager.GetString("naviBarKey_loginMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   navi_logoutMenu に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBarKey_logoutMenu {
            get {
                return ResourceManager.GetString("naviBarKey_logoutMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   naviBar_settingMenu に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBarKey_settingMenu {
            get {
                return ResourceManager.GetString("naviBarKey_settingMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   navi_systemMenu に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string naviBarKey_systemMenu {
            get {
                return ResourceManager.GetString("naviBarKey_systemMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 新規 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string queueList_contextMenu_new {
            get {
                return ResourceManager.GetString("queueList_contextMenu_new", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー プロパティ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string queueList_contextMenu_props {
            get {
                return ResourceManager.GetString("queueList_contextMenu_props", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリストコンテキストメニュー 最新の状態に更新 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string queueList_contextMenu_refresh {
            get {
                return ResourceManager.GetString("queueList_contextMenu_refresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   実ピクセルサイズ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string RasterImageViewer_PreViewMenu_ActualPixel {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_ActualPixel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ウィンドウサイズにフィット に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string RasterImageViewer_PreViewMenu_FitToWindow {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_FitToWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   虫眼鏡 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string RasterImageViewer_PreViewMenu_Loupe {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_Loupe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   手のひら に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string RasterImageViewer_PreViewMenu_Palm {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_Palm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ポインタ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string RasterImageViewer_PreViewMenu_Pointer {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_Pointer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力データクラスとして登録 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string RasterImageViewer_PreViewMenu_RegisterToEndPointList {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_RegisterToEndPointList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メール受信リスト削除 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string receiveMailList_menu_delete {
            get {
                return ResourceManager.GetString("receiveMailList_menu_delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デジタル子ジョブの状態を表示 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string receiveMailList_menu_property {
            get {
                return ResourceManager.GetString("receiveMailList_menu_property", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最新の状態に更新 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string receiveMailList_menu_receive {
            get {
                return ResourceManager.GetString("receiveMailList_menu_receive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メール受信リスト処理再開 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string receiveMailList_menu_submit {
            get {
                return ResourceManager.GetString("receiveMailList_menu_submit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メール履歴リスト削除 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string sendMailList_menu_delete {
            get {
                return ResourceManager.GetString("sendMailList_menu_delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メール送信リスト今すぐ送信 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string sendMaliList_menu_sendNow {
            get {
                return ResourceManager.GetString("sendMaliList_menu_sendNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スポットカラー対応表プロファイルを追加 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string spotColor_chart {
            get {
                return ResourceManager.GetString("spotColor_chart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スポットカラーハーフトーンプロファイルを追加 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string spotColor_halftone {
            get {
                return ResourceManager.GetString("spotColor_halftone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スポットカラーパネルプロファイルを追加 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string spotColor_parett {
            get {
                return ResourceManager.GetString("spotColor_parett", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スポットカラーアロケーションを初期化 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string spotColor_restore {
            get {
                return ResourceManager.GetString("spotColor_restore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ストックライブリ使用用紙とトレイを割り当てる に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string StockLibMgr_stock_allocate {
            get {
                return ResourceManager.GetString("StockLibMgr_stock_allocate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ストックライブリ使用用紙とトレイの割り当てを解放する に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string StockLibMgr_stock_release {
            get {
                return ResourceManager.GetString("StockLibMgr_stock_release", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ストックライブリに変更用紙を加える(新規登録 or 再登録) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string StockLibMgr_traypaper_stock_newl {
            get {
                return ResourceManager.GetString("StockLibMgr_traypaper_stock_newl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   予約シート設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_blankSheetSettings {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_blankSheetSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リスト項目をコピー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_copy {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ページを複製 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_copyJob {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_copyJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ページを複製 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_copyPage {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_copyPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ページを切り取り に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_cut {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_cut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブを削除 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_deleteJob {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_deleteJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ページを削除 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_deletePage {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_deletePage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   全ての変更を破棄 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_discardChanges {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_discardChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ビルドジョブ設定を編集 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_editBuildJobSettings {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_editBuildJobSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブを編集 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_editJob {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_editJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択ページの前に挿入 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_insertBlankPage {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_insertBlankPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   シートブレーク を挿入 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_insertSheetBreak {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_insertSheetBreak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンテキストメニュー 貼り付け に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_paste {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サムネイル編集画面のコンテキストメニュー 印刷 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_print {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_print", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次ページで印刷 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_printOnNextPage {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_printOnNextPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ラスター表示 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_rasterImageViewer {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_rasterImageViewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   やり直し に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_redo {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_redo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   すべてを選択 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_selectAll {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_selectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取消し に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string thumbnailEdit_contextMenu_undo {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_undo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   受諾 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpManager_accept {
            get {
                return ResourceManager.GetString("vpManager_accept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   書出し に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpManager_assign {
            get {
                return ResourceManager.GetString("vpManager_assign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ショートカットを作成 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpManager_createShortcut {
            get {
                return ResourceManager.GetString("vpManager_createShortcut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保留 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpManager_hold {
            get {
                return ResourceManager.GetString("vpManager_hold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpManager_process {
            get {
                return ResourceManager.GetString("vpManager_process", resourceCulture);
            }
        }
        
        /// <summary>
        ///   否認 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string vpManager_reject {
            get {
                return ResourceManager.GetString("vpManager_reject", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
