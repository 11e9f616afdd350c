/*
 * Loads every wm_parametro row whose estado is 'A' into a list with one ModeloEmpresa per row,
 * copying each column as a string. The connection comes from Conexion and is disposed when the
 * using block ends, after the list is built and returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;


namespace EjecutarRecepcionEle
{
    public class Consulta
    {
        private Conexion conexion = new Conexion();
        /// <summary>
        /// After ListaCorreosXEmpresa returns, this still refers to the connection that the using
        /// block disposed.
        /// </summary>
        public SqlConnection cn;

        public List<ModeloEmpresa> ListaCorreosXEmpresa()
        {
            try
            {
                using (cn = conexion.generarConexion())
                {
                    List<ModeloEmpresa> lst = new List<ModeloEmpresa>();
                    SqlCommand cmd = new SqlCommand("SELECT* FROM wm_parametro WHERE estado= 'A'", cn);
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        ModeloEmpresa modelo = new ModeloEmpresa();
                        // Convert.ToString turns a DBNull column into an empty string, so NULL
                        // database values arrive as "" rather than null.
                        modelo.cod_emp = Convert.ToString(dr["cod_emp"]);
                        modelo.nom_emp = Convert.ToString(dr["nom_emp"]);
                        modelo.email = Convert.ToString(dr["email"]);
                        modelo.contrasena = Convert.ToString(dr["contrasena"]);
                        modelo.puerto = Convert.ToString(dr["puerto"]);
                        modelo.smtp = Convert.ToString(dr["smtp"]);
                        modelo.pathProcesado = Convert.ToString(dr["pathProcesado"]);
                        modelo.pathRecibido = Convert.ToString(dr["pathRecibido"]);
                        modelo.pathRepositorio = Convert.ToString(dr["pathRepositorio"]);
                        modelo.estado = Convert.ToString(dr["estado"]);
                        modelo.link = Convert.ToString(dr["link"]);
                        modelo.pathGeneral = Convert.ToString(dr["pathGeneral"]);
                        modelo.pathZip = Convert.ToString(dr["pathZip"]);
                        modelo.nroIdentificacion = Convert.ToString(dr["nroIdentificacion"]);
                        modelo.automatico= Convert.ToString(dr["automatico"]);
                        lst.Add(modelo);
                    }
                    return lst;
                }
            }
            catch (Exception)
            {
                // Any failure returns null instead of a list, including a null connection from
                // Conexion or a missing column. A table with no active rows yields an empty list.
                return null;
            }
        }
    }
}
