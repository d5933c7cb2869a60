/*
 * Reads and writes cartera_vencimientos rows (due dates with amounts, payment forms and persons)
 * through an Entity Framework context. The cash-flow methods either run raw SQL against
 * V_VencimientosDescripciones or group and sum rows with LINQ, splitting real items from forecast
 * items at a forecast start date. Lookups by id, free-text search, page counting and paging build
 * their filters as Entity SQL strings. Results and errors are wrapped in ObjGlobal through Estado
 * and Mensaje. Every query except GetById goes through the lazily created db property, which
 * callers may replace with a shared context.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using Globales;
using Globales.ClasesGlobales.Vencimientos;


namespace  CalreNix
{
    /// <summary>
    /// Extends Repository&lt;cartera_vencimientos&gt;, but only GetById reads through the inherited
    /// ObjectSet; every other member queries the separate db context built from variablesConexion.
    /// </summary>
    public  class cartera_vencimientosRepository : Repository<cartera_vencimientos>
    {
        /// <summary>
        /// The context goes to the base class, and aux supplies the connection string. No Entities
        /// instance is built here; db creates one on first use.
        /// </summary>
        public cartera_vencimientosRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            // Replaces the default VariablesServicio from the field initializer, so db and
            // dataManager use the caller's connection settings. A null aux makes the first read of
            // db or dataManager throw NullReferenceException.
            this.variablesConexion = aux;
        }
        /// <summary>
        /// Backing field for dataManager, but the getter rebuilds it on every read, so a value
        /// stored here or through the setter is overwritten before it is returned.
        /// </summary>
        public DataManager _dataManager;
        Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// Lazy context: the first read while _db is null builds Entities from
        /// variablesConexion.CadenaConexio and caches it. Later reads return the same instance
        /// until the setter replaces it. Setting null makes the next read build a fresh one.
        /// </summary>
        public Entities db
        {
            get
            {
                if(_db == null)
                    return _db = new Entities(variablesConexion.CadenaConexio);
                else
                    return _db;
            }
            set
            {
                _db = value;
            }
        }
        public DataManager dataManager
        {

            get
            {
                // Builds a new DataManager from variablesConexion on every read and stores it in
                // _dataManager, so two reads never return the same instance.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }


        #region SQL EXCLUSIVOS
        /// <summary>
        /// Returns due-date rows for the range fechaInicio..fechaFin, from the view joined to
        /// Personas, leaving out closed rows and persons flagged No_incluir_tesoreria.
        /// fechaInicioPrevisiones decides how cobro_pago is filtered: before the range, every code
        /// is returned; inside the range, codes 0/1 up to the day before it and every code from it
        /// onward; after the range, only codes 0/1. CobradoPagado true returns an empty list
        /// without touching the database.
        /// </summary>
        public List<VencimientoDTO> cartera_vencimientos_GetDTOByFechaInicioFechaFin(bool CobradoPagado, DateTime fechaInicio, DateTime fechaFin,DateTime fechaInicioPrevisiones)
        {
            // The three date branches cover every ordering of the dates. With prev before start,
            // or with prev on or after start and either within or past the end, exactly one branch
            // sets query, so it is never run empty, even when fechaInicio is after fechaFin.
            string query = "";
            if (CobradoPagado)
            {
                return new List<VencimientoDTO>();
            }
            // Comparisons use .Date, so the time parts of all three arguments never change which
            // branch is taken.
            if (fechaInicioPrevisiones.Date< fechaInicio.Date)
            {
                // No cobro_pago condition here, so every code in the view is returned across the
                // whole range. The bounds are formatted by the Funciones helpers and concatenated
                // into the SQL text.
                query = "SELECT fecha_vencimiento as Fecha,fk_persona as Fk_persona,fk_forma_pago as FkFormaPago,importe_vencimiento as Importe,\r\n                                Cuenta_empresa_Iban as IbanCuentaEmpresa,desc_persona as NombrePersona,SerieTipoDoc,numero_documento as NumeroDocumento,cobro_pago as CobroPago,Concepto, serie_documento as SerieDocumento\r\n                                FROM V_VencimientosDescripciones V\r\n                                LEFT OUTER JOIN Personas P \r\n                                ON V.fk_persona=P.Codigo\r\n                                WHERE ISNULL(Cerrado,0)=0 \r\n                                AND ISNULL(P.No_incluir_tesoreria,0)=0 \r\n                                AND Fecha_vencimiento>=" + Funciones.DTSqlServerHoraMin(fechaInicio) + " \r\n                                AND Fecha_vencimiento<=" + Funciones.DTSqlServerHoraMax(fechaFin);

            }
            if(fechaInicioPrevisiones.Date >= fechaInicio.Date && fechaInicioPrevisiones.Date <= fechaFin.Date)
            {
                TimeSpan time = new TimeSpan(23,59,59);
                DateTime fechaFinCobrado;
                // The first half of the split ends one second before the forecast day. If
                // previsions start on day 15, it runs from fechaInicio up to day 14 at 23:59:59,
                // and the UNION half starts on day 15.
                fechaFinCobrado = fechaInicioPrevisiones.Date.AddDays(-1).Add(time);
                // Placeholders {0} and {1} are filled with the literals 1 and 0, so only codes 0
                // and 1 pass. ISNULL makes a NULL cobro_pago count as 0 and be included.
                query = string.Format("SELECT fecha_vencimiento as Fecha,fk_persona as Fk_persona,fk_forma_pago as FkFormaPago,importe_vencimiento as Importe,\r\n                                Cuenta_empresa_Iban as IbanCuentaEmpresa,desc_persona as NombrePersona,SerieTipoDoc,numero_documento as NumeroDocumento,cobro_pago as CobroPago,Concepto, serie_documento as SerieDocumento\r\n                                FROM V_VencimientosDescripciones V\r\n                                LEFT OUTER JOIN Personas P \r\n                                ON V.fk_persona=P.Codigo\r\n                                WHERE ISNULL(Cerrado,0)=0 \r\n                                AND ISNULL(P.No_incluir_tesoreria,0)=0 \r\n                                AND (ISNULL(cobro_pago,0)={0} or ISNULL(cobro_pago,0)={1})\r\n                                AND Fecha_vencimiento>={2} \r\n                                AND Fecha_vencimiento<={3}", 1, 0, Funciones.DTSqlServerHoraMin(fechaInicio),Funciones.DTSqlServerHoraMax(fechaFinCobrado));
                // The second SELECT has no cobro_pago filter, so from the forecast date to
                // fechaFin every code is returned. UNION ALL keeps both halves' rows as they are,
                // without removing duplicates.
                query += "UNION ALL SELECT fecha_vencimiento as Fecha,fk_persona as Fk_persona,fk_forma_pago as FkFormaPago,importe_vencimiento as Importe,\r\n                                Cuenta_empresa_Iban as IbanCuentaEmpresa,desc_persona as NombrePersona,SerieTipoDoc,numero_documento as NumeroDocumento,cobro_pago as CobroPago,Concepto, serie_documento as SerieDocumento\r\n                                FROM V_VencimientosDescripciones V\r\n                                LEFT OUTER JOIN Personas P \r\n                                ON V.fk_persona=P.Codigo\r\n                                WHERE ISNULL(Cerrado,0)=0 \r\n                                AND ISNULL(P.No_incluir_tesoreria,0)=0 \r\n                                AND Fecha_vencimiento>=" + Funciones.DTSqlServerHoraMin(fechaInicioPrevisiones) + " \r\n                                AND Fecha_vencimiento<=" + Funciones.DTSqlServerHoraMax(fechaFin);
            }
            if(fechaInicioPrevisiones.Date > fechaFin.Date)
            {
                // Forecast start lies after the range, so only codes 0 and 1 are returned over the
                // full range.
                query = string.Format("SELECT fecha_vencimiento as Fecha,fk_persona as Fk_persona,fk_forma_pago as FkFormaPago,importe_vencimiento as Importe,\r\n                                Cuenta_empresa_Iban as IbanCuentaEmpresa,desc_persona as NombrePersona,SerieTipoDoc,numero_documento as NumeroDocumento,cobro_pago as CobroPago,Concepto, serie_documento as SerieDocumento\r\n                                FROM V_VencimientosDescripciones V\r\n                                LEFT OUTER JOIN Personas P \r\n                                ON V.fk_persona=P.Codigo\r\n                                WHERE ISNULL(Cerrado,0)=0 \r\n                                AND ISNULL(P.No_incluir_tesoreria,0)=0 \r\n                                AND (ISNULL(cobro_pago,0)={0} or ISNULL(cobro_pago,0)={1})\r\n                                AND Fecha_vencimiento>={2} \r\n                                AND Fecha_vencimiento<={3}", 1, 0, Funciones.DTSqlServerHoraMin(fechaInicio), Funciones.DTSqlServerHoraMax(fechaFin));
            }
            // ExecuteStoreQuery maps result columns to VencimientoDTO properties by name, which is
            // why each SELECT aliases its columns (Fecha, Importe, CobroPago, and so on). Renaming
            // an alias or a DTO property breaks the mapping.
            var lst = db.ExecuteStoreQuery<Globales.ClasesGlobales.Vencimientos.VencimientoDTO>(query);
            if (lst != null)
            {
                // The SQL executes while ToList enumerates the result, so database errors surface
                // here and are not caught by this method.
                return lst.ToList();
            }
            else
            {
                return new List<VencimientoDTO>();
            }
            
        }

        /// <summary>
        /// Obtiene el sumatorio de los cartera_vencimientos pendientes NO CERRADOS
        /// agrupados por cobro/pago y por forma de pago
        /// </summary>
        public List<VencimientoAgrupadoDTO> Cartera_vencimientos_GetTesoreriaInicial(DateTime fechaFin,DateTime fechaInicioPrevision)
        {


            // Real items: codes 0 or 1, not closed, due on or before fechaFin, with no lower date
            // bound, so all older pending items are counted. They are grouped by (cobro_pago,
            // fk_forma_pago) and summed on the server.
            var DatosCobrosPagosPendientesAgrupados = db.cartera_vencimientos.Where(x => (x.cobro_pago == 0 || x.cobro_pago == 1) && x.fecha_vencimiento <= fechaFin && x.Cerrado == false)
                                                    .GroupBy(x => new { x.cobro_pago, x.fk_forma_pago }).Select(x => new VencimientoAgrupadoDTO
                                                    {
                                                        FkFormaPago = x.Key.fk_forma_pago,
                                                        CobroPago = x.Key.cobro_pago,
                                                        Importe = x.Sum(y => y.importe_vencimiento)
                                                    }).ToList();
            /*PREVISIONES TESORERIA
            Vencimientos de previsión entre la fecha de inicio de previsiones y la de fin
             */
            var PrevisionesCobrosPagosPendientesAgrupados = db.cartera_vencimientos.Where(x=>x.fecha_vencimiento >= fechaInicioPrevision)
                                                    .Where(x => (x.cobro_pago == 2 || x.cobro_pago == 3) && x.fecha_vencimiento <= fechaFin && x.Cerrado == false)
                                                    .GroupBy(x => new { x.cobro_pago, x.fk_forma_pago }).Select(x => new VencimientoAgrupadoDTO
                                                    {
                                                        FkFormaPago = x.Key.fk_forma_pago,
                                                        CobroPago = x.Key.cobro_pago,
                                                        Importe = x.Sum(y => y.importe_vencimiento)
                                                    }).ToList();


            // Forecast groups are appended after the real ones without merging. A payment form can
            // therefore appear in several entries, one for each cobro_pago code it has.
            DatosCobrosPagosPendientesAgrupados.AddRange(PrevisionesCobrosPagosPendientesAgrupados);
            return DatosCobrosPagosPendientesAgrupados;




        }

        /// <summary>
        /// Contains becomes an SQL IN over the ids. An empty list returns an empty result. No
        /// related entities are loaded here.
        /// </summary>
        public List<cartera_vencimientos> cartera_vencimientos_GetByIdListIncludes(List<Guid> listIds)
        {
            return db.cartera_vencimientos.Where(x => listIds.Contains(x.id)).ToList();
        }


        #endregion
        /*METODOS DE BUSQUEDA ESPECIFICOS*/
        public cartera_vencimientos GetById(System.Guid id)
        {
            // SingleOrDefault returns null when nothing matches and throws if more than one row
            // shares the id. This goes through the inherited ObjectSet, not db.
            return ObjectSet.SingleOrDefault(e => e.id == id);
        }
        public bool Existe(Guid id)
        {
            // Existence is tested by loading the full entity through db and checking it for null.
            return db.cartera_vencimientos.SingleOrDefault(e => e.id == id) != null ? true : false;
        }

        public cartera_vencimientos GetByIdIncludes(System.Guid id)
        {
            // Loads the row together with 22 navigation paths in one query. The strings must match
            // the model's navigation names exactly, or the query fails at run time.
            // GetByIdIncludesGlobal repeats this same list, so the two must be changed together.
            return db.cartera_vencimientos.Include("Asientos_cuentas_contables")
                                                             .Include("Asientos_cuentas_contables1")
                                                             .Include("Asientos_cuentas_contables2")
                                                             .Include("Asientos_linea")
                                                             .Include("Cuentas_banco_empresa")
                                                             .Include("Divisa")
                                                             .Include("Documentacion_tipos")
                                                             .Include("Formas_de_pago")
                                                             .Include("Iva")
                                                             .Include("Personas_cuentas")
                                                             .Include("Sepa_cabecera")
                                                             .Include("cartera_vencimientos1")
                                                             .Include("cartera_vencimientos2")
                                                             .Include("Liquidaciones_pagos_asociados")
                                                             .Include("Movimientos_caja")
                                                             .Include("Persona")
                                                             .Include("Persona1")
                                                             .Include("Persona2")
                                                             .Include("Persona3")
                                                             .Include("Persona4")
                                                             .Include("Persona5")
                                                             .Include("Empresa")
                                                             .SingleOrDefault(e => e.id == id);
        }

        /// <summary>
        /// Takes the id from the deserialized payload and returns the fully loaded entity in a new
        /// ObjGlobal with Estado true. When no row matches, the new ObjGlobal comes back with
        /// default Estado and no payload. Any exception is returned with Estado false and its
        /// messages.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // Only the id of the deserialized object is used. Its other properties are
                // ignored.
                cartera_vencimientos entregaAux = obj.DeSerializa<cartera_vencimientos>();
                cartera_vencimientos entrega = db.cartera_vencimientos.Include("Asientos_cuentas_contables")
                                                             .Include("Asientos_cuentas_contables1")
                                                             .Include("Asientos_cuentas_contables2")
                                                             .Include("Asientos_linea")
                                                             .Include("Cuentas_banco_empresa")
                                                             .Include("Divisa")
                                                             .Include("Documentacion_tipos")
                                                             .Include("Formas_de_pago")
                                                             .Include("Iva")
                                                             .Include("Personas_cuentas")
                                                             .Include("Sepa_cabecera")
                                                             .Include("cartera_vencimientos1")
                                                             .Include("cartera_vencimientos2")
                                                             .Include("Liquidaciones_pagos_asociados")
                                                             .Include("Movimientos_caja")
                                                             .Include("Persona")
                                                             .Include("Persona1")
                                                             .Include("Persona2")
                                                             .Include("Persona3")
                                                             .Include("Persona4")
                                                             .Include("Persona5")
                                                             .Include("Empresa")
                                                             .SingleOrDefault(e => e.id == entregaAux.id);

                if (entrega != null)
                {
                    aux.Estado = true;
                    aux.Serializa<cartera_vencimientos>(entrega); return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                // Adds the inner exception's message after a carriage return when there is one, so
                // the caller sees both the wrapper and the underlying error.
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            return aux;
        }

        /// <summary>
        /// Builds an Entity SQL predicate for ObjectQuery.Where, where "it" is the default alias of
        /// each row. sqlWhere is matched with LIKE '%term%' against 33 columns joined by ||
        /// (logical OR). sqlAnd is an extra condition that must begin with a property name, because
        /// "it." is put in front of it. The checks here compare with "", so a whitespace-only
        /// sqlWhere counts as a search term, unlike in GetWPages and GetWPag.
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {

            ObjGlobal aux = new ObjGlobal();
            List<cartera_vencimientos> salida = new List<cartera_vencimientos>();
            string sqlAux = "";
            try
            {
                // Doubling single quotes keeps the term inside the quoted LIKE literals. For
                // example, O'Brien becomes O''Brien.
                if (sqlWhere != null) sqlWhere = sqlWhere.Replace("'", "''");
                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                    {
                        // The OR chain is opened in parentheses so the AND applies to the whole
                        // search. With sqlAnd "Cerrado = false" and term abc, the result is
                        // "it.Cerrado = false AND (CAST(it.id AS System.String) LIKE '%abc%' ||
                        // ...)".
                        sqlAux += "it." + sqlAnd + " AND (";
                    }

                    // CAST to System.String lets LIKE work on Guid and numeric columns, so a term
                    // can match part of an id or a number.
                    sqlAux += "  CAST( it.id AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.serie_documento LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.numero_documento AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.fk_persona LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.fk_divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.fk_forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.fk_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.observaciones LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_cuenta_banco_empresa LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_sepa_cabecera AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Concepto LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_cuenta_cliente AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Numero_asiento AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_cuenta_contable_gastos LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_cc_contrapartida LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_cc_cliente LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Num_registro_caja AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_asiento_linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Serie_fac_proveedor LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Numero_fac_proveedor AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_representante LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_representante2 LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_venc_origen AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_codigo_iva AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_tipo_documentacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Grupo_vencimientos AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_serie_pago_cuenta LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_numero_pago_cuenta AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_representante3 LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_representante4 LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_representante5 LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    if (sqlAnd != "")
                    {
                        sqlAux += ")";
                    }
                }
                else if (sqlAnd != "")
                    sqlAux += "it." + sqlAnd;
                else
                    sqlAux = "1=1";

                // Where(string) goes to ObjectQuery's Entity SQL builder, and ToList runs it with
                // no ordering.
                salida = db.cartera_vencimientos.Where(sqlAux).ToList();
                aux.Estado = true;
                aux.Serializa<List<cartera_vencimientos>>(salida); return aux;
            }
            catch (System.Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                // salida is assigned only on success, so after a failure this serializes the empty
                // list created at the start.
                aux.Serializa<List<cartera_vencimientos>>(salida);
                aux.AddException(e);
                return aux;
            }
        }
        /// <summary>
        /// Counts the rows matching the same search as GetWPag and returns the number of pages of
        /// VariablesGlobales.TAMAÑO_PAG rows. Unlike the ObjGlobal methods, errors are thrown to
        /// the caller. Both sqlWhere and sqlAnd are tested with IsNullOrWhiteSpace.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlAux = "";
            try
            {
                if (sqlWhere != null) sqlWhere = sqlWhere.Replace("'", "''");
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Here the combined filter is wrapped in an extra outer pair of
                        // parentheses, closed by the "))" below. GetWPag builds the identical
                        // string, so its page count and its page contents always agree.
                        sqlAux += "(it." + sqlAnd + " AND (";
                    }
                    sqlAux += "  CAST( it.id AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.serie_documento LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.numero_documento AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.fk_persona LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.fk_divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.fk_forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.fk_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.observaciones LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_cuenta_banco_empresa LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_sepa_cabecera AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Concepto LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_cuenta_cliente AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Numero_asiento AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_cuenta_contable_gastos LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_cc_contrapartida LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_cc_cliente LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Num_registro_caja AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_asiento_linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Serie_fac_proveedor LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Numero_fac_proveedor AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_representante LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_representante2 LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_venc_origen AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_codigo_iva AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_tipo_documentacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Grupo_vencimientos AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_serie_pago_cuenta LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_numero_pago_cuenta AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_representante3 LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_representante4 LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_representante5 LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlAux += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    sqlAux += "(it." + sqlAnd + ")";
                else
                    sqlAux = "1=1";

                // Count is translated to a COUNT on the server, so no rows are loaded.
                int npags = db.cartera_vencimientos.Where(sqlAux).Count();

                // Rounds up to whole pages. If TAMAÑO_PAG were 20, 45 rows give 45/20 = 2 with
                // remainder 5, so 3 pages. 40 rows give exactly 2, and 0 rows give 0.
                return npags % VariablesGlobales.TAMAÑO_PAG == 0 ? npags / VariablesGlobales.TAMAÑO_PAG : npags / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns one page of matching rows. nPag is zero-based, and the filter is built the same
        /// way as in GetWPages. Estado is not set on success. Exceptions are thrown to the caller,
        /// not wrapped.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlAux = "";
            try
            {
                if (sqlWhere != null) sqlWhere = sqlWhere.Replace("'", "''");
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlAux += "(it." + sqlAnd + " AND (";
                    }
                    sqlAux += "  CAST( it.id AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.serie_documento LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.numero_documento AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.fk_persona LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.fk_divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.fk_forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.fk_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.observaciones LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_cuenta_banco_empresa LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_sepa_cabecera AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Concepto LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_cuenta_cliente AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Numero_asiento AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_cuenta_contable_gastos LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_cc_contrapartida LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_cc_cliente LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Num_registro_caja AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_asiento_linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Serie_fac_proveedor LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Numero_fac_proveedor AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_representante LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_representante2 LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_venc_origen AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_codigo_iva AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_tipo_documentacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Grupo_vencimientos AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_serie_pago_cuenta LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_numero_pago_cuenta AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_representante3 LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_representante4 LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  it.Fk_representante5 LIKE '%" + sqlWhere + "%'";
                    sqlAux += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlAux += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    sqlAux += "(it." + sqlAnd + ")";
                else
                    sqlAux = "1=1";
                // LINQ to Entities requires sorted input before Skip, and ordering by id also
                // keeps page boundaries stable between calls. If TAMAÑO_PAG were 20, nPag 2 skips
                // 40 rows and returns rows 41 to 60.
                var salida = db.cartera_vencimientos.Where(sqlAux).OrderBy("it.id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                aux.Serializa<List<cartera_vencimientos>>(salida.ToList());
                return aux;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Deserializes the payload and checks its id through Existe. There is no try/catch, so any
        /// failure reaches the caller.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            cartera_vencimientos entregaAux = aux.DeSerializa<cartera_vencimientos>();
            return Existe(entregaAux.id);
        }
        /// <summary>
        /// Same contract as GetByIdIncludesGlobal, but loads the row alone, with no related
        /// entities, using FirstOrDefault, which does not throw on duplicate ids.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                cartera_vencimientos entregaAux = obj.DeSerializa<cartera_vencimientos>();
                cartera_vencimientos entrega = db.cartera_vencimientos.FirstOrDefault(e => e.id == entregaAux.id);

                if (entrega != null)
                {
                    aux.Estado = true;
                    aux.Serializa<cartera_vencimientos>(entrega); return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            return aux;
        }

        /// <summary>
        /// Unwraps the payload and delegates to the typed overload, which catches errors and
        /// returns them in the ObjGlobal.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            cartera_vencimientos entregaAux = aux.DeSerializa<cartera_vencimientos>();
            return Update(entregaAux);
        }
        /// <summary>
        /// ApplyChanges brings the detached object into db according to the change state it
        /// carries, and SaveChanges writes it. The returned ObjGlobal carries the same object
        /// whether the save succeeds or fails.
        /// </summary>
        public ObjGlobal Update(cartera_vencimientos obj)
        {

            ObjGlobal aux = new ObjGlobal();
            try
            {
                db.cartera_vencimientos.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<cartera_vencimientos>(obj);
                return aux;
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                // Unlike the other handlers, this adds e.Message again after the line above, so
                // the outer message is written twice, followed by the inner message after a
                // carriage return when there is one.
                aux.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                aux.AddException(e);
                aux.Serializa<cartera_vencimientos>(obj);
                return aux;
            }
        }
        /// <summary>
        /// Maps installment number 1 to 12 to the matching VencN field of the payment form. Any
        /// other number, including 0, returns 0. .Value throws InvalidOperationException when the
        /// chosen field is null, and fp must not be null.
        /// </summary>
        public short GetDiasFormaPago(Formas_de_pago fp,byte NumVenc)
        {
            switch (NumVenc)
            {
                case 1:
                    return fp.Venc1.Value;
                case 2:
                    return fp.Venc2.Value;
                case 3:
                    return fp.Venc3.Value;
                case 4:
                    return fp.Venc4.Value;
                case 5:
                    return fp.Venc5.Value;
                case 6:
                    return fp.Venc6.Value;
                case 7:
                    return fp.Venc7.Value;
                case 8:
                    return fp.Venc8.Value;
                case 9:
                    return fp.Venc9.Value;
                case 10:
                    return fp.Venc10.Value;
                case 11:
                    return fp.Venc11.Value;
                case 12:
                    return fp.Venc12.Value;
                default:
                    return 0;

            }

        }

        /// <summary>
        /// Same number-to-field mapping as GetDiasFormaPago, but for the percentage fields. A null
        /// field yields 0 instead of throwing, and numbers outside 1 to 12 also yield 0.
        /// </summary>
        public decimal GetPorcentajePago(Formas_de_pago fp, byte NumVenc)
        {
            switch (NumVenc)
            {
                case 1:
                    return fp.Venc1_pc ?? 0;
                case 2:
                    return fp.Venc2_pc ?? 0;
                case 3:
                    return fp.Venc3_pc ?? 0;
                case 4:
                    return fp.Venc4_pc ?? 0;
                case 5:
                    return fp.Venc5_pc ?? 0;
                case 6:
                    return fp.Venc6_pc ?? 0;
                case 7:
                    return fp.Venc7_pc ?? 0;
                case 8:
                    return fp.Venc8_pc ?? 0;
                case 9:
                    return fp.Venc9_pc ?? 0;
                case 10:
                    return fp.Venc10_pc ?? 0;
                case 11:
                    return fp.Venc11_pc ?? 0;
                case 12:
                    return fp.Venc12_pc ?? 0;
                default:
                    return 0;

            }
        }
        #region FUNCIONES SIMILARES A LAS DEL CARTERA ARIN
        /// <summary>
        /// Sustituto de la antigua función EliminaVencimientosCartera pero sin conectar a la tabla carteras 
        /// del Arin
        /// </summary>
        public Boolean BorraVencimientosPorSerieTipoDoc(Entities dbaux,string serieTipoDoc, string serie, long numero)
        {
            try
            {

                // A non-null dbaux replaces this repository's cached context, so the delete and
                // every later call on this instance run in the caller's context. With null, the
                // existing db is used.
                if (dbaux!=null)
                {
                    db = dbaux;
                }
                // The {0}..{2} placeholders are sent as store parameters. The DELETE runs at once,
                // outside SaveChanges, so rows already loaded into db are not detached or marked
                // deleted.
                db.ExecuteStoreCommand("DELETE FROM cartera_vencimientos WHERE SerieTipoDoc={0} AND  serie_documento={1} AND numero_documento={2}", serieTipoDoc, serie, numero);
                return true;
            }
            catch (Exception)
            {
                // Any failure returns false, and the exception details are discarded.
                return false;
            }
        }
        
        /// <summary>
        /// Uses the same three keys (SerieTipoDoc, serie_documento, numero_documento) as the delete
        /// above, so it returns exactly the rows that delete would remove.
        /// </summary>
        public List<cartera_vencimientos> GetVencimientosBySerieTipoDocSerieNumero(string seriesTipoDoc, string serie,long numero)
        {
            return db.cartera_vencimientos.Where(x => x.SerieTipoDoc == seriesTipoDoc && x.serie_documento == serie && x.numero_documento==numero).ToList();
        }

        public List<cartera_vencimientos> GetVencimientosByPagoCuentaRelacionado(string seriePagoCuenta,long numeroPagoCuenta)
        {
            // Finds the rows whose Fk_serie_pago_cuenta and Fk_numero_pago_cuenta both match. The
            // query runs when ToList is called.
            return db.cartera_vencimientos.Where(x => x.Fk_serie_pago_cuenta == seriePagoCuenta && x.Fk_numero_pago_cuenta==numeroPagoCuenta).ToList();
        }
        #endregion
    }
}
