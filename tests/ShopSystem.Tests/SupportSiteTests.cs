/*
 * Starts a Python server script on a free loopback port with a temporary log file, then checks
 * that kk.GetWebUrl, called with an action, a text and that server's URL, returns "OK" and that
 * the log records both values. The server is killed and the log deleted whatever the outcome.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Velrorix.Common;
using Xunit;

namespace ShopSystem.Tests
{
    public class SupportSiteTests
    {
        [Fact]
        public void CrashReportReachesTheSupportStandInAndItsAnswerComesBack()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs/support/support_server.py"))) dir = Path.GetDirectoryName(dir);
            string log = Path.GetTempFileName();
            // Binding port 0 lets the system pick a free port; stopping the listener leaves it for
            // the script.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            ProcessStartInfo start = new ProcessStartInfo("python3", "stubs/support/support_server.py " + port + " " + log);
            start.WorkingDirectory = dir;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process server = Process.Start(start))
            {
                try
                {
                    // Blocks until the script writes its first output line, so the request is not
                    // sent before that output appears.
                    server.StandardOutput.ReadLine();
                    string answer = kk.GetWebUrl("Error", "at ShopSystem.MainForm..ctor ()", "http://127.0.0.1:" + port + "/SoftHelp/Error.aspx");
                    Assert.Equal("OK", answer);
                    string logged = File.ReadAllText(log);
                    Assert.Contains("Action=Error", logged);
                    Assert.Contains("StringName=at ShopSystem.MainForm..ctor ()", logged);
                }
                finally
                {
                    server.Kill();
                    File.Delete(log);
                }
            }
        }
    }
}
