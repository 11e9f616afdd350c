/*
 * Holds one row of wm_parametro as read by Consulta, with every column kept as text, including
 * values that look numeric such as puerto.
 */
namespace EjecutarRecepcionEle
{
    public class ModeloEmpresa
    {
        /// <summary>
        /// Consulta never sets id, so it stays null on objects built there.
        /// </summary>
        public string id { set; get;}
        public string cod_emp { set; get; }
        public string nom_emp { set; get; }
        public string email { set; get; }
        public string contrasena { set; get; }
        public string puerto { set; get; }
        public string smtp { set; get; }
        public string pathRepositorio { set; get; }
        public string pathRecibido { set; get; }
        public string pathProcesado { set; get; }
        public string estado { set; get; }
        public string link { set; get; }
        public string pathGeneral { set; get; }
        public string pathZip { set; get; }
        public string nroIdentificacion { set; get; }
        public string automatico { set; get; }
    }
}
