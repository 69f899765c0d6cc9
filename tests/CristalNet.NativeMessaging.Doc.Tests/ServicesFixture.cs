/*
 * Starts the services' program as a child process shared by one test class and stops it on
 * disposal. The tests read Dossier, Journal and Adresse to place files, read audit lines and build
 * service URLs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace CristalNet.NativeMessaging.Doc.Tests
{
    // Starts the services' replacement (stubs/Services) on a free port, serving a folder of its own
    // and writing a journal of its own.
    public sealed class ServicesFixture : IDisposable
    {
        private readonly Process _services;

        public string Dossier { get; } = Path.Combine(Path.GetTempPath(), "services-" + Guid.NewGuid());
        public string Journal => Path.Combine(Dossier, "journal.txt");
        public string Adresse { get; }

        public ServicesFixture()
        {
            Directory.CreateDirectory(Dossier);
            // Port 0 asks the system for a free loopback port, which is read and then released so
            // the child can bind it.
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int port = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            Adresse = $"http://127.0.0.1:{port}/";

            // Arguments: the port, the folder to serve and the journal path.
            _services = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Services.exe")}\" {port} \"{Dossier}\" \"{Journal}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // The first output line means the services are listening; construction blocks until it
            // arrives.
            _services.StandardOutput.ReadLine();
            // The rest of the output is drained in the background and never awaited, so the child
            // cannot block on a full pipe.
            _services.StandardOutput.BaseStream.CopyToAsync(Stream.Null);
        }

        public void Dispose()
        {
            // Kill ends the child; Dispose then releases the process handle.
            _services.Kill();
            _services.Dispose();
        }
    }
}
