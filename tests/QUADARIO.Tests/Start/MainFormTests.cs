using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using Xunit;

namespace QUADARIO.Tests.Start
{
    public class MainFormTests : IDisposable
    {
        // The program finds its images under Application.StartupPath, which Mono takes from the process's first
        // argument (here the SDK's test host): the window is built as if the program were started from its folder.
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        private readonly string[] _hostArgs = Environment.GetCommandLineArgs();

        public MainFormTests()
        {
            string[] args = (string[])_hostArgs.Clone();
            args[0] = new Uri(typeof(FrmMain).Assembly.CodeBase).LocalPath;
            mono_runtime_set_main_args(args.Length, args);
        }

        public void Dispose()
        {
            mono_runtime_set_main_args(_hostArgs.Length, _hostArgs);
        }

        [Fact]
        public void IncomingCallOpensTheOrderScreenInTheChildPanel()
        {
            QUADARIO.MyCall.App.Properties.Settings.Default.USE_MOVE_TO_ORDER_WHEL_CALL = true;
            using (var main = new FrmMain())
            {
                Assert.Equal(0, main.onCID("02-1234-5678"));

                Panel child = main.GetChildPanelForm();
                Assert.Single(child.Controls);
                Form orderScreen = (Form)child.Controls[0];
                Assert.Contains(orderScreen.GetType().Name, new[] { "FormOrderTab2", "FormV2OrderTab" });
            }
        }

        [Fact]
        public void WithoutTheOptionACallOpensNoScreenAndAnEmptyNumberIsRefused()
        {
            QUADARIO.MyCall.App.Properties.Settings.Default.USE_MOVE_TO_ORDER_WHEL_CALL = false;
            using (var main = new FrmMain())
            {
                Assert.Equal(0, main.onCID("0212345678"));
                Assert.Empty(main.GetChildPanelForm().Controls);
                Assert.Equal(-1, main.onCID(" - "));
            }
        }
    }
}
