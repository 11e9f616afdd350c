/*
 * Sends one request to the URL in the urlRecepcion setting and discards the response.
 */
using System.Configuration;
using System.Net;

namespace EjecutarRecepcionEle
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            try
            {
                WebRequest request = WebRequest.Create(ConfigurationManager.AppSettings["urlRecepcion"]);
                request.GetResponse();
            }
            catch (System.Exception e)
            {
                System.Console.Error.WriteLine(e.Message);
                // Any failure prints its message and sets exit code 1; otherwise the code stays 0.
                System.Environment.ExitCode = 1;
            }
        }
    }
}
