// Setup step standing in for what a Windows machine with the program installed holds in its
// registry (under Mono the registry is a folder of files, ~/.mono/registry): the .NET Framework 3.5
// entry the program checks at start (HKLM\SOFTWARE\Microsoft\NET Framework Setup\NDP\v3.5) and
// the registrations of the caller-ID controls, whose stand-ins ship in stubs/ (the ProgIDs of the
// Sunpo multi-CID, KT PC-biz and LGU+ OpenAPI controls, each with a CLSID) and the in-process
// server of the KFTC terminal's control, whose registration the payment code checks before the
// terminal's connection test.
// Run once before the program: mono stubs/RegistrySeed/bin/Debug/RegistrySeed.exe
using System;
using Microsoft.Win32;

namespace RegistrySeed
{
    public static class Program
    {
        private static readonly string[][] Controls =
        {
            new[] { "MULTICID.MulticidCtrl.1", "{7E7A2B8C-5D1E-4C55-9B43-2F0A6C1D9E01}" },
            new[] { "KTPCBIZ.KTPCBizXCtrl.1", "{7E7A2B8C-5D1E-4C55-9B43-2F0A6C1D9E02}" },
            new[] { "LGUBASEOPENAPI.LGUBaseOpenApiCtrl.1", "{7E7A2B8C-5D1E-4C55-9B43-2F0A6C1D9E03}" },
        };

        public static int Main(string[] args)
        {
            using (RegistryKey ndp = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v3.5"))
            {
                ndp.SetValue("Version", "3.5.30729.4926");
                ndp.SetValue("Install", 1);
                ndp.SetValue("SP", 1);
            }
            using (RegistryKey ndp = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
            {
                ndp.SetValue("Version", "4.8.04084");
                ndp.SetValue("Install", 1);
            }
            foreach (string[] control in Controls)
            {
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(control[0] + @"\CLSID"))
                {
                    key.SetValue("", control[1]);
                }
            }
            // the KFTC control (CLSID of the 006 wrapper) and the file it is registered from
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(@"CLSID\{4396f089-e08b-4f79-8f11-58480c180fa9}\InprocServer32"))
            {
                key.SetValue("", "KFTC_AsyncforPOS.ocx");
            }
            Console.WriteLine("registry seeded");
            return 0;
        }
    }
}
