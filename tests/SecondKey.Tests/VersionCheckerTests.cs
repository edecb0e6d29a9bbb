/*
 * Starts a local helper process that serves a data file for each test, and checks what
 * VersionChecker.CheckForUpdate returns for different data files and for a stopped service. The
 * constructor waits for the process's first output line. Dispose, which xUnit calls after each
 * test, stops the process and deletes the file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

namespace SecondKey.Tests
{
    /// <summary>
    /// Each test starts the Ixbetia stand-in on the port of the program's App.config, with a data
    /// file of its own.
    /// </summary>
    public class VersionCheckerTests : IDisposable
    {
        readonly string data = Path.GetTempFileName();
        readonly Process stub;

        public VersionCheckerTests()
        {
            // The process runs under mono with 8731 and the quoted data path as arguments, from
            // the test's base directory so that the relative exe name resolves.
            ProcessStartInfo start = new ProcessStartInfo("mono", "IxbetiaStub.exe 8731 \"" + data + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            stub = Process.Start(start);
            // It prints a line once it listens.
            stub.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            // The second test has already killed the process, so Kill is called only while it is
            // still running.
            if (!stub.HasExited)
            {
                stub.Kill();
            }
            stub.WaitForExit();
            File.Delete(data);
        }

        [Fact]
        public void TheServiceTellsTheProgramsVersionAnotherVersionAndAnUnknownEditionApart()
        {
            string version = typeof(Basic).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
            // Each data line is an edition name, "=" and a version; these three files lead to
            // three different results.
            File.WriteAllText(data, "SecondKey Free Edition=" + version + "\n");
            Assert.Equal(GlobalStrings.UPDATED, new VersionChecker().CheckForUpdate(version));
            File.WriteAllText(data, "SecondKey Pro Edition=" + version + "\nSecondKey Free Edition=9.9.9\n");
            Assert.Equal(GlobalStrings.UP_TO_DATE, new VersionChecker().CheckForUpdate(version));
            File.WriteAllText(data, "SecondKey Pro Edition=9.9.9\n");
            Assert.Equal("This service knows no edition SecondKey Free Edition", new VersionChecker().CheckForUpdate(version));
        }

        [Fact]
        public void WithTheServiceStoppedTheRefusedConnectionIsTold()
        {
            stub.Kill();
            stub.WaitForExit();
            Assert.Contains("Connection refused", new VersionChecker().CheckForUpdate("1.0.0"));
        }
    }
}
