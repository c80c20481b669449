using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;

namespace TP_L.Tests
{
    /// <summary>
    /// Starts the sensor stand-in (stubs/sensor_standin.py: sensors 0 and 1, LAN on
    /// TP_L_STANDIN_IP, default 127.0.0.1, and USB serial on TP_L_STANDIN_TTY, default
    /// /dev/ttyUSB0) once for the tests of the "StandIn" collection, and stops it afterwards.
    /// The serial link needs stubs/ttyshim.c preloaded; the test project builds it and preloads it.
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        public readonly IPAddress Address;
        public readonly string Tty;
        public readonly string LogFile;
        readonly Process standIn;

        public StandInFixture()
        {
            Address = IPAddress.Parse(Environment.GetEnvironmentVariable("TP_L_STANDIN_IP") ?? "127.0.0.1");
            Tty = Environment.GetEnvironmentVariable("TP_L_STANDIN_TTY") ?? "/dev/ttyUSB0";
            LogFile = Path.Combine(Path.GetTempPath(), "tp_l_standin_" + Process.GetCurrentProcess().Id + ".log");
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "sensor_standin.py")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            ProcessStartInfo info = new ProcessStartInfo("python3",
                string.Format("\"{0}\" --ip {1} --sensors 0,1 --tty {2} --log \"{3}\"",
                    Path.Combine(dir, "stubs", "sensor_standin.py"), Address, Tty.Substring("/dev/ttyUSB".Length), LogFile));
            info.UseShellExecute = false;
            info.EnvironmentVariables.Remove("LD_PRELOAD");
            standIn = Process.Start(info);
            for (int i = 0; !(File.Exists(LogFile) && File.ReadAllText(LogFile).Contains("ready")); i++)
            {
                if (i == 100 || standIn.HasExited)
                {
                    throw new InvalidOperationException("the sensor stand-in did not start; see " + LogFile);
                }
                Thread.Sleep(100);
            }
            StringClass.setStringClass(1);
        }

        /// <summary>CommandClass over LAN to the stand-in, joined as SetInterfaceForm.applyButton_Click joins them.</summary>
        public CommandClass UseLan()
        {
            LanClass lanC = LanClass.Instance;
            lanC.PortNo = 50828;
            CommandClass.Instance.SerialFlag = false;
            CommunicationInterfaceClass communicationInterfaceC = lanC;
            communicationInterfaceC.SerialFlag = false;
            communicationInterfaceC.open();
            CommandClass cc = CommandClass.Instance;
            cc.CommunicationInterfaceC = communicationInterfaceC;
            cc.SendIPAddress = Address;
            return cc;
        }

        public void Dispose()
        {
            // Its socat ends with it.
            standIn.Kill();
            standIn.WaitForExit();
        }
    }

    [CollectionDefinition("StandIn")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }
}
