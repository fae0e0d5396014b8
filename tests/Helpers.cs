/*
 * Shared plumbing for the form tests. Headset runs a helper program that links a port under /dev
 * and feeds readings through its standard input. Helpers reads private fields and calls private
 * handlers by reflection, runs the Windows Forms message loop, and uses libc calls to send
 * signals, read links and redirect standard output. A typical test starts a Headset, opens a form,
 * calls a handler with Click, then calls Pump until Get shows the expected value.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace EEGApps.Tests
{
    /// <summary>The headset stand-in of stubs/, linked at a port that the port list shows.</summary>
    sealed class Headset : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        readonly Process process;

        public Headset(int poorSignal, int attention, int meditation)
        {
            // The headset program is taken from the test binaries folder and receives the port and
            // the first poor-signal, attention and meditation values as arguments.
            var start = new ProcessStartInfo(Path.Combine(Helpers.BinFolder, "headset"), string.Join(" ", Port, poorSignal, attention, meditation))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            process = Process.Start(start);
            process.StandardOutput.ReadLine(); // "headset on PORT": the link is there
        }

        public void Send(int poorSignal, int attention, int meditation)
        {
            // One line carries the three readings; Flush sends it at once rather than leaving it
            // in the pipe buffer.
            process.StandardInput.WriteLine(poorSignal + " " + attention + " " + meditation);
            process.StandardInput.Flush();
        }

        public void Dispose()
        {
            Helpers.kill(process.Id, 15); // SIGTERM: it removes its link
            // Waiting for exit means the link is gone before the next test lists ports.
            process.WaitForExit();
        }
    }

    static class Helpers
    {
        /// <summary>
        /// The folder that holds the built launcher, where the headset program and the started
        /// programs are looked for.
        /// </summary>
        public static readonly string BinFolder = Path.GetDirectoryName(typeof(AppsLauncher.FormLauncher).Assembly.Location);

        [DllImport("libc")]
        public static extern int kill(int pid, int signal);
        [DllImport("libc")]
        static extern int dup(int fd);
        [DllImport("libc")]
        static extern int dup2(int fd, int fd2);
        [DllImport("libc")]
        static extern int close(int fd);
        [DllImport("libc")]
        static extern long readlink(string path, byte[] target, long size);

        public static T Get<T>(object target, string field)
        {
            // A misspelt field name makes GetField return null, and the call then throws.
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>Calls a private event handler as its control would.</summary>
        public static void Click(object form, string handler)
        {
            MethodInfo method = form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            // Handlers take (sender, args): a MouseEventArgs handler gets one left click at 0, 0,
            // and any other handler gets EventArgs.Empty.
            object args = method.GetParameters()[1].ParameterType == typeof(MouseEventArgs)
                ? new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) : EventArgs.Empty;
            method.Invoke(form, new[] { form, args });
        }

        /// <summary>Runs the message loop (timers, repaints) until the condition holds or time is up.</summary>
        public static bool Pump(Func<bool> until, int milliseconds = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < milliseconds)
            {
                // DoEvents lets timer ticks and repaints run on this thread, and the 5 ms sleep
                // stops the loop from spinning; the condition is tested once more after the
                // deadline.
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return until();
        }

        public static string Readlink(string path)
        {
            var target = new byte[256];
            // readlink returns the byte count with no trailing zero, or -1 on error, which gives
            // null; targets longer than 256 bytes come back cut short.
            long length = readlink(path, target, target.Length);
            return length < 0 ? null : System.Text.Encoding.UTF8.GetString(target, 0, (int)length);
        }

        public static Color Pixel(Image image)
        {
            return ((Bitmap)image).GetPixel(0, 0);
        }

        /// <summary>The colour of the signal icon that a form shows.</summary>
        public static Color SignalIcon(Form form)
        {
            return Pixel(Get<PictureBox>(form, "pictureBoxConnection").Image);
        }

        /// <summary>Sends what this process and the programs it starts write to standard output into a file.</summary>
        public static string CaptureOutput(Action action)
        {
            string file = Path.GetTempFileName();
            // Flushing first keeps text that was already buffered out of the file.
            Console.Out.Flush();
            int saved = dup(1);
            using (var stream = new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
            {
                // Once dup keeps the old descriptor 1, dup2 points descriptor 1 at the file, so
                // this process and any program started during the action inherit it as standard
                // output.
                dup2((int)stream.SafeFileHandle.DangerousGetHandle(), 1);
                action();
            }
            // Disposing the stream closes only its own descriptor; descriptor 1 holds the file
            // until it is restored here, and children keep writing to it afterwards, so callers
            // poll the returned file.
            dup2(saved, 1);
            close(saved);
            return file;
        }
    }
}
