/*
 * Gathers message keys as string constants in a nested static class, so callers write
 * MessageIdDict.Id.X instead of a literal. Each value is the exact text of its own field name,
 * including casing and underscores.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// メッセージのID (AsyncMessage に渡すメッセージのキー)
    /// </summary>
    public static class MessageIdDict
    {
        /// <summary>
        /// The members are const, so their values are copied into each calling assembly at compile
        /// time, and changing a value means rebuilding those callers too. Entries are kept in
        /// ordinal, case-sensitive order of their text, with uppercase before lowercase.
        /// </summary>
        public static class Id
        {
            /// <summary>
            /// Because of that ordering, ColorReplace_saveAs_error comes before the
            /// colorReplaceProp keys; the differing capital is part of the key text.
            /// </summary>
            public const string ColorReplace_saveAs_error = "ColorReplace_saveAs_error";
            public const string colorReplaceProp_Apply_failed = "colorReplaceProp_Apply_failed";
            public const string colorReplaceProp_Update_error = "colorReplaceProp_Update_error";
            public const string colorReplaceProp_nameNone_error = "colorReplaceProp_nameNone_error";
            public const string colorReplaceProp_sameName_notify = "colorReplaceProp_sameName_notify";
            /// <summary>
            /// Keys with the common_ prefix, followed by the two file_rename keys.
            /// </summary>
            public const string common_file_generalException = "common_file_generalException";
            public const string common_file_unauthorizedAccess = "common_file_unauthorizedAccess";
            public const string common_upload_filesize_max_error = "common_upload_filesize_max_error";
            public const string file_rename_locked = "file_rename_locked";
            public const string file_rename_using = "file_rename_using";
            /// <summary>
            /// Keys with the jobRes_ prefix. Within the ResourceList group, suffixes such as
            /// Add_Error, Edit_Error and Import separate otherwise similar keys, so the full text
            /// must be matched exactly.
            /// </summary>
            public const string jobRes_Form_NotSelect = "jobRes_Form_NotSelect";
            public const string jobRes_Form_Template_NotSelect = "jobRes_Form_Template_NotSelect";
            public const string jobRes_ResourceList_Add_Error = "jobRes_ResourceList_Add_Error";
            public const string jobRes_ResourceList_Already = "jobRes_ResourceList_Already";
            public const string jobRes_ResourceList_Cancel_Import = "jobRes_ResourceList_Cancel_Import";
            public const string jobRes_ResourceList_Cancel_Import_Error = "jobRes_ResourceList_Cancel_Import_Error";
            public const string jobRes_ResourceList_DiskFull_Add_Error = "jobRes_ResourceList_DiskFull_Add_Error";
            public const string jobRes_ResourceList_Edit_Error = "jobRes_ResourceList_Edit_Error";
            public const string jobRes_ResourceList_Import_Already = "jobRes_ResourceList_Import_Already";
            public const string jobRes_ResourceList_Locked_Edit_Error = "jobRes_ResourceList_Locked_Edit_Error";
            public const string jobRes_ResourceList_MaxEntry_Add_Error = "jobRes_ResourceList_MaxEntry_Add_Error";
            public const string jobRes_ResourceList_MaxPageOver_Add_Error = "jobRes_ResourceList_MaxPageOver_Add_Error";
            public const string jobRes_ResourceList_Modify_NG_Edit_Error = "jobRes_ResourceList_Modify_NG_Edit_Error";
            public const string jobRes_ResourceList_NoPage_Add_Error = "jobRes_ResourceList_NoPage_Add_Error";
            public const string jobRes_ResourceList_OutOfPage_Add_Error = "jobRes_ResourceList_OutOfPage_Add_Error";
            public const string jobRes_ResourceList_Recset_NotExist_Add_Error = "jobRes_ResourceList_Recset_NotExist_Add_Error";
            public const string jobRes_ResourceList_Recset_NotExist_Edit_Error = "jobRes_ResourceList_Recset_NotExist_Edit_Error";
            public const string jobRes_ResourceList_RscUsing_Edit_Error = "jobRes_ResourceList_RscUsing_Edit_Error";
            public const string jobRes_ResourceList_RscUsing_Force_Edit = "jobRes_ResourceList_RscUsing_Force_Edit";
            public const string jobRes_Resource_Regist_Error = "jobRes_Resource_Regist_Error";
            /// <summary>
            /// The single serviceCall_ key sorts last because 's' follows every other leading
            /// letter in the class.
            /// </summary>
            public const string serviceCall_error = "serviceCall_error";
        }
    }
}
