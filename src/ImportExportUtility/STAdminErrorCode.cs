/*
 * Holds 32-bit unsigned result codes whose failure values set the top bit 0x80000000, while the
 * matching success bases leave it clear. The import/export failures are numbered upward from
 * SETTING_IMPORT_EXPORT_E_BASE, while a few generic failures sit outside that range.
 */
namespace ImportExportUtility
{
    public static class STAdminErrorCode
    {
        //
        // 错误码基础定义。
        //
        public const uint STADMIN_S_BASE = 0x005B0000;
        /// <summary>
        /// Same as STADMIN_S_BASE plus the top bit; all four bases share 0x5B in the second byte.
        /// </summary>
        public const uint STADMIN_E_BASE = 0x805B0000;
        /// <summary>
        /// Lies 0x100 above STADMIN_S_BASE, giving import/export its own sub-range.
        /// </summary>
        public const uint SETTING_IMPORT_EXPORT_S_BASE = 0x005B0100;
        public const uint SETTING_IMPORT_EXPORT_E_BASE = 0x805B0100;

        //
        // 错误码定义。
        //
        public const uint STADMIN_S_OK                              = 0x00000000;
        /// <summary>
        /// All bits set, so read as a signed int it is -1.
        /// </summary>
        public const uint STADMIN_E_FAIL                            = 0xFFFFFFFF;
        /// <summary>
        /// These generic failures carry only the top bit and a small index, without the 0x5B
        /// component.
        /// </summary>
        public const uint STADMIN_E_INVALID_HANDLE                  = 0x80000001;
        public const uint STADMIN_E_OUT_OF_MEMORY                   = 0x80000002;
        public const uint STADMIN_E_INVALID_ARG                     = 0x80000003;
        /// <summary>
        /// Each specific failure is SETTING_IMPORT_EXPORT_E_BASE plus an index, for example
        /// 0x805B0100 + 0x01 = 0x805B0101, running up to 0x805B011D at index 29.
        /// </summary>
        public const uint STADMIN_E_GET_REGISTRY_INFO_FAIL          = 0x805B0101;
        public const uint STADMIN_E_GET_CONFIG_INFO_FAIL            = 0x805B0102;
        public const uint STADMIN_E_GET_PWD_FILE_INFO_FAIL          = 0x805B0103;
        public const uint STADMIN_E_LOAD_TABLE_LIST_FAIL            = 0x805B0104;
        public const uint STADMIN_E_LOAD_CONFIG_FILE_LIST_FAIL      = 0x805B0105;
        public const uint STADMIN_E_DB_TOOL_NOT_FOUND               = 0x805B0106;
        public const uint STADMIN_E_CONFIG_FILE_NOT_FOUND           = 0x805B0107;
        public const uint STADMIN_E_CREATE_TMP_DIR_FAIL             = 0x805B0108;
        public const uint STADMIN_E_CREATE_TMP_FILE_FAIL            = 0x805B0109;
        public const uint STADMIN_E_BACKUP_DB_FAIL                  = 0x805B010A;
        public const uint STADMIN_E_RESTORE_DB_FAIL                 = 0x805B010B;
        public const uint STADMIN_E_COMPRESS_FAIL                   = 0x805B010C;
        public const uint STADMIN_E_DECOMPRESS_FAIL                 = 0x805B010D;
        public const uint STADMIN_E_ENCRYPT_FAIL                    = 0x805B010E;
        public const uint STADMIN_E_DECRYPT_FAIL                    = 0x805B010F;
        public const uint STADMIN_E_STORE_BACKUP_INFO_FAIL          = 0x805B0110;
        public const uint STADMIN_E_LOAD_BACKUP_INFO_FAIL           = 0x805B0111;
        public const uint STADMIN_E_ST_TYPE_MISMATCH                = 0x805B0112;
        public const uint STADMIN_E_ST_VERSION_MISMATCH             = 0x805B0113;
        public const uint STADMIN_E_DB_TYPE_MISMATCH                = 0x805B0114;
        public const uint STADMIN_E_DB_VERSION_MISMATCH             = 0x805B0115;
        public const uint STADMIN_E_DB_CONNECTION_INFO_MISMATCH     = 0x805B0116;
        public const uint STADMIN_E_STOP_SERVICE_FAIL               = 0x805B0117;
        public const uint STADMIN_E_START_SERVICE_FAIL              = 0x805B0118;
        public const uint STADMIN_E_BACKUP_CONFIG_FILES_FAIL        = 0x805B0119;
        public const uint STADMIN_E_RESTORE_CONFIG_FILES_FAIL       = 0x805B011A;
        public const uint STADMIN_E_LOAD_PWD_FILE_FAIL              = 0x805B011B;
        public const uint STADMIN_E_GET_DB_VERSION_FAIL             = 0x805B011C;
        public const uint STADMIN_E_LOAD_PATH_INFO_FAIL             = 0x805B011D;
    }
}
