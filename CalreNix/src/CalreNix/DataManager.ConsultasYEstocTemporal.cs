/*
 * Runs SQL against SQL Server and builds the lot-level stock queries. Most helpers use the
 * connection string in Variables.CadenaConexioClasica and return a DataSet, a DataTable or an open
 * SqlDataReader, letting exceptions reach the caller. Two methods instead catch errors and report
 * them in an ObjGlobal (Estado, Mensaje, serialized payload). GetSqlEstocTemporalConsultarOValidar
 * only builds the stock SQL: it adds consolidated movements to one user's temporary movements and
 * totals them per centre, article, warehouse and lot. The GetDataset… and GetLineaConsultaLote…
 * overloads run that SQL. CreaVistasEstocTemporal creates two per-user views over the same
 * movement sources, and the two escape helpers let user values sit inside its SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Data.SqlTypes;
using System.Text.Json;
using Globales;
using BelteFen;
using Mapster;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Torna un dataset del resultat de la consulta especificada en el sql, a la base de dades indicada
        /// </summary>
        /// <param name="sql">consulta sql</param>
        /// <param name="baseDatos"> base de dades en la que s'executa la consulta</param>
        /// <returns>objecte amb el dataset serialitzat amb el resultat de la consulta</returns>
        
        public ObjGlobal TornaDataSetConsultaDatosConexion(string sql, string baseDatos,string servidor, string usuario,string contraseña)
        {
            // creem el DataSet que retornarem
            DataSet dsResultat = new DataSet();
            // The caller reads Estado to tell success from failure. On success the DataSet is
            // serialized inside the result; on failure Mensaje and the recorded exception explain
            // why.
            ObjGlobal result = new ObjGlobal();
            try
            {
                // obrim la connexió amb el servidor SQL
                SqlConnection connexio = new SqlConnection();
                // The connection string is made by joining the given server, catalog, user and
                // password, so it uses SQL Server authentication (User ID/Password) instead of the
                // shared CadenaConexioClasica.
                connexio.ConnectionString = "Data Source=" + servidor + ";Initial Catalog=" + baseDatos + ";Persist Security Info=True;User ID=" + usuario + ";Password=" + contraseña;

                // executem la consulta, i recollim el resultat a un dataset 
                SqlCommand cmComanda = new SqlCommand(sql);
                // CommandTimeout is in seconds, so 3600 lets a query run up to one hour before
                // ADO.NET cancels it; the default is 30 seconds.
                cmComanda.CommandTimeout = 3600;
                // habilitem que la comanda sqlServer sigui de tipus text
                cmComanda.CommandType = CommandType.Text;
                cmComanda.Connection = connexio;
                // No explicit Open is needed: SqlDataAdapter.Fill opens a closed connection itself
                // and closes it again when done. Each result set the query returns becomes a table
                // in dsResultat (Table, Table1, ...).
                SqlDataAdapter da = new SqlDataAdapter(cmComanda);
                da.Fill(dsResultat);

                // tanquem la connexió amb el servidor SQL
                connexio.Close();
                connexio = null;

                // Estado is set before serializing. If Serializa throws, the catch below sets it
                // back to false.
                result.Estado = true;
                result.Serializa(dsResultat);

            }
            catch (Exception e)
            {
                result.Estado= false;
                result.Mensaje = "Error en TornaDataSetConsultaDatosConexion: " + e.Message;
                // The inner exception's message, when there is one, is appended after a carriage
                // return so the driver's detail is kept next to the outer message.
                result.Mensaje += e.InnerException != null ?"\r" + e.InnerException.Message:string.Empty;
                result.AddException(e);
                return result;
            }
            
            return result;
        }

        /// <summary>
        /// Works out the next free person code with the XX prefix and returns it serialized as a
        /// string in the ObjGlobal.
        /// </summary>
        public ObjGlobal PERSONA_GET_NUMERO_LIBRE_POTENCIAL_XX()
        {
            ObjGlobal result = new ObjGlobal();
            result.Estado = true;
            try
            {
                // The ORDER BY is on the string column, so the highest code is chosen by text
                // order. That equals numeric order only while every XX code has the same length.
                var lista = db.ExecuteStoreQuery<string>("SELECT TOP 1 Codigo FROM Personas WHERE Codigo LIKE 'XX%' ORDER BY Codigo DESC").ToList();
                string maxUltimosDigitosDisponible = lista.FirstOrDefault();
                // With no XX code in Personas yet, numbering starts at XX00001.
                if (maxUltimosDigitosDisponible.IsNullOrEmptyOrWhiteSpace())
                {
                    maxUltimosDigitosDisponible = "XX00001";
                }
                else
                {
                    // The last five characters are read as a number, incremented and left-padded
                    // with zeros to five digits. For example, XX00042 gives 42, then 43, then
                    // "00043", so the result is XX00043.
                    maxUltimosDigitosDisponible = "XX" + Funciones.GetFilledStringByLeft((maxUltimosDigitosDisponible.Right(5).ToLong() + 1).ToString(), 5, '0');
                }
                result.Serializa(maxUltimosDigitosDisponible);
            }
            catch (Exception e)
            {
                // Same error pattern as TornaDataSetConsultaDatosConexion, without a method
                // prefix. The inner message is appended only when it is not null.
                result.Estado = false;
                result.Mensaje = e.Message;
                result.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                result.AddException(e);
            }
            return result;
        }

        /// <summary>
        /// Runs an arbitrary text query on CadenaConexioClasica and returns every result set it
        /// produces. GetDatasetConsultaValidaEstoc relies on this method, and any SQL or other
        /// exception reaches the caller.
        /// </summary>
        public DataSet TornaDataSetConsulta(string Sql)
        {
            // creem el DataSet que retornarem
            DataSet dsResultat = new DataSet();
            try
            {
                // obrim la connexió amb el servidor SQL
                SqlConnection connexio = new SqlConnection();
                connexio.ConnectionString = Variables.CadenaConexioClasica;

                // executem la consulta, i recollim el resultat a un dataset 
                SqlCommand cmComanda = new SqlCommand(Sql);
                // One-hour timeout in seconds, the same as TornaDataSetConsultaDatosConexion,
                // because the stock queries that pass through here can scan many movements.
                cmComanda.CommandTimeout = 3600;
                // habilitem que la comanda sqlServer sigui de tipus text
                cmComanda.CommandType = CommandType.Text;
                cmComanda.Connection = connexio;
                SqlDataAdapter da = new SqlDataAdapter(cmComanda);
                da.Fill(dsResultat);

                // tanquem la connexió amb el servidor SQL
                connexio.Close();
                connexio = null;
            }
            catch (SqlException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }

            return dsResultat;
        }

        /// <summary>
        /// Returns only one DataTable, named "Tabla", and uses a shorter timeout of 90 seconds.
        /// When the SQL yields several result sets, Fill(DataTable) loads only the first.
        /// </summary>
        public System.Data.DataTable TornaDataTableConsulta(string Sql)
        {
            // creem la DataTable que retornarem
            DataTable dtResultat;
            try
            {
                // creem la connexió amb el servidor SQL
                SqlConnection connexio = new SqlConnection();
                connexio.ConnectionString = Variables.CadenaConexioClasica;

                // executem la consulta, i recollim el resultat en un dataadapter
                SqlDataAdapter dsa = new SqlDataAdapter(new SqlCommand(Sql, connexio) { CommandTimeout = 90 });
                // The table is created inside the call so dtResultat is assigned before Fill runs.
                // As in the other helpers, Fill opens and closes the connection itself.
                dsa.Fill(dtResultat = new DataTable("Tabla"));

                // tanquem la connexió amb el servidor SQL
                connexio.Close();
                connexio = null;
            }
            catch (SqlException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
            return dtResultat;
        }

        /// <summary>
        /// Torna un dataset del resultat de la consulta que torna els camps de la taula especificada
        /// </summary>
        /// <param name="NombreTabla"> nom de la taula del que s'en buscaran els camps</param>
        /// <returns>dataset amb el resultat de la consulta</returns>
        public DataSet TornaDataSetCamposTabla(string NombreTabla)
        {
            // construim la consulta SQL corresponent
            string SQL;
            // Reads column metadata from the system catalog. syscolumns is joined to sysobjects on
            // the object id, and rows are filtered by object name. colid order returns the columns
            // in the table's declared order, each with its name and numeric system type (xtype).
            SQL = "SELECT syscolumns.name,syscolumns.xtype FROM syscolumns ";
            SQL += " INNER JOIN sysobjects ";
            SQL += " ON sysobjects.id = syscolumns.id";
            SQL += " WHERE sysobjects.name = @NombreTabla ORDER BY colid";

            // creem el DataSet que retornarem
            DataSet dsResultat = new DataSet();
            try
            {
                // obrim la connexió amb el servidor SQL
                SqlConnection connexio = new SqlConnection();
                connexio.ConnectionString = Variables.CadenaConexioClasica;

                // executem la consulta, i recollim el resultat a un dataset 
                SqlCommand cmComanda = new SqlCommand(SQL, connexio);
                // A null table name is sent as an empty string, so the query runs normally and
                // returns no rows.
                cmComanda.Parameters.AddWithValue("@NombreTabla", NombreTabla ?? "");
                SqlDataAdapter da = new SqlDataAdapter(cmComanda);
                da.Fill(dsResultat);

                // tanquem la connexió amb el servidor SQL
                connexio.Close();
                connexio = null;
            }
            catch (SqlException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
            return dsResultat;
        }

        /// <summary>
        /// Torna un dataset que cercarà en tots els camps de la taula especificada el texte per a la cerca general
        /// </summary>
        /// <param name="BusquedaGeneral"> text a buscar</param>
        /// <param name="NombreTabla"> nom de la taula a consultar</param>
        /// <param name="SqlAND"> condició SQL addicional</param>
        /// <returns>dataset amb el resultat de la consulta</returns>
        public DataSet TornaDataSetBusquedaGeneral(string BusquedaGeneral, string NombreTabla, string SqlAND)
        {
            // creem els DataSets a utilitzar
            DataSet dsCampos = new DataSet();
            // dsCampos holds the column list that drives the WHERE clause; dsResultat receives the
            // rows of the searched table.
            DataSet dsResultat = new DataSet();

            // The table name is put into the FROM clause as given. The same name is also used to
            // look up its columns.
            string SQL = "SELECT * FROM " + NombreTabla;
            try
            {
                // creem la connexió amb el servidor SQL
                SqlConnection connexio = new SqlConnection();
                connexio.ConnectionString = Variables.CadenaConexioClasica;

                // obtenim els camps de la taula especificada
                dsCampos = TornaDataSetCamposTabla(NombreTabla);

                // obtenim la clàusuala WHERE
                if (BusquedaGeneral != "")
                {
                    // The clause starts as "(1=0" so that each matching column can simply add " OR
                    // ...". If no column has a handled type, the result is WHERE (1=0) and no rows
                    // come back.
                    SQL += " WHERE (1=0";
                    foreach (DataRow r in dsCampos.Tables[0].Rows)
                    {
                        // The cases are SQL Server system type ids: 127 bigint, 52 smallint, 231
                        // nvarchar, 61 datetime, 40 date. Columns of any other type, such as int
                        // (56) or varchar (167), are not searched. Example: for columns Id bigint
                        // and Nom nvarchar with the search "12", the clause becomes (1=0 OR Id =12
                        // OR Nom LIKE '%' + @BusquedaGeneral + '%').
                        switch (r["xtype"].ToString())
                        {
                            case "127":  //bigint
                                // Integer columns are compared only when the search text is
                                // numeric. The text then goes straight into the SQL as a number,
                                // with no parameter.
                                if (Extensores.IsNumeric(BusquedaGeneral))
                                    SQL += " OR " + r["name"].ToString() + " =" + BusquedaGeneral;
                                break;
                            case "52":   //smallint
                                if (Extensores.IsNumeric(BusquedaGeneral))
                                    SQL += " OR " + r["name"].ToString() + " =" + BusquedaGeneral;
                                break;
                            case "231":  //varchar
                                // Text columns use a parameterised contains-search. With a null
                                // BusquedaGeneral this branch is still reached, and the parameter
                                // becomes "", so LIKE '%%' matches every non-null value.
                                SQL += " OR " + r["name"].ToString() + " LIKE '%' + @BusquedaGeneral + '%'";
                                break;
                            case "61":    //datetime
                                // CONVERT style 103 renders the date as dd/mm/yyyy, so a partial
                                // day/month text typed by the user matches the date columns.
                                SQL += " OR  CONVERT(varchar," + r["name"].ToString() + ",103) LIKE '%' + @BusquedaGeneral + '%'";
                                break;
                            case "40":     //date
                                SQL += " OR  CONVERT(varchar," + r["name"].ToString() + ",103) LIKE '%' + @BusquedaGeneral + '%'";
                                break;
                        }
                    }
                    SQL += ")";
                }
                else
                {
                    // An empty search selects all rows. "1=1" is there so that SqlAND can still be
                    // added with a leading AND.
                    SQL += " WHERE 1=1";
                }
                // SqlAND is a raw SQL condition added as is, after the OR group's closing
                // parenthesis, so it narrows the whole result.
                if (SqlAND != "")
                {
                    SQL += " AND " + SqlAND;
                }

                // executem la consulta, i recollim el resultat a un dataset 
                SqlCommand cmComanda = new SqlCommand(SQL, connexio);
                // The parameter is always added, even when no nvarchar or date column refers to
                // it; SQL Server ignores unused parameters.
                cmComanda.Parameters.AddWithValue("@BusquedaGeneral", BusquedaGeneral ?? "");
                SqlDataAdapter da = new SqlDataAdapter(cmComanda);
                da.Fill(dsResultat);

                // tanquem la connexió amb el servidor SQL
                connexio.Close();
                connexio = null;
            }
            catch (SqlException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
            return dsResultat;
        }

        /// <summary>
        /// Torna un dataReader del resultat de la consulta especificada en el sql, a la base de dades indicada
        /// </summary>
        /// <param name="Sql">consulta sql</param>
        /// <returns>dataReader amb el resultat de la consulta</returns>
        public SqlDataReader TornaDataReaderConsulta(string Sql)
        {
            // Returns an open reader. The caller must close or dispose it, since only that
            // releases the connection.
            SqlDataReader dr;
            try
            {
                // creem la connexió amb el servidor SQL
                SqlConnection connexio = new SqlConnection();
                connexio.ConnectionString = Variables.CadenaConexioClasica;

                // A DataReader, unlike a DataAdapter, needs the connection opened first.
                connexio.Open();
                // executem la consulta, i recollim el resultat en un DataReader
                SqlCommand comanda = new SqlCommand(Sql, connexio);
                // If ExecuteReader fails no reader exists to close the connection, so it is closed
                // here before the exception is rethrown.
                try
                {
                    // la connexió es tanca quan es tanca el DataReader
                    dr = comanda.ExecuteReader(CommandBehavior.CloseConnection);
                }
                catch
                {
                    connexio.Close();
                    throw;
                }
            }
            catch (SqlException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
            return dr;
        }

        /// <summary>
        /// Creates two views per user, V_estoc_lote_consultar_&lt;usuario&gt; and
        /// V_estoc_lote_validar_&lt;usuario&gt;. Each totals quantity per article, warehouse and
        /// lot over stock movements, sales invoice lines and that user's temporary movements.
        /// CREATE VIEW fails in SQL Server when the name already exists, so the views must not
        /// exist yet for this user.
        /// </summary>
        public void CreaVistasEstocTemporal(string usuario)
        {
            // The user name goes into the bracketed view name through EscapaIdentificadorSql and
            // into the string literal through EscapaSql. In this view, Movimientos entries (E) add
            // quantity, exits (S) subtract quantity and amount, and sales invoice lines subtract
            // quantity. All of the user's temporary movements add quantity, whatever their E_S_N.
            // UNION, not UNION ALL, merges rows that are identical in every selected column.
            string SQL = "CREATE VIEW [dbo].[V_estoc_lote_consultar_" + EscapaIdentificadorSql(usuario) + "] AS "
            + "SELECT     ISNULL(A.Articulo, '') AS Articulo, ISNULL(A.Almacen, '') AS Almacen, ISNULL(A.Lote, '') AS Lote, SUM(ISNULL(A.Cantidad, 0)) AS Cantidad"
            + "			FROM         ("
            + "			"
            + "			SELECT     dbo.Movimientos.Id, dbo.Movimientos.Fecha_hora, dbo.Movimientos.Fecha_hora_real, dbo.Movimientos.SerieTipoDoc, "
            + "									  dbo.Movimientos.Tipo_movimiento AS Serie_tipo_mov, dbo.Movimientos.Movimiento AS Num_movimiento, dbo.Movimientos.Linea, NULLIF (Movimientos.Articulo, 0) "
            + "									  Articulo, dbo.Movimientos.Almacen, dbo.Movimientos.Lote, dbo.Movimientos.Articulo_descripcion, dbo.Movimientos.Precio_coste_articulo, dbo.Movimientos.Precio, "
            + "									  dbo.Movimientos.Precio_coste_lote, + dbo.Movimientos.Cantidad, dbo.Movimientos.Importe_base"
            + "			FROM         dbo.Movimientos"
            + "			WHERE     E_S_N = 'E'"
            + "			UNION"
            + "			SELECT     dbo.Movimientos.Id, dbo.Movimientos.Fecha_hora, dbo.Movimientos.Fecha_hora_real, dbo.Movimientos.SerieTipoDoc, "
            + "									  dbo.Movimientos.Tipo_movimiento AS Serie_tipo_mov, dbo.Movimientos.Movimiento AS Num_movimiento, dbo.Movimientos.Linea, NULLIF (Movimientos.Articulo, 0) "
            + "									  Articulo, dbo.Movimientos.Almacen, dbo.Movimientos.Lote, dbo.Movimientos.Articulo_descripcion, dbo.Movimientos.Precio_coste_articulo, dbo.Movimientos.Precio, "
            + "									  dbo.Movimientos.Precio_coste_lote, - dbo.Movimientos.Cantidad, - dbo.Movimientos.Importe_base"
            + "			FROM         dbo.Movimientos"
            + "			WHERE     E_S_N = 'S'"
            + "			UNION"
            + "			SELECT     Mov_facturas_venta.Id, Mov_facturas_venta.Fecha_hora, Mov_facturas_venta.Fecha_hora_real, Mov_facturas_venta.SerieTipoDoc, "
            + "									  Mov_facturas_venta.Serie AS Serie_tipo_mov, Mov_facturas_venta.Numero AS Num_movimiento, Mov_facturas_venta.Linea, NULLIF (Mov_facturas_venta.Articulo, 0) "
            + "									  Articulo, Mov_facturas_venta.Almacen, Mov_facturas_venta.lote, Mov_facturas_venta.articulo_descripcion, Mov_facturas_venta.Precio_coste_articulo, "
            + "									  Mov_facturas_venta.Precio_neto AS Precio, Mov_facturas_venta.Precio_coste_lote, - Mov_facturas_venta.Cantidad, + Mov_facturas_venta.Importe_base"
            + "			FROM         Mov_facturas_venta"
            + ""
            + "			UNION"
            + ""
            + "			SELECT     dbo.Movimientos_temporales.Id, dbo.Movimientos_temporales.Fecha_hora, dbo.Movimientos_temporales.Fecha_hora_real, dbo.Movimientos_temporales.SerieTipoDoc, "
            + "									  dbo.Movimientos_temporales.Tipo_movimiento AS Serie_tipo_mov, dbo.Movimientos_temporales.Movimiento AS Num_movimiento, dbo.Movimientos_temporales.Linea, NULLIF (Movimientos_temporales.Articulo, 0) "
            + "									  Articulo, dbo.Movimientos_temporales.Almacen, dbo.Movimientos_temporales.Lote, dbo.Movimientos_temporales.Articulo_descripcion, dbo.Movimientos_temporales.Precio_coste_articulo, dbo.Movimientos_temporales.Precio, "
            + "									  dbo.Movimientos_temporales.Precio_coste_lote, + dbo.Movimientos_temporales.Cantidad, dbo.Movimientos_temporales.Importe_base"
            + "			FROM         dbo.Movimientos_temporales"
            + "			WHERE     Usuario='" + EscapaSql(usuario) + "'"
            + "			) A"
            + "			GROUP BY A.Articulo, A.Almacen, A.Lote";
            // EjecutarSql is given the full CREATE VIEW text; the second view is built only after
            // this call returns.
            EjecutarSql(SQL);

            // The validation view differs from the consult view in two ways. A null article
            // becomes 0 instead of '', and only the user's temporary entries (E_S_N='E') are
            // counted, so pending temporary exits do not lower the stock being checked.
            SQL = "CREATE VIEW [dbo].[V_estoc_lote_validar_" + EscapaIdentificadorSql(usuario) + "] AS "
            + "SELECT     ISNULL(A.Articulo, 0) AS Articulo, ISNULL(A.Almacen, '') AS Almacen, ISNULL(A.Lote, '') AS Lote, SUM(ISNULL(A.Cantidad, 0)) AS Cantidad"
            + "			FROM         ("
            + "			"
            + "			SELECT     dbo.Movimientos.Id, dbo.Movimientos.Fecha_hora, dbo.Movimientos.Fecha_hora_real, dbo.Movimientos.SerieTipoDoc, "
            + "									  dbo.Movimientos.Tipo_movimiento AS Serie_tipo_mov, dbo.Movimientos.Movimiento AS Num_movimiento, dbo.Movimientos.Linea, NULLIF (Movimientos.Articulo, 0) "
            + "									  Articulo, dbo.Movimientos.Almacen, dbo.Movimientos.Lote, dbo.Movimientos.Articulo_descripcion, dbo.Movimientos.Precio_coste_articulo, dbo.Movimientos.Precio, "
            + "									  dbo.Movimientos.Precio_coste_lote, + dbo.Movimientos.Cantidad, dbo.Movimientos.Importe_base"
            + "			FROM         dbo.Movimientos"
            + "			WHERE     E_S_N = 'E'"
            + "			UNION"
            + "			SELECT     dbo.Movimientos.Id, dbo.Movimientos.Fecha_hora, dbo.Movimientos.Fecha_hora_real, dbo.Movimientos.SerieTipoDoc, "
            + "									  dbo.Movimientos.Tipo_movimiento AS Serie_tipo_mov, dbo.Movimientos.Movimiento AS Num_movimiento, dbo.Movimientos.Linea, NULLIF (Movimientos.Articulo, 0) "
            + "									  Articulo, dbo.Movimientos.Almacen, dbo.Movimientos.Lote, dbo.Movimientos.Articulo_descripcion, dbo.Movimientos.Precio_coste_articulo, dbo.Movimientos.Precio, "
            + "									  dbo.Movimientos.Precio_coste_lote, - dbo.Movimientos.Cantidad, - dbo.Movimientos.Importe_base"
            + "			FROM         dbo.Movimientos"
            + "			WHERE     E_S_N = 'S'"
            + "			UNION"
            + "			SELECT     Mov_facturas_venta.Id, Mov_facturas_venta.Fecha_hora, Mov_facturas_venta.Fecha_hora_real, Mov_facturas_venta.SerieTipoDoc, "
            + "									  Mov_facturas_venta.Serie AS Serie_tipo_mov, Mov_facturas_venta.Numero AS Num_movimiento, Mov_facturas_venta.Linea, NULLIF (Mov_facturas_venta.Articulo, 0) "
            + "									  Articulo, Mov_facturas_venta.Almacen, Mov_facturas_venta.lote, Mov_facturas_venta.articulo_descripcion, Mov_facturas_venta.Precio_coste_articulo, "
            + "									  Mov_facturas_venta.Precio_neto AS Precio, Mov_facturas_venta.Precio_coste_lote, - Mov_facturas_venta.Cantidad, + Mov_facturas_venta.Importe_base"
            + "			FROM         Mov_facturas_venta"
            + ""
            + "			UNION"
            + ""
            + "			SELECT     dbo.Movimientos_temporales.Id, dbo.Movimientos_temporales.Fecha_hora, dbo.Movimientos_temporales.Fecha_hora_real, dbo.Movimientos_temporales.SerieTipoDoc, "
            + "									  dbo.Movimientos_temporales.Tipo_movimiento AS Serie_tipo_mov, dbo.Movimientos_temporales.Movimiento AS Num_movimiento, dbo.Movimientos_temporales.Linea, NULLIF (Movimientos_temporales.Articulo, 0) "
            + "									  Articulo, dbo.Movimientos_temporales.Almacen, dbo.Movimientos_temporales.Lote, dbo.Movimientos_temporales.Articulo_descripcion, dbo.Movimientos_temporales.Precio_coste_articulo, dbo.Movimientos_temporales.Precio, "
            + "									  dbo.Movimientos_temporales.Precio_coste_lote, + dbo.Movimientos_temporales.Cantidad, dbo.Movimientos_temporales.Importe_base"
            + "			FROM         dbo.Movimientos_temporales"
            + "			WHERE     Usuario='" + EscapaSql(usuario) + "' AND E_S_N='E'"
            + "			) A"
            + "			GROUP BY A.Articulo, A.Almacen, A.Lote";

            EjecutarSql(SQL);
        }

        // dobla les cometes simples per a incloure el valor dins d'un literal SQL
        private static string EscapaSql(string valor)
        {
            // Doubles single quotes so the value can sit inside '...' in SQL; for example l'arxiu
            // becomes l''arxiu. A null value stays null and, when concatenated, adds nothing,
            // giving ''.
            return valor == null ? null : valor.Replace("'", "''");
        }

        // dobla els claudàtors de tancament per a incloure el valor dins d'un identificador SQL delimitat
        private static string EscapaIdentificadorSql(string valor)
        {
            // Doubles closing brackets so the value can sit inside [...]; for example a]b becomes
            // a]]b.
            return valor == null ? null : valor.Replace("]", "]]");
        }

        /// <param name="mostrarEtiquetas">true: si per a FEFO, mostrar etiquetes associades als movimientos</param>
        public string GetSqlEstocTemporalConsultarOValidar(TipoSerie TipoTemporal, bool ConsultarTrue_ValidarFalse, string usuario, string almacen, List<string> articulos, string lote, int? centro, bool mostrarEtiquetas, DateTime? AFecha = null, bool Km0Primero = false)
        {

            // Only the first Parametros row is read. Its Mostrar_negativos_en_f12 flag is read
            // later with no null check, so a row must exist.
            Parametro parametro = db.Parametros.FirstOrDefault();

            // With exactly one article, a null or empty code means "all articles". The list, which
            // is the caller's own, is emptied and labels are turned off. Otherwise the passed
            // mostrarEtiquetas is replaced by that article's Art_sello_do flag, so the article
            // must exist in Articulos. With zero or several articles the argument is kept.
            if (articulos.Count() == 1)
            {
                if (articulos.FirstOrDefault() == null || articulos.FirstOrDefault() == "")
                {
                    mostrarEtiquetas = false;
                    articulos.Clear();
                }
                else
                {
                    mostrarEtiquetas = db.Articulos.Where(x => x.Codigo == (articulos.FirstOrDefault())).FirstOrDefault().Art_sello_do.ToBool();
                }
            }

            // cerquem la data de inici de consolidació
            SqlDateTime AFechaInicioConsolidacion = SqlDateTime.MinValue;
            // AFecha defaults to now. Both the default and a given date go through
            // FechaConHoraMaxima. The consolidation start for that date comes from
            // getFechaInicioConsolidacionInventario and goes through FechaConHoraMinima. Together
            // they bound Fecha_hora on the consolidated movements.
            if (AFecha == null)
            {
                AFecha = DateTime.Now.FechaConHoraMaxima();
            }
            AFecha = AFecha.FechaConHoraMaxima();
            AFechaInicioConsolidacion = getFechaInicioConsolidacionInventario(AFecha.ToDateTime()).FechaConHoraMinima();


            // The inner union A takes v_Movimientos_estoc rows in the date window plus the user's
            // inventoriable temporary entries of the chosen series. In consult mode (true) it also
            // adds the user's temporary exits with negated quantity. A is totalled per centre,
            // article, warehouse and lot into R, with quantity rounded to 2 decimals and the
            // earliest Fecha_hora. The reserved quantity comes from a correlated subquery. Dates
            // are written with DateTime.ToString, which style 103 reads as dd/mm/yyyy. The date
            // window is not applied to temporary movements.
            string SQL = "SELECT R.Centro, R.Articulo,Articulos.Descripcion as Articulo_descripcion, R.Almacen, Almacenes.Descripcion as Almacen_descripcion, R.Lote, Lotes.Lote_etiqueta, R.Cantidad"
            + "\r\n            , (SELECT Cantidad_reservada FROM V_CantidadesReservadas WHERE R.Articulo=V_CantidadesReservadas.Articulo AND R.Centro=V_CantidadesReservadas.Centro AND R.Almacen=V_CantidadesReservadas.Almacen AND R.Lote=V_CantidadesReservadas.Lote) As Cantidad_reservada"
            + "\r\n            , R.Fecha_hora, Lotes.Añada, Lotes.Fecha_caducidad, Lotes.Fecha_consumo_preferente, Lotes.Fecha_lote, Lotes.Grado, Lotes.Grado_oficial, Lotes.Fk_ficha_tecnica, FT.Descripcion as Desc_ficha_tecnica"
            + "\r\n            , Lotes.Fk_persona, PN.NombreCompleto, Lotes.Observaciones as Obs_lote, Lotes.Km0"
            + (mostrarEtiquetas ? ", R.Eti_disp_desde, R.Eti_origen_hasta" : "")
            + " FROM ("
            + "								SELECT ISNULL(A.fk_centro, 0) AS Centro , ISNULL(A.Articulo, '') AS Articulo, ISNULL(A.Almacen, '') AS Almacen, ISNULL(A.Lote, '') AS Lote, Round(SUM(ISNULL(A.Cantidad, 0)),2) AS Cantidad,MIN(A.Fecha_hora) as Fecha_hora"
            + (mostrarEtiquetas ? ",CASE WHEN ISNULL(V_estoc_sellos.eti_disp_desde,0)=0 THEN V_estoc_sellos.eti_origen_desde ELSE V_estoc_sellos.eti_disp_desde END as Eti_disp_desde, V_estoc_sellos.eti_origen_hasta as Eti_origen_hasta" : "")
            + " FROM ("
            + "                                SELECT Id, Fecha_hora, Fecha_hora_real, SerieTipoDoc, Serie_tipo_mov, Num_movimiento, Linea, NULLIF (Articulo, '') Articulo, Almacen, Lote, Articulo_descripcion, Precio_coste_articulo, Precio, Precio_coste_lote"
            + "                               "
            + "                                , + Cantidad, Importe_base,No_inventariable,fk_centro"
            + "			                    FROM v_Movimientos_estoc "
            + "			                    WHERE 1=1"
            + (!String.IsNullOrEmpty(almacen) ? "                    AND Almacen='" + EscapaSql(almacen) + "'" : "")
            + (articulos.Any() ? "                   AND Articulo IN (" + articulos.GetAggregateListSql() + ")" : "")
            + (!String.IsNullOrEmpty(lote) ? "                    AND lote='" + EscapaSql(lote) + "'" : "")
            + (centro != null ? "                    AND fk_centro=" + centro : "")
            + (AFechaInicioConsolidacion.IsDate() ? "                    AND Fecha_hora>=convert(datetime, '" + AFechaInicioConsolidacion + "', 103)" : "")
            + (((DateTime)AFecha).IsDate() ? "                    AND Fecha_hora<=convert(datetime, '" + ((DateTime)AFecha) + "', 103)" : "")
            + "           UNION ALL SELECT Id, Fecha_hora, Fecha_hora_real, SerieTipoDoc, Tipo_movimiento AS Serie_tipo_mov, Movimiento AS Num_movimiento, Linea, NULLIF (Articulo,'') Articulo, Almacen, Lote,Articulo_descripcion, Precio_coste_articulo, Precio, Precio_coste_lote"
            + "                                , + Cantidad, Importe_base,No_Inventariable,fk_centro"
            + "			                    FROM Movimientos_temporales"
            + "			                    WHERE E_S_N='E' "
            + "                                AND No_inventariable=0 "
            + "                                AND Usuario='" + EscapaSql(usuario) + "'"
            + "                                AND SerieTipoDoc='" + TipoTemporal.TipoSerieASerieTipoDocumento() + "'"

            + (!String.IsNullOrEmpty(almacen) ? "                    AND Almacen='" + EscapaSql(almacen) + "'" : "")
            + (articulos.Any() ? "                   AND Articulo IN (" + articulos.GetAggregateListSql() + ")" : "")
            + (!String.IsNullOrEmpty(lote) ? "                    AND lote='" + EscapaSql(lote) + "'" : "")
            + (centro != null ? "                    AND fk_centro=" + centro : "")


            + (ConsultarTrue_ValidarFalse ? "           UNION ALL SELECT Id, Fecha_hora, Fecha_hora_real, SerieTipoDoc,	Tipo_movimiento AS Serie_tipo_mov, Movimiento AS Num_movimiento, Linea, NULLIF (Articulo, '') Articulo, Almacen, Lote,Articulo_descripcion, Precio_coste_articulo, Precio, Precio_coste_lote"
            + "                                    , - Cantidad, Importe_base, No_inventariable, fk_centro"
            + "					                FROM Movimientos_temporales"
            + "					                WHERE E_S_N='S' "
            + "                                    AND No_inventariable=0 "
            + "                                    AND Usuario='" + EscapaSql(usuario) + "'"
            + "                                    AND SerieTipoDoc='" + TipoTemporal.TipoSerieASerieTipoDocumento() + "'"

            + (!String.IsNullOrEmpty(almacen) ? "                    AND Almacen='" + EscapaSql(almacen) + "'" : "")
            + (articulos.Any() ? "                   AND Articulo IN (" + articulos.GetAggregateListSql() + ")" : "")
            + (!String.IsNullOrEmpty(lote) ? "                    AND lote='" + EscapaSql(lote) + "'" : "")
            + (centro != null ? "                    AND fk_centro=" + centro : "") : "")
            + " ) A";

            // Labels are joined per article, warehouse, centre and lot. The selected label columns
            // are not aggregated, so the GROUP BY below repeats them.
            if (mostrarEtiquetas)
                SQL += " LEFT OUTER JOIN V_estoc_sellos "
                    + " ON A.Articulo=V_estoc_sellos.Articulo "
                    + " AND A.Almacen=V_estoc_sellos.Almacen "
                    + "\t\t\t\t\t    AND A.fk_Centro=V_estoc_sellos.Centro "
                    + " AND A.Lote=V_estoc_sellos.Lote";

            // The HAVING filter keeps non-zero balances when Mostrar_negativos_en_f12 is set, and
            // otherwise only positive ones. Example: +10 and -10.004 total -0.004, which ROUND
            // takes to 0.00, so that lot is dropped in both modes.
            SQL += " GROUP BY A.Articulo, A.Almacen,A.fk_Centro, A.Lote"
                + (mostrarEtiquetas ? ",CASE WHEN ISNULL(V_estoc_sellos.eti_disp_desde,0)=0 THEN V_estoc_sellos.eti_origen_desde ELSE V_estoc_sellos.eti_disp_desde END,V_estoc_sellos.eti_origen_hasta" : "")
                + " HAVING ROUND(SUM(ISNULL(A.Cantidad, 0)),2)" + (parametro.Mostrar_negativos_en_f12.ToBool() ? "<>" : ">") + " 0 ) R";
            // The outer joins add descriptive data only: lot attributes, technical sheet, the
            // lot's person, and article and warehouse descriptions. Rows without a match are kept,
            // with nulls.
            SQL += " LEFT OUTER JOIN Lotes ON R.Articulo = Lotes.Fk_articulo AND R.Lote = Lotes.Lote";
            SQL += " LEFT OUTER JOIN FT_articulos FT ON Lotes.Fk_ficha_tecnica = FT.Codigo_FT";
            SQL += " LEFT OUTER JOIN V_PersonasSoloNombre PN ON Lotes.Fk_persona = PN.Codigo";
            SQL += " LEFT JOIN Articulos ON Articulos.codigo=R.Articulo";
            SQL += " LEFT JOIN Almacenes ON Almacenes.codigo=R.almacen";
            // Lots are listed oldest movement first. With Km0Primero, Km0 lots come before the
            // rest, and a lot missing from Lotes counts as not Km0.
            SQL += " ORDER BY " + (Km0Primero ? " ISNULL(Lotes.Km0,0) DESC," : "") + " R.Fecha_hora ASC";
            return SQL;
        }

        /// <summary>
        /// Shorthand for a plain stock query: series NINGUNA, consult mode, any warehouse and lot,
        /// labels off unless the single-article rule turns them on, and the date set to today.
        /// </summary>
        public string GetSqlEstocTemporalConsultarOValidar(string usuario, List<string> articulos, int? centro)
        {
            return GetSqlEstocTemporalConsultarOValidar(TipoSerie.NINGUNA, true, usuario, "", articulos, "", centro, false, null, false);
        }

        public DataSet GetDatasetConsultaValidaEstoc(TipoSerie TipoTemporal, bool ConsultarTrue_ValidarFalse, string usuario, string almacen, List<string> articulos, string lote, int? centro, bool mostrarEtiquetas, DateTime? AFecha = null, bool Km0Primero = false)
        {
            // Builds the SQL and runs it through TornaDataSetConsulta, so it uses
            // CadenaConexioClasica and the one-hour timeout.
            return this.TornaDataSetConsulta(GetSqlEstocTemporalConsultarOValidar(TipoTemporal, ConsultarTrue_ValidarFalse, usuario, almacen, articulos, lote, centro, mostrarEtiquetas, AFecha, Km0Primero));
        }

        public DataSet GetDatasetConsultaValidaEstoc(TipoSerie TipoTemporal, bool ConsultarTrue_ValidarFalse, string usuario, string almacen, string articulo, string lote, int? centro, bool mostrarEtiquetas, DateTime? AFecha = null, bool Km0Primero = false)
        {
            // The single article is wrapped in a list, so the one-article rule applies. A null or
            // empty code lists every article, and a real code takes its label setting from the
            // article itself.
            return this.TornaDataSetConsulta(GetSqlEstocTemporalConsultarOValidar(TipoTemporal, ConsultarTrue_ValidarFalse, usuario, almacen, new List<string>() { articulo }, lote, centro, mostrarEtiquetas, AFecha, Km0Primero));
        }

        public DataSet GetDatasetConsultaValidaEstoc(string usuario,List<string> articulos, int? centro)
        {
            // Uses the shorthand overload's defaults and returns the rows as a DataSet.
            return this.TornaDataSetConsulta(GetSqlEstocTemporalConsultarOValidar(usuario, articulos, centro));
        }

        public List<LineaConsultaLote> GetLineaConsultaLoteConsultaValidaEstoc(string usuario, List<string> articulos, int centro)
        {
            // Runs the same SQL through db.ExecuteStoreQuery and maps each row to a
            // LineaConsultaLote. Because centro is a non-nullable int here, the query is always
            // filtered by centre.
            return db.ExecuteStoreQuery<LineaConsultaLote>(GetSqlEstocTemporalConsultarOValidar(usuario, articulos, centro)).ToList();
        }
   

    }
}
