using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Controls
{
	/// <summary>
	/// UserControl
	/// </summary>
	public class UserControl : TalviTec.PPSP.Portability.Controls.UserControl, IUserControl, IControl
	{
		#region 依存関係プロパティ

		/// <summary>
		/// IconMarginプロパティ
		/// </summary>
		public static readonly DependencyProperty IconMarginProperty =
			DependencyProperty.Register("IconMargin",
										typeof(Thickness),
										typeof(UserControl),
										null
			);
		
		/// <summary>
		/// LabelMarginプロパティ
		/// </summary>
		public static readonly DependencyProperty LabelMarginProperty =
			DependencyProperty.Register("LabelMargin",
										typeof(Thickness),
										typeof(UserControl),
										null
			);
		#endregion

		#region プロパティ

		/// <summary>
		/// キーとなるコントロール名
		/// </summary>
		public string KeyName { get; set; }

		/// <summary>
		/// コントロールビルダー
		/// </summary>
		internal TalviTec.PPSP.Controls.Helper.ControlBuilder ControlBuilder { get; set; }

		/// <summary>
		/// スタイルリソース
		/// </summary>
		public string StyleResource { get; set; }

		/// <summary>
		/// スタイルのリソース名
		/// </summary>
		public string Resource { get; set; }

		/// <summary>
		/// IconMargin
		/// </summary>
		public Thickness IconMargin
		{
			// Registered without metadata, so the default is a Thickness of 0 on all sides.
			get { return (Thickness)GetValue(IconMarginProperty); }
			set { SetValue(IconMarginProperty, value); }
		}

		/// <summary>
		/// LabelMargin
		/// </summary>
		public Thickness LabelMargin
		{
			get { return (Thickness)GetValue(LabelMarginProperty); }
			set { SetValue(LabelMarginProperty, value); }
		}

		/// <summary>
		/// 使用するアイコン
		/// </summary>
		public string Icon { get; set; }

		/// <summary>
		/// ショートカットキー文字列
		/// </summary>
		public  string ShortCutKey { get; set; }

		/// <summary>
		/// アクセバラレータキー文字列
		/// </summary>
		public string Accelarator { get; set; }

		/// <summary>
		/// コンボボックスの項目キー名
		/// </summary>
		public string ItemsKey { get; set; } 
	
		/// <summary>
		/// 表示者ライセンス一覧
		/// </summary>
		public string License { get; set; }
	
		/// <summary>
		/// 表示者ヘルプ一覧
		/// </summary>
		public string Help { get; set; }
	
		/// <summary>
		/// 表示者権限一覧
		/// </summary>
		public string Security { get; set; }

		/// <summary>
		/// 説明文ブロック
		/// </summary>
		internal ExplanationBlock ExplanationBlock { get; set; }

		#endregion
	
		#region コンストラクタ
	
		/// <summary>
		/// UserControl
		/// </summary>
		public UserControl()
		{
			// Created in the constructor so it exists before EndInit uses it.
			ControlBuilder = new Helper.ControlBuilder(this);
            MouseRightButtonDown += UserControl_MouseRightButtonDown;
		}
		#endregion

		#region メソッド
		/// <summary>
		/// 初期化
		/// </summary>
		public override void BeginInit()
		{
		}
		
		/// <summary>
		/// 初期化終了
		/// </summary>
		public override void EndInit()
		{
			// EndInit runs after the markup has set KeyName, Resource and the other properties, so
			// ConstructControl sees those values.
			ControlBuilder.ConstructControl();
		}

        /// <summary>
        /// MouseRightButtonDown イベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントの発生状況</param>
        private void UserControl_MouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }
        #endregion

        #region IUserControl member
        /// <summary>
        /// Callers using IUserControl read and write the same ToolTip as the FrameworkElement
        /// property.
        /// </summary>
        object IUserControl.ToolTip
        {
            get { return base.ToolTip; }
            set { base.ToolTip = value; }
        }
        #endregion
    }
}
