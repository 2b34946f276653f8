/*
 * Builds embedded-resource identifiers for image assets by appending a file name to one shared
 * prefix. Each field is a static readonly string built with interpolation, so its value is fixed
 * once the type's static initializer has run. Every entry ends in .svg except one .gif.
 */
namespace LorlaNor.Constants
{
	public static class ImageConstants
	{
		/// <summary>
		/// Static initializers run in textual order, so this field must stay above the fields that
		/// interpolate it. If it were declared below them, they would read null, which interpolates
		/// as empty, and would yield paths starting with a dot such as ".logo.svg".
		/// </summary>
		public static readonly string ImagePath = "resource://LorlaNor.Resources.Images";

		public static readonly string LogoIcon = $"{ImagePath}.logo.svg";
		public static readonly string ArrowDropDown = $"{ImagePath}.arrow_drop_down.svg";
		public static readonly string ArrowExpandIcon = $"{ImagePath}.arrow_expand.svg";
		public static readonly string UpArrowIcon = $"{ImagePath}.up_arrow.svg";
        public static readonly string DownArrowIcon = $"{ImagePath}.down_arrow.svg";
        public static readonly string StarIcon = $"{ImagePath}.star.svg";
		public static readonly string StarBorderIcon = $"{ImagePath}.star_border.svg";
		public static readonly string StarBlueIcon = $"{ImagePath}.star_blue.svg";
		public static readonly string WifiOffIcon = $"{ImagePath}.wifi_off.svg";
		public static readonly string WifiOnIcon = $"{ImagePath}.wifi_on.svg";
		public static readonly string LogoutIcon = $"{ImagePath}.logout.svg";
		public static readonly string CalendarIcon = $"{ImagePath}.calendar.svg";
		public static readonly string CloudIcon = $"{ImagePath}.cloud.svg";
		public static readonly string CloudOffIcon = $"{ImagePath}.cloud_off.svg";
		public static readonly string ErrorIcon = $"{ImagePath}.error.svg";
		public static readonly string LockIcon = $"{ImagePath}.lock.svg";
		public static readonly string LockGrayIcon = $"{ImagePath}.lock_gray.svg";
		public static readonly string SaveIcon = $"{ImagePath}.save.svg";
		public static readonly string WarningIcon = $"{ImagePath}.warning.svg";
		public static readonly string BackArrowIcon = $"{ImagePath}.back_arrow.svg";
		public static readonly string ComputationGrayIcon = $"{ImagePath}.computation_gray.svg";
		public static readonly string EditNoteIcon = $"{ImagePath}.edit_note.svg";
		public static readonly string NoDataIcon = $"{ImagePath}.no_data.svg";
        /// <summary>
        /// This is the only entry with a .gif extension; every other path here ends in .svg.
        /// </summary>
        public static readonly string NORMETOAnimationIcon = $"{ImagePath}.normeto_animation.gif";
        public static readonly string SyncUpEnableIcon = $"{ImagePath}.sync_up_enable.svg";
        public static readonly string SyncUpDisableIcon = $"{ImagePath}.sync_up_disable.svg";
        public static readonly string WifiOff_SyncUpDisableIcon = $"{ImagePath}.wifi_off_sync_up_disable.svg";
        public static readonly string GoalLimitIcon = $"{ImagePath}.goal_limit.svg";
        public static readonly string LogBookIcon = $"{ImagePath}.logbook.svg";
        public static readonly string PencilIcon = $"{ImagePath}.pencil.svg";
        public static readonly string TagDisableIcon = $"{ImagePath}.tag_disable.svg";
        public static readonly string TagEnableIcon = $"{ImagePath}.tag_enable.svg";
		public static readonly string NoteCalendarIcon = $"{ImagePath}.note_calendar.svg";
		public static readonly string PlusIcon = $"{ImagePath}.plus.svg";
		public static readonly string CheckmarkIcon = $"{ImagePath}.checkmark.svg";
		public static readonly string GreyCheckmarkIcon = $"{ImagePath}.grey_checkmark.svg";
	}
}
