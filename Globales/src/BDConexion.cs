using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows;

namespace Globales
{
    /// <summary>
    /// Holds a single SqlConnection. Each query method replaces it with a new one built from
    /// Cadenaconexion, so only one connection is tracked at a time.
    /// </summary>
    public class BDConexion
    {
        public string Cadenaconexion { get; set; }

        //Nombre del servidor
        public string Servidor { get; set; }
        //Usuario del servidor
        public string Usuario { get; set; }
        //Password
        public string Contraseña { get; set; }
        //Nombre de la base de datos
        public string BaseDatos { get; set; }

        private SqlConnection Cnn = new SqlConnection();

        public BDConexion() { }

        //**************************************************************************    
        //         C o n e c t a r   -   D e s c o n e c t a r
        //**************************************************************************
        
        /// <summary>
        /// Desconectar SQL y liberar la Conexión 
        /// </summary>
        public void CerrarConexion()
        {
            // Leaves Cnn null. Every query method creates its own connection, so the object stays
            // usable after this.
            if (Cnn != null)
            {
                Cnn.Close();
                Cnn.Dispose();
                Cnn = null;
            }

        }
        /// <summary>
        /// Método utilzado para rellenar una conexión de tipo SqlConecction
        /// </summary>
        public void SetCadenaConexion(string servidor, string usuario, string password, string baseDatos)
        {
            //Rellenar base de datos, servidor, usuario y contraseña para luego utilizar para rellenar cadena de conexión
            BaseDatos = baseDatos; Servidor = servidor; Usuario = usuario; Contraseña = password;
            // Every query method reads Cadenaconexion, so it must be set here or directly before
            // the first query.
            Cadenaconexion = "Data Source=" + Servidor + ";Initial Catalog=" + BaseDatos + ";Persist Security Info=True;User ID=" + Usuario + ";Password=" + Contraseña;
        }


        //**************************************************************************    
        //                 TornaDataReaderConsulta
        //**************************************************************************
        /// <summary>
        /// Ejecuta un sql y te devuelve un DataReader
        /// </summary>
        public SqlDataReader TornaDataReaderConsulta(String Sql)
        {
            SqlDataReader dr;

            try
            {
            // This connection stays open after return because the returned reader needs it.
            Cnn= new SqlConnection();
            Cnn.ConnectionString = Cadenaconexion;
            Cnn.Open();
            SqlCommand cmdSql = new SqlCommand(Sql, Cnn);
                dr = cmdSql.ExecuteReader();
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            catch(Exception ex)
            {
                throw ex;

            }
            return dr;
        }

        /// <summary>
        /// Fills the DataSet with every result set of Sql. Fill opens the closed connection itself
        /// and closes it when done; close only decides whether Cnn is kept or set to null.
        /// </summary>
        public DataSet TornaDataSetConsulta(String Sql, bool close = true)
        {
            DataSet resultat = new DataSet();
            try
            {
                //Si existia cierra la conexión y trata de abrir otra
                if (Cnn != null)
                    Cnn.Close();
                Cnn = new SqlConnection();
                Cnn.ConnectionString = Cadenaconexion;
                
                SqlDataAdapter dadapter = new SqlDataAdapter(Sql, Cnn);
                dadapter.Fill(resultat);
                dadapter = null;
                //Si la variable viene a false no cierra la conexion
                if (close)
                {
                    Cnn.Close();
                    Cnn = null;
                }
            }
            catch (SqlException ex)
            {
                // A SqlException is shown and then rethrown to the caller.
                MessageBox.Show("No se puede conectar con el servidor", ex.Message);
                throw;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // On a successful run with close set, Cnn is already null here. This only acts
                // when the try ended early.
                if (close && Cnn != null)
                {
                    Cnn.Close();
                    Cnn.Dispose();
                }
            }
            return resultat;
        }


        /// <returns>Número de registros afectados</returns>
        public int EjecutarSql(string sql)
        {
            // Any previous connection is closed first, including one left open by
            // TornaDataReaderConsulta, so a reader still using it stops working.
            if (Cnn != null)
                Cnn.Close();

            Cnn = new SqlConnection(Cadenaconexion);
            SqlCommand command = Cnn.CreateCommand();
            command.CommandText = sql;

            Cnn.Open();
            // ExecuteNonQuery gives the rows affected by INSERT, UPDATE and DELETE, and -1 for
            // other statements.
            int rows = command.ExecuteNonQuery();

            command.Dispose();
            command = null;

            Cnn.Close();
            Cnn = null;

            return rows;
        }
    }
}
