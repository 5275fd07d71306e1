/*
 * Checks Get with xUnit: title and id read back, the public key is a 2048-bit RSA key with no
 * private part, and the trial flag kept in the per-user settings file starts off and turns on
 * after activation.
 */
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using Xunit;

namespace Properties.Tests {
    public class GetTests
    {
        /// <summary>
        /// Path of the per-user settings file; the trial tests delete or rewrite it directly.
        /// </summary>
        string userConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;

        [Fact]
        public void IdentityReadsBackWhatWasSet()
        {
            Get get = new Get();
            get.App_title = "Solver";
            get.App_id = 42;
            Assert.Equal("Solver", get.Title());
            Assert.Equal(42, get.ID());
        }

        [Fact]
        public void PublicKeyLoadsWithoutPrivatePart()
        {
            RSA rsa = RSA.Create();
            rsa.FromXmlString(new Get().RSAPublicKey());
            Assert.Equal(2048, rsa.KeySize);
            Assert.Throws<CryptographicException>(() => rsa.ExportParameters(true));
        }

        [Fact]
        public void TrialStartsOffAndActivationIsSaved()
        {
            if (File.Exists(userConfig))
            {
                File.Delete(userConfig);
            }
            // Reload drops cached values so settings come from the now-missing file.
            global::Properties.Properties.Settings.Default.Reload();
            Get get = new Get();
            Assert.False(get.trailActivated());
            get.activateTrial();
            global::Properties.Properties.Settings.Default.Reload();
            Assert.True(get.trailActivated());
        }

        [Fact]
        public void TrialIsOffForAnyOtherSavedValue()
        {
            new Get().activateTrial();
            // Rewriting the saved 1 as 2 shows that a value other than 1 does not count as
            // activation.
            File.WriteAllText(userConfig, File.ReadAllText(userConfig).Replace("<value>1</value>", "<value>2</value>"));
            global::Properties.Properties.Settings.Default.Reload();
            Assert.False(new Get().trailActivated());
        }
    }
}
