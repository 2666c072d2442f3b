// Stand-in for the blood centre's web service (see SoapServer.cs): serves ExportService.asmx and
// HisService.asmx on 127.0.0.1 until it is stopped.
//   mono BloodCentre.exe [port [data file]]   (port 8090 and BloodCentre.json beside the program by default)
using System;
using System.IO;
using System.Threading;

namespace BloodCentre
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BloodCentre.json");
            using (new SoapServer(port, Data.Load(file), Console.Out))
            {
                Console.WriteLine("血站服务（替身）：http://127.0.0.1:{0}/ExportService.asmx, http://127.0.0.1:{0}/HisService.asmx", port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
