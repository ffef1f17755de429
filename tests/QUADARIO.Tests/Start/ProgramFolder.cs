using System;
using System.Runtime.InteropServices;
using QUADARIO.MyCall.App;

namespace QUADARIO.Tests.Start
{
    /// <summary>
    /// The program finds its images under Application.StartupPath, which Mono takes from the process's first
    /// argument (here the SDK's test host): while this lives, windows are built as if the program were started
    /// from its folder; Dispose puts the host's arguments back.
    /// </summary>
    public sealed class ProgramFolder : IDisposable
    {
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        private readonly string[] _hostArgs = Environment.GetCommandLineArgs();

        public ProgramFolder()
        {
            string[] args = (string[])_hostArgs.Clone();
            args[0] = new Uri(typeof(FrmMain).Assembly.CodeBase).LocalPath;
            mono_runtime_set_main_args(args.Length, args);
        }

        public void Dispose()
        {
            mono_runtime_set_main_args(_hostArgs.Length, _hostArgs);
        }
    }
}
