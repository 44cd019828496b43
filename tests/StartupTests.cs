/*
 * Calls the program's private static start-up checks by reflection, both to prepare the machine
 * once for other tests and to test the checks themselves. Run caches success in _done, so the
 * folder set-up happens on the first call that passes. The driver test removes a registry value,
 * expects the check to fail with one message, then puts the value back.
 */
using System.Reflection;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>Main's own start-up checks, run as the start command sets them up.</summary>
    public static class Startup
    {
        static bool _done;

        public static bool Check(string name)
        {
            MethodInfo check = typeof(EasyPrint_Common).Assembly.GetType("Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Program")
                .GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static);
            // Each check takes no arguments and returns bool; a name that matches no non-public
            // static method makes GetMethod return null and Invoke throw.
            return (bool)check.Invoke(null, null);
        }

        /// <summary>ChkModule also sets the spool folder, ChkUserDir makes the user folders.</summary>
        public static void Run()
        {
            if (!_done)
            {
                // && skips ChkUserDir when ChkModule fails, and _done then stays false, so the
                // next call tries both again.
                _done = Check("ChkModule") && Check("ChkUserDir");
            }
        }
    }

    public class StartupTests
    {
        [Fact]
        public void ChecksPassOnThisMachine()
        {
            Assert.True(Startup.Check("ChkModule"));
            Assert.True(Startup.Check("ChkUserDir"));
            Assert.True(Startup.Check("ChkEPDDriver"));
        }

        [Fact]
        public void DriverCheckFailsWithoutTheDriverValue()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\EMFWriter", true))
            {
                object value = key.GetValue(EasyPrint_Common.REGKEY_SPOOLFOLDER);
                key.DeleteValue(EasyPrint_Common.REGKEY_SPOOLFOLDER);
                try
                {
                    using (MessageBoxes.Answer())
                    {
                        Assert.False(Startup.Check("ChkEPDDriver"));
                    }
                    Assert.Equal(new[] { EasyPrint_Common.MBOX_INVALIDREGISTORY }, MessageBoxes.Texts);
                }
                finally
                {
                    // Restored in finally, so a failed assertion does not leave the machine
                    // without the value.
                    key.SetValue(EasyPrint_Common.REGKEY_SPOOLFOLDER, value);
                }
            }
        }
    }
}
