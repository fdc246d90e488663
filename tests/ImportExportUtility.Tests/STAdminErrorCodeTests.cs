/*
 * Checks how the STAdminErrorCode values relate: each error base is its success base with the top
 * bit set, and the import/export bases sit 0x100 above the general ones.
 */
using Xunit;

namespace ImportExportUtility.Tests
{
    public class STAdminErrorCodeTests
    {
        [Fact]
        public void CodesFollowTheRulesTheirCommentsState()
        {
            Assert.Equal(STAdminErrorCode.STADMIN_S_BASE | 0x80000000, STAdminErrorCode.STADMIN_E_BASE);
            Assert.Equal(STAdminErrorCode.SETTING_IMPORT_EXPORT_S_BASE | 0x80000000, STAdminErrorCode.SETTING_IMPORT_EXPORT_E_BASE);
            Assert.Equal(STAdminErrorCode.STADMIN_S_BASE + 0x100, STAdminErrorCode.SETTING_IMPORT_EXPORT_S_BASE);
            Assert.Equal(STAdminErrorCode.STADMIN_E_BASE + 0x100, STAdminErrorCode.SETTING_IMPORT_EXPORT_E_BASE);
            // The backup failure code sits at offset 0x0A in the import/export error range.
            Assert.Equal(STAdminErrorCode.SETTING_IMPORT_EXPORT_E_BASE + 0x0A, STAdminErrorCode.STADMIN_E_BACKUP_DB_FAIL);
            // With all 32 bits set (0xFFFFFFFF), the value reads as -1 when taken as a signed int.
            Assert.Equal(-1, unchecked((int)STAdminErrorCode.STADMIN_E_FAIL));
        }
    }
}
