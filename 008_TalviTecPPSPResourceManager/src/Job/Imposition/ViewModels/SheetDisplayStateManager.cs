/*
 * Holds the preview's sheet display state (the one-side/two-side setting, the face shown and the
 * zoom layout) and raises an event each time one of these, or the current sheet number, changes.
 * State changes only through the Notify… methods, because the setters are private. Setting the
 * display mode also drives the shown face: FRONT or BACK forces the matching face and raises a
 * second event, so one call can produce two notifications. The sheet number is not stored; it
 * travels only in CurrentSheetNoChangedEventArgs.
 */
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
	//--------------------------------------------------------------------------------
	/// <summary>
	/// レイアウトプレビューエリアにおける「表裏指定」「倍率指定」の状態を管理するクラス。
	/// </summary>
	public class SheetDisplayStateManager
	{
		#region -- public Property --
		/// <summary>
		/// 「片面／両面」ボタンによる用紙面の表示設定。
		/// </summary>
		public CustomLayoutEnum.DISPLAY_SHEET_FACE DisplayMode
		{
			get;
			private set;
		}

		/// <summary>
		/// 表示中の面。
		/// </summary>
		public CustomLayoutEnum.FACE_TYPE FaceType
		{
			get;
			private set;
		}

		/// <summary>
		/// 倍率指定の状態。
		/// </summary>
		public CustomLayoutEnum.SHEET_VIEW_LAYOUT SheetLayout
		{
			get;
			// Stays at the enum's default value until NotifySheetLayoutChanged is first called,
			// because the constructor sets only the two face properties.
			private set;
		}
		#endregion

		#region -- Event --
		/// <summary>Notify the display mode changed.</summary>
		public event EventHandler<EventArgs> OnDisplayModeChanged;

		/// <summary>Notify the active face changed.</summary>
		public event EventHandler<EventArgs> OnActiveFaceChanged;

		/// <summary>Notify the sheet layout changed.</summary>
		public event EventHandler<EventArgs> OnSheetLayoutChanged;

		/// <summary>Notify the sheet number changed.</summary>
		public event EventHandler<CurrentSheetNoChangedEventArgs> OnCurrentSheetNoChanged;

		#endregion

		#region -- constructor --
		/// <summary>
		/// Initialize a new instance of the SheetDisplayStateManager.
		/// </summary>
		public SheetDisplayStateManager()
		{
			this.DisplayMode = CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT;
			this.FaceType = CustomLayoutEnum.FACE_TYPE.FRONT;
		}
		#endregion

		#region -- public method --
		/// <summary>
		/// 表示設定に応じて表示中の面を切り替える。
		/// </summary>
		/// <param name="type">用紙面の表示設定。</param>
		private void ChangeDisplayFace(
			CustomLayoutEnum.DISPLAY_SHEET_FACE type)
		{
			// Any DISPLAY_SHEET_FACE value other than FRONT and BACK matches no case, so FaceType
			// keeps its last value and no face event is raised.
			switch (type)
			{
			case CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT:
				this.NotifyActivateFaceChanged(CustomLayoutEnum.FACE_TYPE.FRONT);
				break;
			case CustomLayoutEnum.DISPLAY_SHEET_FACE.BACK:
				this.NotifyActivateFaceChanged(CustomLayoutEnum.FACE_TYPE.BACK);
				break;
			}
		}

		/// <summary>
		/// 各プロパティ変更時の通知を行う。
		/// </summary>
		/// <typeparam name="TEventArgs">イベント引数のタイプ。</typeparam>
		/// <param name="handler">発生させる変更通知。</param>
		/// <param name="e">イベントの引数。</param>
		private void Notify<TEventArgs>(
			EventHandler<TEventArgs> handler, TEventArgs e = null) where TEventArgs : EventArgs, new()
		{
			// When no args are passed, a default instance is made, so handlers never receive null.
			TEventArgs args = e ?? new TEventArgs();
			if (handler != null)
			{
				handler.Invoke(this, args);
			}
		}

		/// <summary>
		/// 表示状態を変更する。
		/// </summary>
		public void NotifyDisplayModeChanged(
			CustomLayoutEnum.DISPLAY_SHEET_FACE mode)
		{
			this.DisplayMode = mode;
			// The mode event fires before ChangeDisplayFace, so its handlers see the new
			// DisplayMode but still the previous FaceType.
			this.Notify<EventArgs>(this.OnDisplayModeChanged, null);
			this.ChangeDisplayFace(mode);
		}

		/// <summary>
		/// 「表」「裏」要求の通知を行う。
		/// </summary>
		public void NotifyActivateFaceChanged(
			CustomLayoutEnum.FACE_TYPE face)
		{
			// The face is written before the event so handlers reading FaceType see the new value;
			// repeats of the same face are not filtered out.
			this.FaceType = face;
			this.Notify<EventArgs>(this.OnActiveFaceChanged, null);
		}

		/// <summary>
		/// 倍率指定の変更を通知する。
		/// </summary>
		public void NotifySheetLayoutChanged(
			CustomLayoutEnum.SHEET_VIEW_LAYOUT layout)
		{
			this.SheetLayout = layout;
			this.Notify<EventArgs>(this.OnSheetLayoutChanged, null);
		}

		/// <summary>
		/// シート番号の変更をコンシューマーに通知する。
		/// </summary>
		/// <param name="sheetNo">シート番号。</param>
		public void NotifyCurrentSheetNoChanged(int sheetNo)
		{
			// The event is raised on every call, even for an unchanged number, since no previous
			// value is kept to compare against.
			this.Notify(this.OnCurrentSheetNoChanged, new CurrentSheetNoChangedEventArgs()
			{
				SheetNo = sheetNo,
			});
		}

		
		#endregion
	}

	//--------------------------------------------------------------------------------
	/// <summary>
	/// 現在のシートが変更された場合のイベント引数クラス。
	/// </summary>
	public class CurrentSheetNoChangedEventArgs : EventArgs
	{
		public int SheetNo { get; set; }
	}
}
