using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Helper;
using UserControl = TalviTec.PPSP.Controls.UserControl;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
   /// <summary>
   /// ジョブリソース、テンプレートリソース（ワークセット、文書サマリー除く）を編集する際の基本UIクラス
   /// </summary>
   [GeneratedCode( "PresentationBuildTasks" , "4.0.0.0" )]
   public partial class JobResEditCommonWithTempView : UserControl
   {
      public JobResEditCommonWithTempView()
      {
         InitializeComponent();

         // リソース名の入力制限
         txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;

         var check = new ByteInputFilter();
         
         check.ProhibitWinDefaultChars();
         check.AddTextChangedEventHander( txtRecName );

         // リソース実装者の入力制限
         txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
      }

      #region キーコードデファイン
      private int DEF_KEY_SEMICOLON  = 0xbb;    // SEMICOLON  ; :
      private int DEF_KEY_COMMA      = 0xbc;    // COMMA      , <
      private int DEF_KEY_SUBTRACT   = 0xbd;    // SUBTRACT   -(マイナス)
      private int DEF_KEY_PERIOD     = 0xbe;    // PERIOD     . >
      private int DEF_KEY_ATMARK     = 0xc0;    // ATMARK     @ `
      private int DEF_KEY_OPEN_BRACKET = 0xdb;  // OPEN_BRACKET     [
      private int DEF_KEY_CLOSE_BRACKET= 0xdd;  // CLOSE_BRACKET    ]
      private int DEF_KEY_TILDE      = 0xde;    // TILDE  7 ` ~
      private int DEF_KEY_BACKSRASH  = 0xe2;    // BACKSRASH _
      #endregion

      /// <summary>
      /// リソース名テキストボックス上のキー操作。
      /// リソース名テキストボックスでは記号を入力することが出来るが、禁則文字は入力できない。
      /// また、キーボードのリモコンキーからの記号入力はすべてカットする。
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void txtRecName_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
      {
          // *または/または（スペース）の場合は入力をさせない
          if ((e.Key == Key.Multiply) || (e.Key == Key.Divide) || (e.Key == Key.Space))
          {
              e.Handled = true;
          }
#region リモコンキーカット処理追加
         if ((int)e.Key >= 35 && (int)e.Key <= 43)
         {
            if (((int)e.Key <= 37) && ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
            {
               e.Handled = true;
            }
         }
#endregion

         // Unknown の場合はダンプの抽出値を元に禁則文字のみを排除する
         if (KeyHelper.IsUnknownKey(e.Key) == true)
         {
            var iKeyCode = KeyHelper.GetPlatformKeyCode( e );
            if ( (DEF_KEY_SUBTRACT                     == iKeyCode)       //   -  マイナス記号
                || (DEF_KEY_ATMARK                     == iKeyCode)       //   @
                || (DEF_KEY_TILDE                      == iKeyCode)       //   ~
                || (DEF_KEY_OPEN_BRACKET               == iKeyCode)       //   [
                || (DEF_KEY_CLOSE_BRACKET              == iKeyCode)       //   ]
                || (DEF_KEY_SEMICOLON                  == iKeyCode)       //   ;
               || ((DEF_KEY_COMMA      == iKeyCode)                       //   ,    （「Shift」キーが押下されていない）
               && ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift))
               || ((DEF_KEY_PERIOD                    == iKeyCode)        //   .    （「Shift」キーが押下されていない）
               && ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift))
               || ((DEF_KEY_BACKSRASH                 == iKeyCode)        //   _    （「Shift」キーが押下されている）
               && ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)))
            {
               e.Handled = false;
            }
            else
            {
               e.Handled = true;
            }
         }
      }
   }
}
