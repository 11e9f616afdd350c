using System.Net;

namespace EjecutarRecepcionEle
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            try
            {
                WebRequest request = WebRequest.Create("https://reception.example/ClientesCO730WMD/WebForms/RecepcionElectronica.aspx?from=09&aut=S");
                WebResponse response = request.GetResponse(); 
            }
            catch (System.Exception e)
            {
            }
        }
    }
}
