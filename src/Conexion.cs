using System.Data.SqlClient;

namespace EjecutarRecepcionEle
{
    public  class Conexion
    {
        public SqlConnection genearConexion()
        {
            try
            {
                SqlConnection cn = new SqlConnection("Data Source=192.168.1.11\\SQLBKP2017;Initial Catalog=CorreoPwm_Test;User ID=sa;Password=<password>");
                cn.Open();
                return cn;
            }
            catch (System.IO.IOException e)
            {
                return null;
            }
        }
    }
}
