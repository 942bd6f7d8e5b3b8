/*
 * A menu radio button that builds on the portability layer's radio button, adds two margin
 * dependency properties and a set of plain string settings, and hands its construction to a
 * ControlBuilder. The constructor creates the builder and tells it the title lives in the Header
 * property. BeginInit does nothing and EndInit calls ConstructControl, so the control is built
 * only after XAML initialization has applied every property set in markup. A click writes an
 * operation log entry unless OperationLogEnable has been set to false.
 */
using System.Windows;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Controls
{
	/// <summary>
	/// MegaMenuRadioButton
	/// </summary>
	public class MegaMenuRadioButton : TalviTec.PPSP.Portability.Controls.MegaMenuRadioButton, IControl
	{
		#region 依存関係プロパティ

		/// <summary>
		/// IconMarginプロパティ
		/// </summary>
		public static readonly DependencyProperty IconMarginProperty =
			DependencyProperty.Register("IconMargin",
										typeof(Thickness),
										typeof(MegaMenuRadioButton),
										null
			);
		
		/// <summary>
		/// LabelMarginプロパティ
		/// </summary>
		public static readonly DependencyProperty LabelMarginProperty =
			DependencyProperty.Register("LabelMargin",
										typeof(Thickness),
										typeof(MegaMenuRadioButton),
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
			// Both margin properties are registered without metadata, so an unset value reads as
			// an all-zero Thickness.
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
		/// ラジオボタンのグループを表すキー名
		/// </summary>
		public string ItemsKey { get; set; }

        /// <summary>
        /// 操作ログの出力有無
        /// </summary>
        public bool OperationLogEnable
        {
            get
            {
                return _operationLogEnable;
            }
            set
            {
                _operationLogEnable = value;
            }
        }
        /// <summary>
        /// Defaults to true, so clicks are logged unless markup or code turns it off.
        /// </summary>
        private bool _operationLogEnable = true;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// MegaMenuRadioButton
		/// </summary>
		public MegaMenuRadioButton()
		{
			// The builder keeps a reference to this control and uses Header as the title property
			// when it constructs it.
			ControlBuilder = new Helper.ControlBuilder(this)
			{
				TitlePropertyName = "Header",
			};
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
			// Runs here rather than in the constructor so that values assigned during XAML
			// loading, such as KeyName or Resource, are already present.
			ControlBuilder.ConstructControl();
		}

        protected override void OnClick()
        {
            //操作ログの記録
            if (OperationLogEnable)
            {
                OperationLogger.OnMegaMenuRadioButtonClicked(this);
            }
        }
		#endregion
	}
}
