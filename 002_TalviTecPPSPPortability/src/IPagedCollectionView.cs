using System;

namespace TalviTec.PPSP.Portability
{
    /// <summary>
    /// ページ単位で表示するコレクションのインターフェースです。
    /// </summary>
    public interface IPagedCollectionView
    {
        bool CanChangePage { get; }

        bool IsPageChanging { get; }

        int ItemCount { get; }

        int PageIndex { get; }

        int PageSize { get; set; }

        int TotalItemCount { get; }

        bool MoveToFirstPage();

        bool MoveToLastPage();

        bool MoveToNextPage();

        bool MoveToPreviousPage();

        bool MoveToPage(int pageIndex);

        event EventHandler<EventArgs> PageChanged;

        event EventHandler<PageChangingEventArgs> PageChanging;
    }
}
