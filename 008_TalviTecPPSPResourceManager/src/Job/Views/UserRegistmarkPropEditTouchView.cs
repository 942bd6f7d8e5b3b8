/*
 * Derives from JobResEditCommonTouchView and adds no members, so all of its behavior comes from
 * that base.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views {
	public class UserRegistmarkPropEditTouchView:JobResEditCommonTouchView {
		public UserRegistmarkPropEditTouchView() : base() {
		}
	}
}
