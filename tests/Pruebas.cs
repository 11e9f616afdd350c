/*
 * xUnit tests that run the program and its Consulta class against local processes: an HttpListener
 * that captures the request the entry point sends, and a python3 script that serves SQL data.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Net;
using Xunit;

namespace EjecutarRecepcionEle.Tests
{
    public class Pruebas
    {
        [Fact]
        public void ProgramaPideLaRecepcionElectronica()
        {
            Uri url = new Uri(ConfigurationManager.AppSettings["urlRecepcion"]);
            HttpListener escucha = new HttpListener();
            // Listens on the configured URL's scheme, host and port, so a request to any path
            // there is caught.
            escucha.Prefixes.Add(url.GetLeftPart(UriPartial.Authority) + "/");
            escucha.Start();
            var pedido = escucha.GetContextAsync();
            // Closing the response lets the program's request finish.
            pedido.ContinueWith(t => t.Result.Response.Close());
            typeof(Consulta).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            Assert.True(pedido.IsCompletedSuccessfully);
            Assert.EndsWith("/RecepcionElectronica.aspx?from=09&aut=S", pedido.Result.Request.RawUrl);
            escucha.Stop();
            // With the listener stopped, the same run must end with exit code 1.
            typeof(Consulta).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            Assert.Equal(1, Environment.ExitCode);
        }

        [Fact]
        public void ListaCorreosXEmpresaDevuelveLasActivasONullSinServidor()
        {
            var inicio = new ProcessStartInfo("python3", "sqlserver.py wm_parametro.sql empresas.sql");
            inicio.RedirectStandardOutput = true;
            Process servidor = Process.Start(inicio);
            // Blocks until the script prints its first line, so the query is not sent before the
            // script is ready.
            servidor.StandardOutput.ReadLine();
            var lista = new Consulta().ListaCorreosXEmpresa();
            servidor.Kill();
            Assert.Equal("cod_emp1 S A, cod_emp3 N A", string.Join(", ", lista.Select(m => m.cod_emp + " " + m.automatico + " " + m.estado)));
            foreach (ModeloEmpresa modelo in lista)
            {
                foreach (var p in typeof(ModeloEmpresa).GetProperties().Where(p => p.Name != "id" && p.Name != "estado" && p.Name != "automatico"))
                {
                    // Each other property equals its name plus cod_emp's last character; for
                    // cod_emp3, property X must hold "X3".
                    Assert.Equal(p.Name + modelo.cod_emp.Last(), p.GetValue(modelo));
                }
            }
            servidor.WaitForExit();
            // Drops pooled connections, so the next call must reach the stopped server and return
            // null.
            SqlConnection.ClearAllPools();
            Assert.Null(new Consulta().ListaCorreosXEmpresa());
        }
    }
}
