/*
 * Carries the clip size, the mark file manager and the delegates that a mark-editing command
 * checks and runs.
 */
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Models {

public class EditMarkItemParameter
{
	public int ClipHeight { get; set; }
	public int ClipWidth { get; set; }
	public UserMarkFileManager MarkManager { get; set; }

	public Func<bool> CanExecute { get; set; }
	public Action<MarkItemModel> Execute { get; set; }
}

}
