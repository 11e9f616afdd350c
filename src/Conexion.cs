/*
 * Opens a SQL Server connection from the connection string named CorreoPwm and returns it already
 * open.
 */
using System.Configuration;
using System.Data.SqlClient;

namespace EjecutarRecepcionEle
{
    public  class Conexion
    {
        public SqlConnection generarConexion()
        {
            try
            {
                SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["CorreoPwm"].ConnectionString);
                cn.Open();
                return cn;
            }
            catch (System.IO.IOException)
            {
                // An IOException while opening yields null; other exceptions reach the caller.
                return null;
            }
        }
    }
}
