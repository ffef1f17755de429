namespace QUADARIO.MyCall.App.Utils
{
    /// <summary>
    /// Runs the setup programs of the virtual serial port drivers shipped beside the program.
    /// </summary>
    public static class ShellUtils
    {
        /// <summary>com0com's silent setup; see CommonUtil.runSeupCom0Com.</summary>
        public static int runSeupCom0Com()
        {
            return CommonUtil.runSeupCom0Com();
        }

        /// <summary>
        /// The FabulaTech virtual serial port control's setup (FabulaTech*.exe beside the program or
        /// in its FabulaTech folder), run silently and elevated. Its exit code; -100 setup missing,
        /// -2 it could not run.
        /// </summary>
        public static int runSeupFabulaTechVertualSerialPortControl()
        {
            return CommonUtil.runSilentSetup("FabulaTech", "FabulaTech*.exe", -100);
        }
    }
}
