/*
 * Checks Syralia's Authorization helpers. The password digest is compared with a known value. Each
 * TMIS and RMIS sequence is built from three peaks, an organisation code and a volume, and must
 * decode to that volume only with the same code, giving -1 otherwise.
 */
using System;
using Syralia;
using Xunit;

namespace Tests
{
    public class AuthorizationTests
    {
        [Fact]
        public void EncryptPasswordIsTheMd5OfTheShiftedCodes()
        {
            // "123456": (49-0)²+0, (50-2)²+1, ... = "240123052211211920291941", then MD5.
            Assert.Equal("6DFDFD5FA167C1813D9D075DABA05EA4", Authorization.EncryptPassword("123456"));
        }

        [Fact]
        public void TmisGivesTheVolumeBackOnlyToItsOwnOrganisation()
        {
            // The exact start of the sequence is pinned down, so any change to how the peaks and
            // code are laid out breaks this test.
            string sequence = Authorization.EncryptTMIS(3, 2, 1, "12345", 100);
            Assert.StartsWith("3@2@1@97@0543212", sequence);
            Assert.Equal(100, Authorization.DecryptTMIS("12345", sequence));
            // A different code of the same length, or a shorter one, gives -1 rather than an
            // exception.
            Assert.Equal(-1, Authorization.DecryptTMIS("54321", sequence));
            Assert.Equal(-1, Authorization.DecryptTMIS("1234", sequence));
            // Fractional peaks: the sequence keeps 15 digits, so the check allows for rounding.
            Assert.Equal(100.7, Authorization.DecryptTMIS("12345", Authorization.EncryptTMIS(3.3, 2.2, 1.1, "12345", 100.7)), 9);
        }

        [Fact]
        public void RmisGivesTheVolumeBackOnlyToItsOwnOrganisation()
        {
            string sequence = Authorization.EncryptRMIS(4, 3, 2, "67890", 80);
            Assert.Equal("4@3@2@74@509876317352973176104", sequence);
            Assert.Equal(80, Authorization.DecryptRMIS("67890", sequence));
            Assert.Equal(-1, Authorization.DecryptRMIS("67891", sequence));
            // Cutting two digits off the end of a valid sequence is enough to make decoding fail
            // with -1.
            Assert.Equal(-1, Authorization.DecryptRMIS("67890", "4@3@2@74@5098763173529731761"));
            Assert.Equal(100.7, Authorization.DecryptRMIS("67890", Authorization.EncryptRMIS(3.3, 2.2, 1.1, "67890", 100.7)), 9);
        }

        [Fact]
        public void EncryptRefusesASmallVolumeOrACodeNotFiveLong()
        {
            // 3+2+1+6+2+3 = 17 is more than the volume 16.
            Assert.Equal("参数值不符合规则。", Assert.Throws<Exception>(() => Authorization.EncryptTMIS(3, 2, 1, "12345", 16)).Message);
            // Both encoders make the same checks: a volume that is too small, or a code of six or
            // four characters, throws a plain Exception.
            Assert.Throws<Exception>(() => Authorization.EncryptRMIS(3, 2, 1, "12345", 16));
            Assert.Throws<Exception>(() => Authorization.EncryptTMIS(3, 2, 1, "123456", 100));
            Assert.Throws<Exception>(() => Authorization.EncryptRMIS(3, 2, 1, "1234", 100));
        }
    }
}
