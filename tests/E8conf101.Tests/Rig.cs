using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace E8conf101.Tests
{
    /// <summary>
    /// One meter stand-in on fresh pty pairs for a test: the program's end of the device link is
    /// ProgramPort, and the test asks the meter itself over a second pair (QueryPort). Windows run
    /// on one UI thread shared by all tests.
    /// </summary>
    public sealed class Rig : IDisposable
    {
        // E8T names this run's ports, so runs side by side don't share them.
        static readonly string tag = Environment.GetEnvironmentVariable("E8T") ?? "8";
        public static readonly string ProgramPort = "/dev/ttyUSB" + tag;
        public static readonly string QueryPort = "/tmp/e8t" + tag + "-q";
        public static readonly string DevicePort = "/tmp/e8t" + tag + "-dev";
        public static readonly string Root = FindRoot();

        private readonly Process[] processes;
        private readonly object query;
        private int requests;

        /// <summary>Requests the meter has taken on DevicePort, the program's link.</summary>
        public int Requests { get { return requests; } }

        public Rig()
        {
            processes = new Process[3];
            try
            {
                processes[0] = PtyPair(ProgramPort, DevicePort);
                processes[1] = PtyPair(QueryPort, QueryPort + "dev");
                processes[2] = StartMeter(DevicePort + " " + QueryPort + "dev", () => Interlocked.Increment(ref requests));
                query = Activator.CreateInstance(ModBusType, true);
                Assert.True((bool)ModBusType.GetMethod("OpenComPort").Invoke(query, new object[] { QueryPort, 9600, System.IO.Ports.Parity.None }));
                Assert.True(WaitUntil(() => ReadHolding(12291, 1) != null, 5000), "the meter stand-in does not answer");
            }
            catch (Exception)
            {
                Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            if (query != null) ModBusType.GetMethod("CloseComPort").Invoke(query, null);
            for (int i = processes.Length - 1; i >= 0; i--)      // the meter first, then its ports
            {
                Process p = processes[i];
                try { p.Kill(); p.WaitForExit(); } catch (Exception) { }
            }
            foreach (string link in new[] { ProgramPort, DevicePort, QueryPort, QueryPort + "dev" }) File.Delete(link);
        }

        public static readonly Type ModBusType = typeof(BasicFormE8conf101).Assembly.GetType("E8conf101.ClassModBusRTU");

        /// <summary>Asks the meter at the service address 254 over QueryPort; null when it does not answer.</summary>
        public byte[] Ask(byte func, ushort addr, int data)
        {
            ModBusType.GetMethod("PrepareSend").Invoke(query, new object[] { (byte)254, func, addr, data });
            ModBusType.GetProperty("Cntr_rx").SetValue(query, 0);
            ModBusType.GetMethod("SendTx").Invoke(query, null);
            for (int i = 0; i < 20; i++)
            {
                Thread.Sleep(25);
                object[] args = { new byte[0], 0, false };
                if ((bool)ModBusType.GetMethod("GetReceivedData").Invoke(query, args))
                    return (byte[])args[0];
            }
            return null;
        }

        /// <summary>Holding registers from addr, or null.</summary>
        public ushort[] ReadHolding(ushort addr, int count)
        {
            byte[] r = Ask(3, addr, count);
            if (r == null || r[1] != 3) return null;
            ushort[] v = new ushort[count];
            for (int i = 0; i < count; i++) v[i] = (ushort)(r[3 + 2 * i] * 256 + r[4 + 2 * i]);
            return v;
        }

        public void WriteHolding(ushort addr, int value)
        {
            Assert.NotNull(Ask(6, addr, value));
        }

        /// <summary>A meter stand-in on ports; onRequest runs for each request its log shows on the first one.</summary>
        public static Process StartMeter(string ports, Action onRequest)
        {
            Process p = Process.Start(new ProcessStartInfo("mono", Path.Combine(Root, "stubs/meter/bin/Release/net48/Meter.exe") + " " + ports)
                { UseShellExecute = false, RedirectStandardOutput = true });
            p.OutputDataReceived += (sender, e) => { if (e.Data != null && e.Data.StartsWith("port 1: ")) onRequest(); };
            p.BeginOutputReadLine();
            return p;
        }

        /// <summary>A socat pty pair linked at a and b, once both links stand.</summary>
        public static Process PtyPair(string a, string b)
        {
            // A socat killed by an earlier run leaves its links behind: remove them, so the wait below sees the new ones.
            File.Delete(a);
            File.Delete(b);
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + a + " pty,raw,echo=0,link=" + b) { UseShellExecute = false });
            WaitUntil(() => File.Exists(a) && File.Exists(b), 5000);
            return socat;
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        // ---------------- the UI thread ----------------

        private static readonly Control marshal = StartUi();

        private static Control StartUi()
        {
            Control c = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread t = new Thread(() =>
            {
                c = new Control();
                IntPtr h = c.Handle;
                ready.Set();
                // A handler that throws must fail its own test, not end the loop all later tests use.
                Application.ThreadException += (sender, e) => Console.WriteLine(e.Exception);
                while (true)
                {
                    try { Application.Run(); }
                    catch (Exception e) { Console.WriteLine(e); }
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
            return c;
        }

        public static T OnUi<T>(Func<T> f)
        {
            return (T)marshal.Invoke(f);
        }

        public static void OnUi(Action a)
        {
            marshal.Invoke(a);
        }

        /// <summary>Polls cond on the UI thread until it holds or ms pass.</summary>
        public static bool WaitUntil(Func<bool> cond, int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                if (OnUi(cond)) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>The main window as Program.Main makes it, shown.</summary>
        public static BasicFormE8conf101 OpenMain(params string[] args)
        {
            return OnUi(() =>
            {
                BasicFormE8conf101 f = new BasicFormE8conf101(args);
                f.Show();
                return f;
            });
        }

        /// <summary>
        /// Clicks a window's button and returns the window it opened, once activated as a user sees it: closed
        /// before Mono took in its activation, the opener never lost activation in Mono's eyes and gets no
        /// Activated to come back.
        /// </summary>
        public static Form ClickOpens(Form opener, string button)
        {
            bool activated = false;
            Form opened = OnUi(() =>
            {
                Form[] before = Application.OpenForms.Cast<Form>().ToArray();
                Control<Button>(opener, button).PerformClick();
                Form f = Application.OpenForms.Cast<Form>().Single(x => !before.Contains(x));
                f.Activated += (sender, e) => activated = true;
                return f;
            });
            Assert.True(WaitUntil(() => activated, 5000), button + ": the window is not activated");
            return opened;
        }

        public static object Get(object o, string name)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo f = o.GetType().GetField(name, all);
            return f != null ? f.GetValue(o) : o.GetType().GetProperty(name, all).GetValue(o);
        }

        public static T Control<T>(object form, string name)
        {
            return (T)Get(form, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args);
        }
    }
}
