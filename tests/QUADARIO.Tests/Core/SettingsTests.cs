/*
 * Checks that a caller-ID port survives a save and reload of the shared settings, and how
 * CommonUtil.getCIDType picks a source from them. The four values are kept first and saved back in
 * finally, since Settings.Default is process-wide and Save writes it to disk.
 */
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.Utils;
using Xunit;

namespace QUADARIO.Tests.Core
{
    public class SettingsTests
    {
        [Fact]
        public void SavedCallerIdSettingsAreReloadedAndPickTheCidSource()
        {
            Settings settings = Settings.Default;
            string model = settings.CID_MODEL, port = settings.CID_PORT, kt = settings.CID_KT_CALL_MANAGER, lgu = settings.CID_LGU_OPENAPI;
            try
            {
                settings.CID_KT_CALL_MANAGER = "";
                settings.CID_LGU_OPENAPI = "";
                settings.CID_MODEL = "";
                settings.CID_PORT = "COM3";
                settings.Save();
                // Reload rereads the saved values, so COM3 here shows the port was written.
                settings.Reload();
                Assert.Equal("COM3", settings.CID_PORT);
                // nothing set: -1, which the settings window's caller-ID tab takes as "offer the device and KT/LGU+ panels"
                Assert.Equal(-1, CommonUtil.getCIDType());

                settings.CID_MODEL = "SUNPO";
                Assert.Equal(1, CommonUtil.getCIDType());
                settings.CID_LGU_OPENAPI = "enc-id";
                Assert.Equal(3, CommonUtil.getCIDType());
                settings.CID_KT_CALL_MANAGER = "enc-id";
                // Each later setting overrides the earlier ones: a model gives 1, CID_LGU_OPENAPI
                // then gives 3, and CID_KT_CALL_MANAGER gives 2 over both.
                Assert.Equal(2, CommonUtil.getCIDType());
            }
            finally
            {
                settings.CID_MODEL = model;
                settings.CID_PORT = port;
                settings.CID_KT_CALL_MANAGER = kt;
                settings.CID_LGU_OPENAPI = lgu;
                settings.Save();
            }
        }
    }
}
