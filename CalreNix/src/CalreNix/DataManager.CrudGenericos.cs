/*
 * Gives DataManager a bulk single-column update written in raw SQL, print-date helpers, and thin
 * generic CRUD wrappers. ActualizacionMasiva first reads the column type from INFORMATION_SCHEMA
 * and turns the value into an SQL literal. It then builds an UPDATE whose WHERE is an OR of key
 * tuples made by SqlCondicionParaActualizacionMasiva, adds an SII guard for invoice and settlement
 * tables, runs it, audits it and reports the row count. The private helpers escape literals,
 * bracket identifiers and reject non-numeric text before it reaches the SQL. The other methods
 * pick a repository by TipoObjeto and pass the shared db context and Variables to it.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using Mapster;
using System.Linq;
using BelteFen;
using System.Runtime.Serialization.Json;
using Globales;
using System.Data.Entity;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Actualizacion masiva 
        /// </summary>
        /// <param name="obj">Objeto que recoge los campos necesarios para la actualización masiva</param>
        /// <returns>Devuelve un objeto con un mensaje y un booleano 
        ///         true ha actualizado sin problema
        ///         false ha tenido un error, el mensaje que viene en ese caso lo muestra por la pantalla</returns>
        public ClsEstado<ActMasiva> ActualizacionMasiva(ActMasiva obj)
        {
            var respuesta = new ClsEstado<ActMasiva>();
            try
            {

                // Both names are embedded as escaped string literals; no row back means the column
                // does not exist in that table.
                System.Data.SqlClient.SqlDataReader RS_tipoCampoAActualizar = TornaDataReaderConsulta("select DATA_TYPE from INFORMATION_SCHEMA.COLUMNS IC where TABLE_NAME = '" + EscapaLiteralSql(obj.NombreTabla) + "' and COLUMN_NAME = '" + EscapaLiteralSql(obj.CampoAActualizar) + "'");

                String valorAActualizar_sql = "";

                if (RS_tipoCampoAActualizar.Read())
                {
                    // A blank or whitespace value sets the column to NULL, whatever its type.
                    if (obj.Valor.IsNullOrEmptyOrWhiteSpace())
                    {
                        valorAActualizar_sql = "NULL";
                    }
                    else
                        switch (RS_tipoCampoAActualizar[0].ToString())
                        {
                            case "nvarchar":
                            case "varchar":
                                valorAActualizar_sql = "'" + EscapaLiteralSql(obj.Valor) + "'";
                                break;
                            case "datetime":
                            case "date":
                                // Style 103 makes SQL Server read the text as day/month/year.
                                valorAActualizar_sql = "CONVERT(Datetime,'" + EscapaLiteralSql(obj.Valor) + "',103) ";
                                break;
                            case "decimal":
                            case "bigint":
                            case "int":
                                // A comma decimal such as "12,5" becomes "12.5" so it passes the
                                // invariant-culture check.
                                valorAActualizar_sql = ValorNumericoSql(obj.Valor.Replace(",", ".")); //Fijar el separador decimal en los valores antes de mandar el sql
                                break;
                            case "smallint":
                            case "numeric":
                            case "tinyint":
                            case "money":
                                // No comma replacement here, so "12,5" fails the invariant check
                                // and ValorNumericoSql throws, ending in the catch below.
                                valorAActualizar_sql = ValorNumericoSql(obj.Valor);
                                break;
                            case "bit":
                                // Bit columns take the text as a number, such as "1" or "0".
                                valorAActualizar_sql = ValorNumericoSql(obj.Valor);
                                break;
                            default:
                                break;
                        }
                }
                else
                {
                    // The reader is closed before the early return so it is not left open.
                    respuesta.Estado = false;
                    respuesta.Mensaje = "El campo " + obj.CampoAActualizar + " no existe en la tabla " + obj.NombreTabla;
                    RS_tipoCampoAActualizar.Close();
                    return respuesta;
                }

                RS_tipoCampoAActualizar.Close();

                // ------------------------------------------------------------------
                // Actualización masiva con protección del SII.
                // Si la tabla es de facturas o liquidaciones y el registro ya está
                // informado al SII (SII_CSV), no se actualiza ningún campo: es el
                // registro fiscal y no se puede modificar.
                // Cualquier otra tabla se actualiza sin esta restricción.
                string sqlBloqueoSII = null;
                string entidadBloqueada = null;
                // The match on the table name is exact and case-sensitive; any other name gets no
                // SII condition.
                switch (obj.NombreTabla)
                {
                    case "FacturasVenta":
                    case "Facturas_venta":
                        // For sales invoices only a NULL SII_CSV counts as not yet reported.
                        sqlBloqueoSII = "SII_CSV IS NULL";
                        entidadBloqueada = "factura(s)";
                        break;
                    case "Liquidaciones":
                        // For settlements an empty or whitespace-only SII_CSV also counts as not
                        // reported.
                        sqlBloqueoSII = "NULLIF(LTRIM(RTRIM(SII_CSV)), '') IS NULL";
                        entidadBloqueada = "liquidación(es)";
                        break;
                    case "FacturasCompra":
                    case "Fac_compra":
                        // Correlated subquery: a purchase row is skipped when any Fac_compra row
                        // with the same Serie and Numero has a non-blank SII_CSV; the outer row is
                        // referenced through the bracketed table name.
                        sqlBloqueoSII = "NOT EXISTS (SELECT 1 FROM Fac_compra FCSII " +
                            "WHERE FCSII.Serie = " + IdentificadorSql(obj.NombreTabla) + ".Serie " +
                            "AND FCSII.Numero = " + IdentificadorSql(obj.NombreTabla) + ".Numero " +
                            "AND NULLIF(LTRIM(RTRIM(FCSII.SII_CSV)), '') IS NOT NULL)";
                        entidadBloqueada = "factura(s)";
                        break;
                }
                bool usarFiltroSII = sqlBloqueoSII != null;

                //Una vez montado el valor en sql lo siguiente es montar el update.
                string SQLUpdate = "";
                // Both the table and the column are bracketed, so a name containing "]" cannot
                // close the identifier early.
                SQLUpdate = "UPDATE " + IdentificadorSql(obj.NombreTabla) + " SET " + IdentificadorSql(obj.CampoAActualizar) + "=" + valorAActualizar_sql + " ";
                // With no key tuples the update has no WHERE and changes every row in the table,
                // or every unreported row when the SII guard applies.
                if (obj.ListaValores.Count > 0)
                {
                    // The key disjunction is wrapped so the SII condition applies to all of it,
                    // e.g. WHERE SII_CSV IS NULL AND ((k=1) OR (k=2)); the closing parenthesis is
                    // added after the loop.
                    SQLUpdate += usarFiltroSII ? " WHERE " + sqlBloqueoSII + " AND (" : " WHERE ";
                    bool estaPrimero = false;
                    foreach (var valores in obj.ListaValores)
                    {
                        if (!estaPrimero)
                        {
                            SQLUpdate += "(";
                            estaPrimero = true;
                        }
                        else
                            SQLUpdate += " OR (";
                        // NumeroCamposClave decides how many of the four key columns are used; key
                        // values beyond that count are ignored.
                        if (obj.NumeroCamposClave >= 1)
                        {
                            SQLUpdate += SqlCondicionParaActualizacionMasiva(obj.CampoClave1, valores.Valor1, obj.TipoValor1);
                        }
                        if (obj.NumeroCamposClave >= 2)
                        {
                            SQLUpdate += " AND " + SqlCondicionParaActualizacionMasiva(obj.CampoClave2, valores.Valor2, obj.TipoValor2);
                        }
                        if (obj.NumeroCamposClave >= 3)
                        {
                            SQLUpdate += " AND " + SqlCondicionParaActualizacionMasiva(obj.CampoClave3, valores.Valor3, obj.TipoValor3);
                        }
                        if (obj.NumeroCamposClave >= 4)
                        {
                            SQLUpdate += " AND " + SqlCondicionParaActualizacionMasiva(obj.CampoClave4, valores.Valor4, obj.TipoValor4);
                        }
                        SQLUpdate += ")";
                    }
                    if (usarFiltroSII) SQLUpdate += ")";

                }
                else if (usarFiltroSII)
                    SQLUpdate += " WHERE " + sqlBloqueoSII;
                // The returned count is used both for the message and to work out how many tuples
                // were skipped.
                var numFilasAfectadas = EjecutarSql(SQLUpdate);

                respuesta.Estado = true;
                respuesta.Mensaje = numFilasAfectadas.ToString() + " filas afectadas";

                //Auditamos
                string claves = string.Join(" ", obj.ListaValores.Select(v => "[" + string.Join(", ", new string[] {
                            obj.NumeroCamposClave >= 1 ? obj.CampoClave1 + "=" + v.Valor1 : null,
                            obj.NumeroCamposClave >= 2 ? obj.CampoClave2 + "=" + v.Valor2 : null,
                            obj.NumeroCamposClave >= 3 ? obj.CampoClave3 + "=" + v.Valor3 : null,
                            obj.NumeroCamposClave >= 4 ? obj.CampoClave4 + "=" + v.Valor4 : null
                    }.Where(x => x != null)) + "]"));

                // The audit key text lists each tuple as "[K1=v1, K2=v2]", separated by spaces;
                // the message is cut to 500 characters before it is stored.
                var msg = string.Format("Actualización masiva tabla {0}. Campo:{1}. Valor:{2}. {3} filas afectadas.", obj.NombreTabla, obj.CampoAActualizar, obj.Valor, numFilasAfectadas);
                Auditoria_Insertar(DateTime.Now, Variables.UsuarioApp, AuditoriaTipoProcesoEnum.ActualGenerica, obj.NombreTabla, AuditoriaTipoAccion.Actualizar, msg.Length > 500 ? msg.Substring(0, 500) : msg, claves);

                // Si se han saltado filas por estar informadas al SII, se indica en el mensaje.
                if (usarFiltroSII && numFilasAfectadas < obj.ListaValores.Count)
                {
                    // The skipped figure is the tuple count minus the affected rows: 5 tuples and
                    // 3 rows updated report "2 factura(s) NO actualizadas".
                    respuesta.Mensaje += string.Format(
                        ". {0} {1} NO actualizadas: ya están comunicadas al SII (registro informado) y no se pueden modificar.",
                        obj.ListaValores.Count - numFilasAfectadas, entidadBloqueada);
                }

                return respuesta;
            }
            catch (Exception ex)
            {
                // Any failure, including the FormatException from ValorNumericoSql, returns Estado
                // false with the outer and inner messages, records the exception and puts the
                // request in Tag.
                respuesta.Estado = false;
                respuesta.Mensaje = ex.Message;
                respuesta.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                respuesta.AddException(ex);
                respuesta.Tag = obj;
                return respuesta;
            }
        }

        /// <summary>Devuelve una condición SQL para la actualización masiva con el criterio de campo y tipo que se le pasa.</summary>
        /// <param name="campoclave">Campo por la que se realiza la comparación.</param>
        /// <param name="valor">Valor a buscar en el campo suministrado.</param>
        /// <param name="tipo">Tipo del campo.</param>
        public string SqlCondicionParaActualizacionMasiva(string campoclave, string valor, TipoValorEnum tipo)
        {
            campoclave = IdentificadorSql(campoclave);
            string condicion;
            switch (tipo)
            {
                // SiNo keys go through the same numeric check as Numerico, so they must be numbers
                // such as 0 or 1.
                case TipoValorEnum.SiNo:
                case TipoValorEnum.Numerico:
                    condicion = campoclave + "=" + ValorNumericoSql(valor);
                    break;
                case TipoValorEnum.Texto:
                    condicion = campoclave + "='" + EscapaLiteralSql(valor) + "'";
                    break;
                case TipoValorEnum.Fecha:
                    // Both the column and the value are converted with style 103, so the
                    // comparison is done on datetimes rather than on text.
                    condicion = "CONVERT(Datetime," + campoclave + ",103) =CONVERT(Datetime,'" + EscapaLiteralSql(valor) + "',103)";
                    break;
                default:
                    // An unknown type gives an empty condition, which leaves only the surrounding
                    // parentheses or AND in the WHERE.
                    condicion = "";
                    break;
            }
            return condicion;
        }

        /// <summary>Duplica las comillas simples para poder usar el texto dentro de un literal SQL.</summary>
        private static string EscapaLiteralSql(string valor)
        {
            // A null input stays null; "it's" becomes "it''s".
            return valor?.Replace("'", "''");
        }

        /// <summary>Delimita un nombre de tabla o columna entre corchetes para usarlo en una sentencia SQL.</summary>
        private static string IdentificadorSql(string nombre)
        {
            // Closing brackets are doubled and null becomes "[]", e.g. "a]b" gives "[a]]b]".
            return "[" + (nombre ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>Devuelve el valor tal cual si es numérico o está vacío; en otro caso lanza una excepción para no montar el SQL con él.</summary>
        private static string ValorNumericoSql(string valor)
        {
            decimal numero;
            // The original string is returned, not the parsed number; NumberStyles.Float accepts a
            // dot decimal and an exponent such as "1.5e3" but not a thousands comma.
            if (string.IsNullOrWhiteSpace(valor) || decimal.TryParse(valor, NumberStyles.Float, CultureInfo.InvariantCulture, out numero))
                return valor;
            throw new FormatException("El valor '" + valor + "' no es un número válido");
        }

        public ClsEstado<DateTime> Fecha_impresion_update(TipoObjeto tipo, string Serie, long Numero, DateTime fecha)
        {
            // Only purchase and sales invoices have a print date here; every other type returns
            // null.
            switch (tipo)
            {
                case TipoObjeto.Alb_compra:
                    return null;
                case TipoObjeto.Fac_compra:
                    Fac_compraRepository Fcorep = new Fac_compraRepository(db, Variables);
                    return Fcorep.Fecha_impresion_update(Serie, Numero, fecha);
                case TipoObjeto.Facturas_venta:
                    Facturas_ventaRepository Fvrep = new Facturas_ventaRepository(db, Variables);
                    return Fvrep.Fecha_impresion_update(Serie, Numero, fecha);
                default:
                    return null;
            }
        }

        public bool Fecha_impresion_existe(TipoObjeto tipo, string Serie, long Numero)
        {
            // Mirrors Fecha_impresion_update: only the two invoice types query a repository, all
            // others give false.
            switch (tipo)
            {
                case TipoObjeto.Alb_compra:
                    return false;
                case TipoObjeto.Fac_compra:
                    Fac_compraRepository Fcorep = new Fac_compraRepository(db, Variables);
                    return Fcorep.Fecha_impresion_existe(Serie, Numero);
                case TipoObjeto.Facturas_venta:
                    Facturas_ventaRepository facrep = new Facturas_ventaRepository(db, Variables);
                    return facrep.Fecha_impresion_existe(Serie, Numero);
                default:
                    return false;
            }
        }

        #region CRUD Genericos
        public int GetWNumPages(TipoObjeto tipoObjeto, string sqlWhere, string sqlAnd)
        {
            // Each wrapper builds a new repository on every call with the current db, which the
            // getter may have just recreated.
            return RepositoryFactory.GetRepository(tipoObjeto, db, Variables).GetWPages(sqlWhere, sqlAnd);
        }

        public ObjGlobal GetWPag(TipoObjeto tipoObjeto, ushort nPag, string sqlWhere, string sqlAnd)
        {
            return RepositoryFactory.GetRepository(tipoObjeto, db, Variables).GetWPag(nPag, sqlWhere, sqlAnd);
        }

        public ObjGlobal GetW(TipoObjeto tipoObjeto, string sqlBuscaTodosCampos, string sqlAnd)
        {
            return RepositoryFactory.GetRepository(tipoObjeto, db, Variables).GetW(sqlBuscaTodosCampos, sqlAnd);
        }

        public int GetNumRegistrosFiltrado(TipoObjeto tipoObjeto, FiltroBusquedaServicio filtro)
        {
            return RepositoryFactory.GetRepository(tipoObjeto, db, Variables).GetNumRegistrosFiltrado(filtro);
        }

        public ObjGlobal GetPagFiltrado(TipoObjeto tipoObjeto, FiltroBusquedaServicio filtro)
        {
            return RepositoryFactory.GetRepository(tipoObjeto, db, Variables).GetPagFiltrado(filtro);
        }

        public ObjGlobal UpdateObjetoGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
        {
            return RepositoryFactory.GetRepository(tipoObjeto, db, Variables).Update(obj);
        }

        public ObjGlobal DeleteObjetoGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
        {
            return RepositoryFactory.GetRepository(tipoObjeto, db, Variables).Delete(obj);
        }

        public ObjGlobal ValidaObjetoGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
        {
            return RepositoryFactory.GetRepository(tipoObjeto, db, Variables).ValidaObjeto(obj);
        }

        public ObjGlobal ValidaObjetoBorrarGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
        {
            return RepositoryFactory.GetRepository(tipoObjeto, db, Variables).ValidaObjetoBorrar(obj);
        }

        public ObjGlobal GetByIdGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
        {
            return RepositoryFactory.GetRepository(tipoObjeto, db, Variables).GetByIdGlobal(obj);
        }

        public bool ExisteByIdGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
        {
            return RepositoryFactory.GetRepository(tipoObjeto, db, Variables).ExisteByIdGlobal(obj);
        }

        public ObjGlobal GetAllGlobal(TipoObjeto tipoObjeto)
        {
            return RepositoryFactory.GetRepository(tipoObjeto, db, Variables).GetAllGlobal();
        }
        #endregion



    }//Partial Class

}//Namespace
