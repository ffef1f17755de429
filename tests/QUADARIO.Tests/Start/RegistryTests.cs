using QUADARIO.MyCall.App.KTOpenApi;
using QUADARIO.MyCall.App.Utils;
using Xunit;

namespace QUADARIO.Tests.Start
{
    public class RegistryTests
    {
        [Fact]
        public void SeededRegistryPassesTheStartChecksOfNetFrameworkAndCallerIdControls()
        {
            Assert.Equal(0, RegistrySeed.Program.Main(new string[0]));

            // Program.Main stops unless the .NET 3.5 entry is found, and registers the Sunpo OCX
            // (regsvr32, Windows only) unless it is registered.
            Assert.Contains("3.5", CommonUtil.GetVersionFromRegistry());
            Assert.True(CommonUtil.isRegisteredSunpoCid());
            Assert.True(KtCallManager.isRegistedRegistry());
            Assert.Equal(0, KtCallManager.maintainKtopenApiModule(false));
        }
    }
}
