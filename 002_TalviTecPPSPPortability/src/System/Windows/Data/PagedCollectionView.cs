/*
 * Provides PagedCollectionView as a ListCollectionView over an IList, with no members of its own.
 */
using System.Collections;

namespace System.Windows.Data
{
	public class PagedCollectionView : ListCollectionView
	{
		public PagedCollectionView(IList source) : base(source) { }
	}
}
