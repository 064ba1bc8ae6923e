/*
 * Exercises the update check end to end: each case writes a temporary product-info file, runs
 * FolderHelper.CheckForUpdateWithMessages and inspects the messages gathered in Ui.Messages.
 * Ui.Reset runs first so that messages from earlier tests cannot satisfy an assertion.
 */
using System.IO;
using Xunit;
using a;

namespace SecureFolder.Tests
{
    public class UpdateTests
    {
        private static void CheckAgainst(int productId)
        {
            Ui.Reset();
            string info = Path.Combine(Path.GetTempPath(), "ProdInfo.xml");
            // Only the exact text "<ProductID>6000<" in the stub is swapped, so CheckAgainst(6010)
            // writes "<ProductID>6010<" and CheckAgainst(6000) leaves the file as it was.
            File.WriteAllText(info, File.ReadAllText(Path.Combine(System.Environment.GetEnvironmentVariable("SECUREFOLDER_STUBS"), "ProdInfo.xml")).Replace("<ProductID>6000<", "<ProductID>" + productId + "<"));
            using (new StandIn("update-server.py", 8085, info))
            {
                FolderHelper.CheckForUpdateWithMessages();
            }
        }

        [Fact]
        public void TheUpdateCheckReportsANewerVersion()
        {
            CheckAgainst(6010);
            Assert.Contains(Ui.Messages, m => m.StartsWith("Secure Folder 6.0 is available."));
        }

        [Fact]
        public void TheUpdateCheckReportsTheLatestVersion()
        {
            CheckAgainst(6000);
            Assert.Contains(Ui.Messages, m => m.Contains("this is the latest version!"));
        }

        [Fact]
        public void TheUpdateCheckReportsAConnectionProblemWhenNoServerAnswers()
        {
            // No StandIn is started here, unlike in CheckAgainst.
            Ui.Reset();
            FolderHelper.CheckForUpdateWithMessages();
            Assert.Contains(Ui.Messages, m => m.StartsWith("WebException"));
        }
    }
}
