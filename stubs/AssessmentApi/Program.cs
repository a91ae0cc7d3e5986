// Stand-in for the assessment web API (see AssessmentApiServer.cs): starts the server and keeps it
// running until the process is stopped.
using System;
using System.Threading;

namespace AssessmentApi
{
    public static class Program
    {
        /// <summary>
        /// The first argument is the address to listen on, by default http://127.0.0.1:5080/, the
        /// address that the WebApiUri setting names.
        /// </summary>
        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";
            new AssessmentApiServer(address);
            Console.WriteLine("Assessment API stand-in listening on " + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
