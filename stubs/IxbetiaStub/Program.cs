// Stand-in for the maker's Ixbetia web service, which can't be had here. It serves
// GetLatestVersion alone, as SOAP over basicHttpBinding at http://127.0.0.1:PORT/Ixbetia: the port
// is its first argument, else the "port" setting of its config. It reads a data file of
// "edition=version" lines (its second argument, else versions.txt beside it) at each request and
// answers "NAME:version" for an edition that the file holds, and a plain text otherwise.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace IxbetiaStub
{
    /// <summary>
    /// The one operation of contract Ixbetia.Ixbetia that SecondKey calls.
    /// </summary>
    [ServiceContract(Name = "Ixbetia", Namespace = "http://tempuri.org/")]
    public interface IVersionService
    {
        [OperationContract(Action = "http://tempuri.org/Ixbetia/GetLatestVersion", ReplyAction = "http://tempuri.org/Ixbetia/GetLatestVersionResponse")]
        string GetLatestVersion(string edition);
    }

    public class VersionService : IVersionService
    {
        public static string DataFile;

        public string GetLatestVersion(string edition)
        {
            foreach (string line in File.ReadAllLines(DataFile))
            {
                int separator = line.IndexOf('=');
                if (separator > 0 && line.Substring(0, separator) == edition)
                {
                    return GlobalStrings.NAME + ":" + line.Substring(separator + 1).Trim();
                }
            }
            return "This service knows no edition " + edition;
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["port"];
            VersionService.DataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "versions.txt");
            ServiceHost host = new ServiceHost(typeof(VersionService), new Uri("http://127.0.0.1:" + port + "/Ixbetia"));
            host.AddServiceEndpoint(typeof(IVersionService), new BasicHttpBinding(), "");
            host.Open();
            Console.WriteLine("Ixbetia stand-in listening at " + host.BaseAddresses[0]);
            // Serves until the process is stopped.
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
