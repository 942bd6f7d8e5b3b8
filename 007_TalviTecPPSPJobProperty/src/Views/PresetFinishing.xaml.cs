/*
 * Keeps each staple, punch and fold option list in step with a companion "Other" list, and on
 * first load gives both lists of each pair a common item height. For every group whose visibility
 * flag is true on the JobPropsViewModel taken from DataContext, a choice in the main list clears
 * and disables the companion. When the main list has no choice, the companion's first entry is
 * selected and the companion is enabled. Each of the three selection handlers rechecks all visible
 * pairs of one option kind. View_Loaded runs the same checks for all kinds, then runs a one-time
 * height pass guarded by _adjust.
 */
#region

using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.PrintService;
using ListBoxItem = System.Windows.Controls.ListBoxItem;
using StackPanel = System.Windows.Controls.StackPanel;
using ListBox = TalviTec.PPSP.Portability.Controls.ListBox;
using UserControl = TalviTec.PPSP.Controls.UserControl;

#endregion

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// 排版处理属性的用户界面逻辑
    /// </summary>
    public partial class PresetFinishing : UserControl, IJobProperty
    {
        /// <summary>
        /// Set once the height pass in View_Loaded has finished for every visible pair; while it is
        /// false, each Loaded event tries the pass again, so a load where items were not yet
        /// measured is retried later.
        /// </summary>
        private bool _adjust;

        /// <summary>
        /// 构造函数
        /// </summary>
        public PresetFinishing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Steple选择项发生变化时的处理事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void Steple_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Without a JobPropsViewModel as DataContext nothing is changed, since the visibility
            // flags decide which pairs are handled; sender is not used, so any list wired to this
            // handler rechecks every visible staple pair.
            var jobPropsViewModel = DataContext as JobPropsViewModel;
            if (jobPropsViewModel != null)
            {
                // Only pairs whose flag is true are touched; a hidden pair keeps whatever
                // selection and enabled state it had.
                if (jobPropsViewModel.IsStapleNoneVisible)
                {
                    // SelectedIndex is -1 when nothing is chosen, so any index of 0 or more counts
                    // as a choice in the main list and locks the companion list empty.
                    if (Staple_NoneList.SelectedIndex >= 0)
                    {
                        StapleOther_NoneList.SelectedIndex = -1;
                        StapleOther_NoneList.IsEnabled = false;
                    }
                    else
                    {
                        // With no main selection the companion falls back to its first entry, e.g.
                        // clearing Staple_NoneList leaves StapleOther_NoneList at index 0 and
                        // enabled, so one of the two lists carries the choice.
                        StapleOther_NoneList.SelectedIndex = 0;
                        StapleOther_NoneList.IsEnabled = true;
                    }
                }

                // The DFin and booklet pairs follow the same rule independently, so one event can
                // update several visible staple pairs.
                if (jobPropsViewModel.IsStapleDFinVisible)
                {
                    if (Staple_DFinList.SelectedIndex >= 0)
                    {
                        StapleOther_DFinList.SelectedIndex = -1;
                        StapleOther_DFinList.IsEnabled = false;
                    }
                    else
                    {
                        StapleOther_DFinList.SelectedIndex = 0;
                        StapleOther_DFinList.IsEnabled = true;
                    }
                }

                // Same rule for the booklet staple pair; this block is repeated in View_Loaded, so
                // a change here has to be made there too.
                if (jobPropsViewModel.IsStapleBookletVisible)
                {
                    if (Staple_BookletList.SelectedIndex >= 0)
                    {
                        StapleOther_BookletList.SelectedIndex = -1;
                        StapleOther_BookletList.IsEnabled = false;
                    }
                    else
                    {
                        StapleOther_BookletList.SelectedIndex = 0;
                        StapleOther_BookletList.IsEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Punch选择项发生变化时的处理事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void Punch_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The punch handler applies the staple rule to the 2-hole, 3-hole, 4-hole and none
            // pairs; sender is ignored and each visible pair is rechecked on every call.
            var jobPropsViewModel = DataContext as JobPropsViewModel;
            if (jobPropsViewModel != null)
            {
                // For the 2-hole pair, a choice in Punch_Hole2List empties and disables
                // PunchOther_Hole2List, and no choice restores the companion's first entry.
                if (jobPropsViewModel.IsPunch2HoleVisible)
                {
                    if (Punch_Hole2List.SelectedIndex >= 0)
                    {
                        PunchOther_Hole2List.SelectedIndex = -1;
                        PunchOther_Hole2List.IsEnabled = false;
                    }
                    else
                    {
                        PunchOther_Hole2List.SelectedIndex = 0;
                        PunchOther_Hole2List.IsEnabled = true;
                    }
                }

                if (jobPropsViewModel.IsPunch3HoleVisible)
                {
                    if (Punch_Hole3List.SelectedIndex >= 0)
                    {
                        PunchOther_Hole3List.SelectedIndex = -1;
                        PunchOther_Hole3List.IsEnabled = false;
                    }
                    else
                    {
                        PunchOther_Hole3List.SelectedIndex = 0;
                        PunchOther_Hole3List.IsEnabled = true;
                    }
                }

                if (jobPropsViewModel.IsPunch4HoleVisible)
                {
                    if (Punch_Hole4List.SelectedIndex >= 0)
                    {
                        PunchOther_Hole4List.SelectedIndex = -1;
                        PunchOther_Hole4List.IsEnabled = false;
                    }
                    else
                    {
                        PunchOther_Hole4List.SelectedIndex = 0;
                        PunchOther_Hole4List.IsEnabled = true;
                    }
                }

                // The none pair is checked last here and in View_Loaded; the order does not matter
                // because each pair reads only its own main list.
                if (jobPropsViewModel.IsPunchNoneVisible)
                {
                    if (Punch_NoneList.SelectedIndex >= 0)
                    {
                        PunchOther_NoneList.SelectedIndex = -1;
                        PunchOther_NoneList.IsEnabled = false;
                    }
                    else
                    {
                        PunchOther_NoneList.SelectedIndex = 0;
                        PunchOther_NoneList.IsEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Fold选择项发生变化时的处理事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void Fold_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The fold handler applies the same rule to the none, booklet, folder and all pairs,
            // again keyed on the view model flags rather than on which list raised the event.
            var jobPropsViewModel = DataContext as JobPropsViewModel;
            if (jobPropsViewModel != null)
            {
                // For the none fold pair, a selected Fold_NoneList leaves FoldOther_NoneList at -1
                // and disabled.
                if (jobPropsViewModel.IsFoldNoneVisible)
                {
                    if (Fold_NoneList.SelectedIndex >= 0)
                    {
                        FoldOther_NoneList.SelectedIndex = -1;
                        FoldOther_NoneList.IsEnabled = false;
                    }
                    else
                    {
                        FoldOther_NoneList.SelectedIndex = 0;
                        FoldOther_NoneList.IsEnabled = true;
                    }
                }

                if (jobPropsViewModel.IsFoldBookletVisible)
                {
                    if (Fold_BookletList.SelectedIndex >= 0)
                    {
                        FoldOther_BookletList.SelectedIndex = -1;
                        FoldOther_BookletList.IsEnabled = false;
                    }
                    else
                    {
                        FoldOther_BookletList.SelectedIndex = 0;
                        FoldOther_BookletList.IsEnabled = true;
                    }
                }

                if (jobPropsViewModel.IsFoldFolderVisible)
                {
                    if (Fold_FolderList.SelectedIndex >= 0)
                    {
                        FoldOther_FolderList.SelectedIndex = -1;
                        FoldOther_FolderList.IsEnabled = false;
                    }
                    else
                    {
                        FoldOther_FolderList.SelectedIndex = 0;
                        FoldOther_FolderList.IsEnabled = true;
                    }
                }

                // As with the other groups, any change to this rule must be repeated in the
                // matching block of View_Loaded.
                if (jobPropsViewModel.IsFoldAllVisible)
                {
                    if (Fold_AllList.SelectedIndex >= 0)
                    {
                        FoldOther_AllList.SelectedIndex = -1;
                        FoldOther_AllList.IsEnabled = false;
                    }
                    else
                    {
                        FoldOther_AllList.SelectedIndex = 0;
                        FoldOther_AllList.IsEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs each time the view is loaded. It first brings every visible pair of all three
        /// groups into the same selected and enabled state that the selection handlers enforce, so
        /// the companion lists start out consistent before any user selection. It then equalizes
        /// item heights once.
        /// </summary>
        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            // A missing JobPropsViewModel skips both the state sync and the height pass and leaves
            // _adjust false.
            var jobPropsViewModel = DataContext as JobPropsViewModel;

            if (jobPropsViewModel != null)
            {
                if (jobPropsViewModel.IsStapleNoneVisible)
                {
                    if (Staple_NoneList.SelectedIndex >= 0)
                    {
                        StapleOther_NoneList.SelectedIndex = -1;
                        StapleOther_NoneList.IsEnabled = false;
                    }
                    else
                    {
                        StapleOther_NoneList.SelectedIndex = 0;
                        StapleOther_NoneList.IsEnabled = true;
                    }
                }

                if (jobPropsViewModel.IsStapleDFinVisible)
                {
                    if (Staple_DFinList.SelectedIndex >= 0)
                    {
                        StapleOther_DFinList.SelectedIndex = -1;
                        StapleOther_DFinList.IsEnabled = false;
                    }
                    else
                    {
                        StapleOther_DFinList.SelectedIndex = 0;
                        StapleOther_DFinList.IsEnabled = true;
                    }
                }

                if (jobPropsViewModel.IsStapleBookletVisible)
                {
                    if (Staple_BookletList.SelectedIndex >= 0)
                    {
                        StapleOther_BookletList.SelectedIndex = -1;
                        StapleOther_BookletList.IsEnabled = false;
                    }
                    else
                    {
                        StapleOther_BookletList.SelectedIndex = 0;
                        StapleOther_BookletList.IsEnabled = true;
                    }
                }

                // Punch pairs, with the same checks as Punch_SelectionChanged.
                if (jobPropsViewModel.IsPunch2HoleVisible)
                {
                    if (Punch_Hole2List.SelectedIndex >= 0)
                    {
                        PunchOther_Hole2List.SelectedIndex = -1;
                        PunchOther_Hole2List.IsEnabled = false;
                    }
                    else
                    {
                        PunchOther_Hole2List.SelectedIndex = 0;
                        PunchOther_Hole2List.IsEnabled = true;
                    }
                }

                if (jobPropsViewModel.IsPunch3HoleVisible)
                {
                    if (Punch_Hole3List.SelectedIndex >= 0)
                    {
                        PunchOther_Hole3List.SelectedIndex = -1;
                        PunchOther_Hole3List.IsEnabled = false;
                    }
                    else
                    {
                        PunchOther_Hole3List.SelectedIndex = 0;
                        PunchOther_Hole3List.IsEnabled = true;
                    }
                }
                if (jobPropsViewModel.IsPunch4HoleVisible)
                {
                    if (Punch_Hole4List.SelectedIndex >= 0)
                    {
                        PunchOther_Hole4List.SelectedIndex = -1;
                        PunchOther_Hole4List.IsEnabled = false;
                    }
                    else
                    {
                        PunchOther_Hole4List.SelectedIndex = 0;
                        PunchOther_Hole4List.IsEnabled = true;
                    }
                }
                if (jobPropsViewModel.IsPunchNoneVisible)
                {
                    if (Punch_NoneList.SelectedIndex >= 0)
                    {
                        PunchOther_NoneList.SelectedIndex = -1;
                        PunchOther_NoneList.IsEnabled = false;
                    }
                    else
                    {
                        PunchOther_NoneList.SelectedIndex = 0;
                        PunchOther_NoneList.IsEnabled = true;
                    }
                }

                // Fold pairs, with the same checks as Fold_SelectionChanged.
                if (jobPropsViewModel.IsFoldNoneVisible)
                {
                    if (Fold_NoneList.SelectedIndex >= 0)
                    {
                        FoldOther_NoneList.SelectedIndex = -1;
                        FoldOther_NoneList.IsEnabled = false;
                    }
                    else
                    {
                        FoldOther_NoneList.SelectedIndex = 0;
                        FoldOther_NoneList.IsEnabled = true;
                    }
                }

                if (jobPropsViewModel.IsFoldBookletVisible)
                {
                    if (Fold_BookletList.SelectedIndex >= 0)
                    {
                        FoldOther_BookletList.SelectedIndex = -1;
                        FoldOther_BookletList.IsEnabled = false;
                    }
                    else
                    {
                        FoldOther_BookletList.SelectedIndex = 0;
                        FoldOther_BookletList.IsEnabled = true;
                    }
                }

                if (jobPropsViewModel.IsFoldFolderVisible)
                {
                    if (Fold_FolderList.SelectedIndex >= 0)
                    {
                        FoldOther_FolderList.SelectedIndex = -1;
                        FoldOther_FolderList.IsEnabled = false;
                    }
                    else
                    {
                        FoldOther_FolderList.SelectedIndex = 0;
                        FoldOther_FolderList.IsEnabled = true;
                    }
                }

                if (jobPropsViewModel.IsFoldAllVisible)
                {
                    if (Fold_AllList.SelectedIndex >= 0)
                    {
                        FoldOther_AllList.SelectedIndex = -1;
                        FoldOther_AllList.IsEnabled = false;
                    }
                    else
                    {
                        FoldOther_AllList.SelectedIndex = 0;
                        FoldOther_AllList.IsEnabled = true;
                    }
                }

                // The height pass completes at most once per control instance; after _adjust is
                // set, later Loaded events only redo the state sync above.
                if (!_adjust)
                {
                    // Collects one PropDict per visible pair, in staple, punch, fold order; hidden
                    // pairs are left out, so their item heights are not changed by this pass.
                    var propDictList = new List<PropDict>();
                    if (jobPropsViewModel.IsStapleNoneVisible)
                    {
                        // Each PropDict stores the main list under the key "List" and its
                        // companion under "Other"; the loop below reads them back by those exact
                        // keys, so the strings must stay in step.
                        var propDict = new PropDict();
                        propDict.Add("List", Staple_NoneList);
                        propDict.Add("Other", StapleOther_NoneList);
                        propDictList.Add(propDict);
                    }

                    if (jobPropsViewModel.IsStapleDFinVisible)
                    {
                        var propDict = new PropDict();
                        propDict.Add("List", Staple_DFinList);
                        propDict.Add("Other", StapleOther_DFinList);
                        propDictList.Add(propDict);
                    }

                    if (jobPropsViewModel.IsStapleBookletVisible)
                    {
                        var propDict = new PropDict();
                        propDict.Add("List", Staple_BookletList);
                        propDict.Add("Other", StapleOther_BookletList);
                        propDictList.Add(propDict);
                    }

                    if (jobPropsViewModel.IsPunch2HoleVisible)
                    {
                        var propDict = new PropDict();
                        propDict.Add("List", Punch_Hole2List);
                        propDict.Add("Other", PunchOther_Hole2List);
                        propDictList.Add(propDict);
                    }

                    if (jobPropsViewModel.IsPunch3HoleVisible)
                    {
                        var propDict = new PropDict();
                        propDict.Add("List", Punch_Hole3List);
                        propDict.Add("Other", PunchOther_Hole3List);
                        propDictList.Add(propDict);
                    }
                    if (jobPropsViewModel.IsPunch4HoleVisible)
                    {
                        var propDict = new PropDict();
                        propDict.Add("List", Punch_Hole4List);
                        propDict.Add("Other", PunchOther_Hole4List);
                        propDictList.Add(propDict);
                    }
                    if (jobPropsViewModel.IsPunchNoneVisible)
                    {
                        var propDict = new PropDict();
                        propDict.Add("List", Punch_NoneList);
                        propDict.Add("Other", PunchOther_NoneList);
                        propDictList.Add(propDict);
                    }

                    if (jobPropsViewModel.IsFoldNoneVisible)
                    {
                        var propDict = new PropDict();
                        propDict.Add("List", Fold_NoneList);
                        propDict.Add("Other", FoldOther_NoneList);
                        propDictList.Add(propDict);
                    }

                    if (jobPropsViewModel.IsFoldBookletVisible)
                    {
                        var propDict = new PropDict();
                        propDict.Add("List", Fold_BookletList);
                        propDict.Add("Other", FoldOther_BookletList);
                        propDictList.Add(propDict);
                    }

                    if (jobPropsViewModel.IsFoldFolderVisible)
                    {
                        var propDict = new PropDict();
                        propDict.Add("List", Fold_FolderList);
                        propDict.Add("Other", FoldOther_FolderList);
                        propDictList.Add(propDict);
                    }

                    if (jobPropsViewModel.IsFoldAllVisible)
                    {
                        var propDict = new PropDict();
                        propDict.Add("List", Fold_AllList);
                        propDict.Add("Other", FoldOther_AllList);
                        propDictList.Add(propDict);
                    }

                    // For each pair, the tallest StackPanel among the main list's items sets the
                    // height of every StackPanel in both lists; companion items are not measured.
                    foreach (var list in propDictList)
                    {
                        // Only entries that are themselves ListBoxItem objects with StackPanel
                        // content take part; anything else is skipped in all three loops.
                        var items = list.Get<ListBox>("List").Items;
                        var others = list.Get<ListBox>("Other").Items;
                        // Running maximum starting at 0.0; e.g. main items measuring 40, 56 and 48
                        // leave 56.
                        var height = 0.0;

                        foreach (var item in items)
                        {
                            var listBoxItem = item as ListBoxItem;
                            if (listBoxItem != null)
                            {
                                var stackPanel = listBoxItem.Content as StackPanel;
                                if (stackPanel != null)
                                {
                                    // An ActualHeight of 0 means the panel has not been laid out
                                    // yet, so its real height is unknown.
                                    if (stackPanel.ActualHeight == 0)
                                    {
                                        // Returns from the whole handler, not just this pair:
                                        // _adjust stays false, so the next Loaded event redoes the
                                        // entire pass, and any earlier pairs that were already
                                        // resized are measured again then.
                                        return;
                                    }
                                    // Keeps the larger of the current panel's height and the
                                    // running maximum; an equal value leaves it unchanged.
                                    height = stackPanel.ActualHeight > height ? stackPanel.ActualHeight : height;
                                }
                            }
                        }

                        // Heights are assigned only after the full scan, so each item gets the
                        // final maximum; in the example above all three main panels get Height 56.
                        foreach (var item in items)
                        {
                            var listBoxItem = item as ListBoxItem;
                            if (listBoxItem != null)
                            {
                                var stackPanel = listBoxItem.Content as StackPanel;
                                if (stackPanel != null)
                                {
                                    stackPanel.Height = height;
                                }
                            }
                        }

                        // Companion items take the same height as the main items, e.g. 56, so both
                        // lists of the pair share one item height.
                        foreach (var other in others)
                        {
                            var listBoxItem = other as ListBoxItem;
                            if (listBoxItem != null)
                            {
                                var stackPanel = listBoxItem.Content as StackPanel;
                                if (stackPanel != null)
                                {
                                    stackPanel.Height = height;
                                }
                            }
                        }
                    }
                    // Reached only when no main item in any visible pair reported a zero height,
                    // so the pass is marked done only after every visible pair was resized.
                    _adjust = true;
                }
            }
        }
    }
}
