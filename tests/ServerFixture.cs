/*
 * Runs the server as a separate mono process on a free loopback port with its own temporary data
 * directory, and waits until that port accepts connections. It then writes Config.ini with that
 * address and login into the test binaries' directory and asserts a login. Dispose stops the
 * process and deletes its data. Test parallelization is turned off for the assembly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BaseClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OrderTests
{
    /// <summary>
    /// Starts the server stand-in on a free port with a fresh database, points Config.ini at it
    /// and signs the schema's user in, as the program's start does.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        private readonly Process Server;
        public readonly string Data = Path.Combine(Path.GetTempPath(), "ordertests-" + Guid.NewGuid().ToString("N"));

        public ServerFixture()
        {
            // Binding to port 0 lets the OS choose a free port, which is stopped again so the
            // server can bind it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Server = Process.Start(new ProcessStartInfo("mono", "OrderServer.exe " + port + " \"" + Data + "\"")
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Reading the redirected output keeps the server from blocking on a full pipe.
            Server.BeginOutputReadLine();
            // Polls every 100 ms and rethrows on the 102nd refused connection, after about ten
            // seconds.
            for (int i = 0; ; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    if (i > 100) throw;
                    Thread.Sleep(100);
                }
            }
            File.WriteAllText(Path.Combine(dir, "Config.ini"), "[Syspara]\r\nC13=127.0.0.1:" + port + "\r\nBaseService=127.0.0.1:" + port
                + "\r\n[Login]\r\nUserno=admin\r\nPassword=admin\r\nModuleName=订单管理\r\n");
            Assert.True(BaseOp.Login("admin", "admin"));
        }

        public void Dispose()
        {
            // WaitForExit before the delete, so the process no longer holds files in Data.
            Server.Kill();
            Server.WaitForExit();
            Directory.Delete(Data, true);
        }
    }

    /// <summary>
    /// Test classes in the "Server" collection share this single fixture instance.
    /// </summary>
    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
