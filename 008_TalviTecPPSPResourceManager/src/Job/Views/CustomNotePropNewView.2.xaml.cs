/*
 * Sets up the form for entering a new note and limits what can be typed into its name box. The
 * name box gets a byte-length cap and a ByteInputFilter, while the comment box gets a
 * character-count cap. A key-down handler for the name box drops some keys WPF knows by name. For
 * keys the portability helper reports as unknown, it looks up the platform key code and lets
 * through only the codes held in the fields below.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.ResourceManager.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Interaction logic for CustomNotePropNewView.2.xaml
    /// </summary>
    public partial class CustomNotePropNewView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Platform key codes that txtRecName_KeyDown compares against; they are consulted only for
        /// keys the helper reports as unknown.
        /// </summary>
        int DEF_KEY_SEMICOLON  = 187;
        int DEF_KEY_COMMA      = 188;
        int DEF_KEY_SUBTRACT   = 189;
        int DEF_KEY_PERIOD     = 190;
        int DEF_KEY_ATMARK     = 192;
        int DEF_KEY_OPEN_BRACKET   = 219;
        int DEF_KEY_CLOSE_BRACKET  = 221;
        int DEF_KEY_TILDE      = 222;
        int DEF_KEY_BACKSRASH  = 226;
        
        public CustomNotePropNewView()
        {
            // Must run before the lines below, because txtRecName and txtRecComment are created by
            // it and are null until then.
            this.InitializeComponent();
            // バイト数チェック
            txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            // The name is limited by MaxByteLength and filtered by this ByteInputFilter, while the
            // comment below is limited only by a character count through MaxLength.
            ByteInputFilter bf = new ByteInputFilter();
            bf.ProhibitWinDefaultChars();
            bf.AddTextChangedEventHander(txtRecName);
            //名前と同じく文字数制限をする	
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            	
        }

        #region user event

        /// <summary>
        /// Setting Handled to true swallows the key so it types nothing. The checks run in order,
        /// and a later check may overwrite an earlier one's decision.
        /// </summary>
        private void txtRecName_KeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            // 押されたキーがMulitiply・Divide・Spaceの場合は、イベントをキャンセルにする
            if( e.Key == Key.Multiply || 
                e.Key == Key.Divide || 
                e.Key == Key.Space ) {
                e.Handled = true;
            }
            // Shiftと同時押しの1～3キーの場合はイベントキャンセル
            if( (Int32)e.Key > (Int32)Key.D0 && 
                   (Int32)e.Key <= (Int32)Key.D9 ){
                // Reached only for D1 to D9, because the bound above is strict and excludes D0; of
                // those, only D1 to D3 are blocked, and only when Shift is held.
                if( ((Int32)e.Key <= (Int32)Key.D3)  &&  (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift ){
                   e.Handled = true;
                }
            }
            
            // This block sets Handled on both branches, so for an unknown key it replaces any
            // earlier decision: a listed code passes and every other code is dropped. Comma and
            // period pass only without Shift; the backslash code passes only with Shift.
            if( Portability.Helper.KeyHelper.IsUnknownKey( e.Key ) ) {

                int keyValue = Portability.Helper.KeyHelper.GetPlatformKeyCode( e );
                
                if( keyValue == DEF_KEY_SUBTRACT ||             // -(hyphen)
                    keyValue == DEF_KEY_ATMARK ||               // @(アットマーク)
                    keyValue == DEF_KEY_TILDE ||                // ^(チルダ)
                    keyValue == DEF_KEY_OPEN_BRACKET ||         // [(open bracket)
                    keyValue == DEF_KEY_CLOSE_BRACKET ||         // ](close bracket)
                    keyValue == DEF_KEY_SEMICOLON ||            // ;(セミコロン)
                    (keyValue == DEF_KEY_COMMA && //,(カンマ)
                        (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift ) ||
                    (keyValue == DEF_KEY_PERIOD && //.(ピリオド)
                        (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift ) ||
                    (keyValue == DEF_KEY_BACKSRASH && //\(バックスラシュ)
                        (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift ) ){
                	e.Handled = false;
                }else{
                	e.Handled = true;
                }
            }
        }

        private void SelectFileClicked( object sender, RoutedEventArgs e ) {
        }

        #endregion
    }
}
