using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace SecureFolder.Tests
{
    /// <summary>One of the Python stand-in servers of stubs/, run for the length of a test.</summary>
    internal sealed class StandIn : IDisposable
    {
        private readonly Process process;

        internal StandIn(string script, int port, string file)
        {
            process = Process.Start(new ProcessStartInfo("python3", Path.Combine(Environment.GetEnvironmentVariable("SECUREFOLDER_STUBS"), script) + " " + port + " \"" + file + "\"") { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("localhost", port))
                    {
                        return;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(50);
                }
            }
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
