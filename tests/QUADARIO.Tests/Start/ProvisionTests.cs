/*
 * Checks that provisioning loads a JSON file into the static ProvisionManager.Provision and
 * returns RESULT_OK, RESULT_ERROR or RESULT_NO_FILE, falling back to ProvisionData defaults on bad
 * or missing input. Because Provision is shared static state, Dispose deletes the file and reloads
 * from the now-missing path, so later tests start from defaults.
 */
using System;
using System.IO;
using QUADARIO.MyCall.App.Provision;
using Xunit;

namespace QUADARIO.Tests.Start
{
    public class ProvisionTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID per test instance keeps each test on its own temp file.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), "provision-" + Guid.NewGuid().ToString("N") + ".json");

        public void Dispose()
        {
            if (File.Exists(_file)) File.Delete(_file);
            ProvisionManager.provisioning(_file);
        }

        [Fact]
        public void ShippedProvisionFilePointsEveryHostAtTheStandInServer()
        {
            // Needs provision.json copied into the test output directory.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "provision.json"), _file);

            Assert.Equal(ProvisionManager.RESULT_OK, ProvisionManager.provisioning(_file));

            ProvisionData p = ProvisionManager.Provision;
            Assert.Equal("http://127.0.0.1:18080/mybell/light/", p.MYCALL_API_URL);
            Assert.Equal("http://127.0.0.1:18080/mybell/groupscm/", p.MYCALL_API_GRPURL);
            Assert.Equal("http://127.0.0.1:18080/mybell/building/", p.DORO_CODE_DB_DOWN_LOAD_URL);
            Assert.Equal("127.0.0.1", p.socket);
        }

        [Fact]
        public void UnreadableOrMissingFileFallsBackToTheDefaults()
        {
            File.WriteAllText(_file, "{ not json");
            Assert.Equal(ProvisionManager.RESULT_ERROR, ProvisionManager.provisioning(_file));
            Assert.Equal(ProvisionData.getDefault().acct, ProvisionManager.Provision.acct);
            // Defaults still supply a non-null API URL after a parse failure.
            Assert.NotNull(ProvisionManager.Provision.MYCALL_API_URL);

            File.Delete(_file);
            Assert.Equal(ProvisionManager.RESULT_NO_FILE, ProvisionManager.provisioning(_file));
            Assert.Equal(ProvisionData.getDefault().acct, ProvisionManager.Provision.acct);
        }
    }
}
