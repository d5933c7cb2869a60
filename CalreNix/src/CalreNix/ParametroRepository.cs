/*
 * Reads and saves Parametro rows through Entity Framework, returning them either as entities or
 * wrapped in ObjGlobal results for callers that exchange serialized objects. Lookups by Codigo
 * come in plain, eager-loading and ObjGlobal forms. The ObjGlobal forms deserialize the request,
 * query db and serialize the answer, turning exceptions into Estado and Mensaje instead of
 * throwing. GetWPages and GetWPag build the same Entity SQL filter, so the page count and the page
 * contents agree. UpdateFechaIfHasToPrintAutomatico records today's automatic print as started
 * through Update. The lazily built db context serves every query except GetById and that method's
 * first-row read, which use the base class's ObjectSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// Repositorio de Parametros
    /// </summary>
    public class ParametroRepository
        : Repository<Parametro>
    {
        /// <summary>
        /// Backing field of dataManager. The getter overwrites it on every read, so a value placed
        /// here survives only until the property is read again.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing field of db. It stays null until db is first read and then holds the one
        /// Entities context that later reads reuse, until a caller assigns another.
        /// </summary>
        private Entities _db;//contexto

        /// <summary>
        /// Solo si no se ha impreso hoy, actualiza la fecha de impresion
        /// </summary>
        public bool UpdateFechaIfHasToPrintAutomatico()
        {
            // Any followed by First sends two queries to the store. On an empty set obj stays null
            // and the method returns false without writing anything. Only the first row returned
            // is examined, whatever other rows ObjectSet may hold. This read goes through the base
            // class's ObjectSet, while the save in Update goes through db.
            Parametro obj= ObjectSet.Any() ? ObjectSet.First() : null;
            if (obj != null)
            {
                // Both dates must be empty or earlier than today: the last automatic print date
                // and the in-progress date. For example, with Fecha_ultima_impresion_auto two days
                // ago and Fecha_imprimiendo null, the branch is taken. Once it has saved today
                // into Fecha_imprimiendo, a later call that day fails the second test and returns
                // false. A stored time later than midnight today also counts as today, because it
                // is not less than DateTime.Today.
                if ( (obj.Fecha_ultima_impresion_auto==null || obj.Fecha_ultima_impresion_auto<DateTime.Today)
                    && (obj.Fecha_imprimiendo==null || obj.Fecha_imprimiendo < DateTime.Today)
                    )//SI NO HA IMPRIMIDO HOY
                {
                    // StartTracking comes before the assignment so the entity records the change.
                    // ApplyChanges in Update reads that recorded state to decide what to write. A
                    // change made before tracking started would not be marked for saving.
                    obj.StartTracking();
                    // Only the in-progress date is set here. Fecha_ultima_impresion_auto is left
                    // as it was, so that date is moved forward somewhere other than this method.
                    obj.Fecha_imprimiendo = DateTime.Today;
                    // The result is Update's Estado. It is true when ApplyChanges and SaveChanges
                    // on db both completed, and false when either threw and the error was caught
                    // inside Update.
                    return this.Update(obj).Estado;
                }
            }
            // Reached when no row exists, or when either date already falls on or after today.
            return false;
        }

        /// <summary>
        /// Connection settings read by db and dataManager. The default instance created here is
        /// replaced by the constructor argument, so the CadenaConexio used for db is the one the
        /// caller passes in.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base repository, which supplies ObjectSet. db is a separate
        /// Entities instance built later from aux, so this context and db are different objects
        /// unless a caller assigns db.
        /// </summary>
        public ParametroRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            // Both db and dataManager dereference this value, so it must be non-null before either
            // of them is read.
            variablesConexion = aux;
        }

        /// <summary>
        /// Obtiene el contexto
        /// </summary>
        public Entities db
        {
            // Lazy creation. The first read builds Entities from CadenaConexio and stores it in
            // _db, and every later read returns that same instance. Entities loaded by one method
            // therefore stay tracked by the context the next method uses.
            get { return _db == null ? (_db = new Entities(variablesConexion.CadenaConexio)) : _db; }
            // Assigning replaces the context for all later calls. Assigning null makes the next
            // read build a fresh context from variablesConexion.
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Each read constructs a new DataManager from variablesConexion and overwrites
                // _dataManager. Two reads therefore return different instances, and any value set
                // through the setter is replaced on the next read.
                return this._dataManager = new DataManager(variablesConexion);
            }
            set
            {
                // Stores the value only in the backing field. The getter does not return it.
                this._dataManager = value;
            }
        }

        /// <summary>
        /// Obtiene el objeto con ese id
        /// </summary>
        public Parametro GetById(byte Codigo)
        {
            // Queries the base class's ObjectSet rather than db. SingleOrDefault returns null when
            // no row has this Codigo and throws InvalidOperationException when more than one does.
            // Codigo is a byte, so only values from 0 to 255 can be requested.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(byte Codigo)
        {
            // Checks db.Parametros, not ObjectSet, so the answer comes from the db context.
            // Because of SingleOrDefault, a duplicated Codigo throws instead of returning true.
            return db.Parametros.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        /// <summary>
        /// Obtiene el objeto con ese id
        /// </summary>
        public Parametro GetByIdIncludes(byte Codigo)
        {
            // Each Include names a navigation property of Parametro to load in the same query as
            // the row. A name that is not a navigation property makes the query fail when it runs.
            // The numbered names are separate properties, and each must be listed on its own. All
            // of these joins go into one large query. The result is null when no row has this
            // Codigo and throws when more than one has it.
            return (from everything in db.Parametros.Include("Almacene")
                .Include("Almacene1")
                .Include("Almacene2")
                .Include("Articulo")
                .Include("Articulo1")
                .Include("Articulo2")
                .Include("Articulo3")
                .Include("Articulo4")
                .Include("Articulo5")
                .Include("Articulo6")
                .Include("Asientos_cuentas_contables")
                .Include("Asientos_cuentas_contables1")
                .Include("Asientos_cuentas_contables2")
                .Include("Asientos_cuentas_contables3")
                .Include("Asientos_cuentas_contables4")
                .Include("Asientos_cuentas_contables5")
                .Include("Asientos_cuentas_contables6")
                .Include("Asientos_cuentas_contables7")
                .Include("Asientos_cuentas_contables8")
                .Include("Campañas")
                .Include("Campañas1")
                .Include("Denom_origen")
                .Include("Divisa1")
                .Include("Formas_de_pago")
                .Include("Formas_de_pago1")
                .Include("Formas_de_pago2")
                .Include("Formas_de_pago3")
                .Include("Ivas_grupos_personas")
                .Include("Libros_tipos_movimientos")
                .Include("Libros_tipos_movimientos1")
                .Include("Libros_tipos_movimientos2")
                .Include("Libros_tipos_movimientos3")
                .Include("Libros_tipos_movimientos4")
                .Include("Mensaje")
                .Include("Municipio1")
                .Include("Pais1")
                .Include("Tipos_mov_inmovilizado")
                .Include("Tipos_mov_inmovilizado1")
                .Include("Tipos_mov_inmovilizado2")
                .Include("Tipos_mov_inmovilizado3")
                .Include("Perfiles_jornadas")
                .Include("Plantillas_calidad")
                .Include("Proyecto")
                .Include("Proyecto1")
                .Include("Series_copages")
                .Include("Series_facturas_venta")
                .Include("Series_facturas_compra")
                .Include("Series_facturas_venta1")
                .Include("Series_facturas_venta2")
                .Include("Series_pedidos_compra")
                .Include("Series_pedidos_venta")
                .Include("Tipo_incidencia")
                .Include("Tipo_incidencia1")
                .Include("User")
                .Include("Personas_grupos")
                .Include("Series_pedidos_venta1")
                .Include("Centro")
                .Include("Ivas_grupos_personas1")
                .Include("Personas_direcciones")
                .Include("Personas_direcciones1")
                .Include("Libros_tipos_movimientos5")
                .Include("Articulo51")
                .Include("Persona")
                .Include("Asientos_cuentas_contables9")
                .Include("Asientos_cuentas_contables91")
                .Include("Tipos_mov_inmovilizado4")
                .Include("Series_copages1")
                       where everything.Codigo == Codigo
                       select everything).SingleOrDefault();
        }

        /// <summary>
        /// Only Codigo of the deserialized Parametro is used; its other values are ignored. A found
        /// row comes back serialized with Estado true. A missing row returns the new ObjGlobal with
        /// neither Estado nor payload assigned here. Any exception, including one thrown by
        /// DeSerializa, is caught and reported rather than rethrown.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            // Created before the try so the catch and the final return can both hand it back.
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // Deserialization sits inside the try, so a malformed request ends in the catch
                // instead of reaching the caller as an exception.
                Parametro auxObj = obj.DeSerializa<Parametro>();
                // This Include list repeats the one in GetByIdIncludes. A navigation added to one
                // list is not loaded by the other, so both must be edited together.
                // SingleOrDefault means a duplicated Codigo throws, and that error is reported
                // through the catch below.
                var _auxObj = (from everything in db.Parametros.Include("Almacene")
                .Include("Almacene1")
                .Include("Almacene2")
                .Include("Articulo")
                .Include("Articulo1")
                .Include("Articulo2")
                .Include("Articulo3")
                .Include("Articulo4")
                .Include("Articulo5")
                .Include("Articulo6")
                .Include("Asientos_cuentas_contables")
                .Include("Asientos_cuentas_contables1")
                .Include("Asientos_cuentas_contables2")
                .Include("Asientos_cuentas_contables3")
                .Include("Asientos_cuentas_contables4")
                .Include("Asientos_cuentas_contables5")
                .Include("Asientos_cuentas_contables6")
                .Include("Asientos_cuentas_contables7")
                .Include("Asientos_cuentas_contables8")
                .Include("Campañas")
                .Include("Campañas1")
                .Include("Denom_origen")
                .Include("Divisa1")
                .Include("Formas_de_pago")
                .Include("Formas_de_pago1")
                .Include("Formas_de_pago2")
                .Include("Formas_de_pago3")
                .Include("Ivas_grupos_personas")
                .Include("Libros_tipos_movimientos")
                .Include("Libros_tipos_movimientos1")
                .Include("Libros_tipos_movimientos2")
                .Include("Libros_tipos_movimientos3")
                .Include("Libros_tipos_movimientos4")
                .Include("Mensaje")
                .Include("Municipio1")
                .Include("Pais1")
                .Include("Tipos_mov_inmovilizado")
                .Include("Tipos_mov_inmovilizado1")
                .Include("Tipos_mov_inmovilizado2")
                .Include("Tipos_mov_inmovilizado3")
                .Include("Perfiles_jornadas")
                .Include("Plantillas_calidad")
                .Include("Proyecto")
                .Include("Proyecto1")
                .Include("Series_copages")
                .Include("Series_facturas_venta")
                .Include("Series_facturas_compra")
                .Include("Series_facturas_venta1")
                .Include("Series_facturas_venta2")
                .Include("Series_pedidos_compra")
                .Include("Series_pedidos_venta")
                .Include("Tipo_incidencia")
                .Include("Tipo_incidencia1")
                .Include("User")
                .Include("Personas_grupos")
                .Include("Series_pedidos_venta1")
                .Include("Centro")
                .Include("Ivas_grupos_personas1")
                .Include("Personas_direcciones")
                .Include("Personas_direcciones1")
                .Include("Libros_tipos_movimientos5")
                .Include("Articulo51")
                .Include("Persona")
                .Include("Asientos_cuentas_contables9")
                .Include("Asientos_cuentas_contables91")
                .Include("Tipos_mov_inmovilizado4")
                .Include("Series_copages1")
                                            where everything.Codigo == auxObj.Codigo
                                            select everything).SingleOrDefault();
                // A null result means no row has the requested Codigo. The code then skips to the
                // final return with nothing serialized.
                if (_auxObj != null)
                {
                    // Estado is set before Serializa. If serializing throws, the catch resets
                    // Estado to false, so a true Estado always comes with a payload.
                    aux.Estado = true;
                    aux.Serializa(_auxObj);
                    return aux;
                }
            }
            catch (Exception e)
            {
                // Errors are returned rather than thrown: Estado false, Mensaje holding the
                // exception text, and the exception itself attached through AddException.
                aux.Estado = false;
                aux.Mensaje = e.Message;
                // The inner exception's message is appended after a carriage return only when one
                // exists. For example, an outer "Error executing" with an inner "Timeout" gives
                // "Error executing\rTimeout". Without an inner exception, Mensaje is just the
                // outer text.
                aux.Mensaje += e.InnerException == null || e.InnerException.Message == null ? string.Empty : "\r" + e.InnerException.Message;
                aux.AddException(e);
                return aux;
            }
            // Reached only when no row matched. Estado and the payload keep whatever values a new
            // ObjGlobal starts with.
            return aux;
        }

        /// <summary>
        /// Counts the rows that pass the filter GetWPag uses and turns that count into a number of
        /// pages of VariablesGlobales.TAMAÑO_PAG rows. sqlWhere is a free-text term searched in
        /// every listed column. sqlAnd is an extra Entity SQL condition written without the it.
        /// prefix, which this method adds.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Starts empty because the filter branches below append to it. Only the branch with no
            // filter assigns it outright.
            string auxWhere = "";
            try
            {
                // IsNullOrWhiteSpace treats null, empty and blank terms alike. A term of only
                // spaces therefore falls through to the sqlAnd-only branch or the match-all
                // branch.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes keeps the term inside the Entity SQL string literal
                    // it is spliced into. For example, O'Brien becomes O''Brien, which still
                    // matches stored text O'Brien. The characters % and _ are not escaped, so they
                    // keep their LIKE wildcard meaning inside the term.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With both inputs, the text opened here and the closing "))" after the
                        // last column give (it.<sqlAnd> AND (term1 || term2 || ...)). The inner
                        // parentheses make sqlAnd apply to every column test. Without them, AND
                        // would bind only to the first LIKE, and a match in any other column would
                        // let a row through. Example: sqlAnd "Codigo = 1" with term "ana" produces
                        // (it.Codigo = 1 AND (it.Descripcion LIKE '%ana%' || ...)).
                        auxWhere += "(it." + sqlAnd + " AND (";

                    }
                    // The first column test has no leading operator. Every later test starts with
                    // ||, which Entity SQL reads as OR. A new column is therefore added by
                    // appending a line with that prefix, not by inserting one before this line.
                    // LIKE '%term%' matches the term anywhere inside the column.
                    auxWhere += "it.Descripcion LIKE '%" + sqlWhere + "%'";
                    // The order of the OR terms does not change which rows match: a row matches if
                    // any one column contains the term. A column holding NULL gives an unknown
                    // LIKE result, which on its own never selects the row.
                    auxWhere += "  ||  it.Via_publica LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Direccion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Numero LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Puerta LIKE '%" + sqlWhere + "%'";
                    // CAST to System.String turns a non-text column into text so LIKE can test it.
                    // For instance, a stored 4520 matches the term 52. Columns tested without CAST
                    // must be string properties, or Entity SQL rejects the LIKE.
                    auxWhere += "  ||  CAST( it.Codigo_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Municipio LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_postal LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_comarca LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Comarca LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_provincia LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Provincia LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Codigo_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Pais LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Cuenta_ganancias LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Cuenta_perdidas LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Cuenta_incobrables LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Cuenta_contrapartida LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Concepto_asiento_banco LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Concepto_asiento_cliente LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Concepto_asiento_diferencias LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Ficheros_path LIKE '%" + sqlWhere + "%'";
                    // A cast column is matched on its text form. A term containing letters never
                    // matches a numeric value, while a term such as 1 matches any value whose text
                    // contains that digit, such as 10, 21 or 1000.
                    auxWhere += "  ||  CAST( it.Ficheros_max_mb AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Ficheros_path_descargas LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.TwitterToken LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.TwitterSecretToken LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_facturas_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fiscal_habitual AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Envio_habitual AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Busquedas_dias_atras AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Ruta_documentacion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_mensaje_factura_electronica LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Ruta_certificado_firma_electronica LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Password_certificado_firma_electronica LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_pres_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_ped_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_alb_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_ped_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_alb_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_fac_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Password_supervisor LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_serie_rec_fac_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Sel_empresa_nombre LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Sel_empresa_descripcion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.FTP_host LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.FTP_usuario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.FTP_password LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.alralia_ruta_daconex LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.alralia_ruta_bbdd LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.alralia_codigo_empresa LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Piso LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Sel_empresa_cif LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Sel_empresa_fax LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Sel_empresa_telefono LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Sel_empresa_email LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_tipo_incidencia_general LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_proyecto_general LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_alb_venta_hoja_carga LIKE '%" + sqlWhere + "%'";
                    // Every name in this list must match a Parametro property exactly, including
                    // characters such as ñ. A misspelt or removed property makes the whole query
                    // fail when it is parsed, not just this one test.
                    auxWhere += "  ||  CAST( it.Fk_campaña_actual AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Lote_defecto_tpv LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fk_forma_pago_tpv AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_alb_venta_tpv LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Cae1 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Cae2 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_autorizacion_eco LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_autorizacion_ria LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Id_agencia_aceite LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Sepa_id_acreedor LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_facturas_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_albaranes_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Datos_registro LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_serie_hoja_carga LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_1 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_2 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_3 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_4 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_5 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_6 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_7 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_8 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_9 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_10 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_pedidos_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fk_campaña_portal_coopes AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Contacto_portal_web LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_facturas_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_albaranes_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_pedidos_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_presupuestos_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Texto_promocion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Portal_web_titulo_inicial LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Portal_asunto_email_comentario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Portal_mensaje_email_comentario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Portal_asunto_email_documento LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Portal_mensaje_email_documento LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_articulo_acreedores_generico LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Portal_mensaje_renovacion_expediente LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.alralia_ficheros_daconex LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Password_excel_expedientes LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Raiz_asientos_alralia LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Prefijo_cc_clientes LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Prefijo_cc_proveedores LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Digitos_cuentas_contables AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Prefijo_cc_acreedores LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_facturas_cobros_anticipados LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_compra_1 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_compra_2 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_cc_dto_esp LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_cc_dto_pp LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.URL_Expedientes LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_etiquetas_palets_marcas LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Pesadas_tara AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_hoja_carga LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_facturas_simplificadas LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_tipo_mov_inversion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_tipo_mov_amortizacion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_tipo_mov_baja_activo LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Activo_imp_pendiente_paso_bajo LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_pedidos_venta_cliente LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.N_copias_ticket_tpv AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fk_tpv_fp_multiple AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_art_auto_prod_aceite LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_art_principal_prod_aceite LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_contratos_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.CCPAE LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_op_propuesta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_op_lanzamiento LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_op_cierre LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_alb_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_fact_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_ped_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_fact_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_pres_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_palets_marcas LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_hojas_carga LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_fact_simp LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_ped_venta_cli LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_op_propuesta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_op_lanzamiento LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_op_cierre LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_tipo_mov_alta_activo LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_contratos_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_calidad LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_ped_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_alb_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_contrato_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_contrato_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_etiquetas_bulto_alb_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_contrato_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_pedido_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_albaran_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_contrato_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Etiqueta_compra_texto_fila1 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Etiqueta_compra_texto_fila2 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_copages LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_copages LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.DO_Vino_General AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_almacen_habitual LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_plantilla_almacenes_vacios LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_libros_tipo_mov_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_libros_tipo_mov_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_libros_tipo_mov_op LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_zona_vinicola_habitual LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Registro_oficial_materia_vegetal LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_art_ove_conv LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_art_ove_eco LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_articulo_gasoil_bonificado LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Rpt_etiquetas_palet_interna LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_hojas_carga_web LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Centro_hojas_carga_web AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_marcas_palets_mod_1 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_cc_irpf LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_etiquetas_estanteria LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_pago_cuenta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_liquidacion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_extracto_simple LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_inventario_web LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Centro_inventario_web AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_persona_publico_buzon LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Calculo_vales_ultimo_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Calculo_vales_descripcion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Nombre_bd_agrobanc LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fk_user_incidencia_mailing AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_tipo_incidencia_mailing LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_proyecto_mailing LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Password_control LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_liquidacion_bodega LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_liquidacion_almazara LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_liquidacion_fruta_seca LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_liquidacion_fruta_dulce LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_liquidacion_cereales LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_liquidacion_huerta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_persona_directorio LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.App_proyecto LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.App_tipo_incidencia LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.App_codigo_reparto AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Email_alertas LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_cc_iva_a_compensar LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_almacen_picos LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_serie_copage_picos LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_ficha_tecnica LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_libros_tipo_mov_cosecha LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_libros_tipo_mov_copage LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Auditoria_menus_usuarios LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Direccion_web_portal LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Op_lanz_firma_1 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Op_lanz_firma_2 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Op_lanz_firma_3 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Op_lanz_firma_4 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.N_copias_albaran_tpv AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Cp_fraccion_minutos AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Cp_desprecio_primeros_minutos AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Usuario_ult_cierre_inv LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Pesadas_minimas_generar_pesos_directo AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Emails_notif_vacaciones_web LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_perfil_solicitud_vacaciones LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Texto_portada_web LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Vd_cc_personas LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Vd_fp_habitual AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Vd_grupo_per_venta_domicilio AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Vd_serie_pedidos LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Vd_raiz_personas LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Vd_art_gastos_envio LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Vd_forma_pago_importes AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Vd_grupo_iva_venta_domicilio AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Bascula_rpt_alb_cosecha LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Rpt_etiquetas_entrada_palet_interna LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Woo_Url LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Woo_Usuario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Woo_Clave LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_almacen_variedad_prioritaria LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Woo_Auth LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.MailJet_ClaveAPI LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.MailJet_ClaveSecreta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.BDD_Alta_Clientes LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.BDD_Alta_Articulos LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_11 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_12 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_13 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_14 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_15 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_16 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_17 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_18 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_19 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_20 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Alralia_nombre_conexion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Alralia_usuario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Alralia_contraseña LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Alta_cliente_grupo_iva AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_carga_descarga LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Plantilla_cliente_alta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_empresa_safata LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Plantilla_cliente_Woo LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Centro_Woo AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Auto_nom_emp_aux LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Auto_codigo_persona_emp_aux LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_ultimo_recalculo LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fk_grupo_iva_per_act_auto_tarifa AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Num_serie_cert_aeat LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_pago_con_cheque LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fk_forma_pago_liq_inmediata AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Prefijo_cc_socios LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Punto_operacional LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Seres_ftp_host LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Seres_ftp_usuario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Seres_ftp_password LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_ropo LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_arti_bonif_gobierno_gasoil LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fk_forma_pago_liq_con_rend AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Estados_rvc_no_vinificar LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_op_sat LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Seres_ftp_port AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_diario_alb_cosecha LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_diario_liquidaciones LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Registro_productores_producto LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Nombre_etiqueta_caja LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Nombre_etiqueta_palet LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_libros_tipo_mov_traspasos LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Dias_aviso_LOPD AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Nombre_etiqueta_caja_clarisoft LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Nombre_etiqueta_palet_clarisoft LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_articulo_envase_habitual_bigbag LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Codigo_empresa_doc_fogaiba AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_alb_cosecha LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Email_envio_tiquets LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Firmafy_usuario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Firmafy_password LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Firmafy_api_key LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Firmafy_email_recep_docs_firmados LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Prefijo_cc_socios_cliente LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_cc_desc_ventas_h_oper_monedero LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Us_anawin LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Pw_anawin LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_cc_gastos_int_aportaciones LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_cc_efectos_pendientes_proveedor LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fk_envio_email_puerto AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_envio_email_outlook_usuario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_envio_email_outlook_client_id LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_envio_email_gmail_client_id LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_envio_email_gmail_client_secret LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Holded_api_key LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Calculo_vales_centros_excluidos LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_tipo_mov_revalor_activo LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_label_rep1 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_label_rep2 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_label_rep3 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_label_rep4 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_label_rep5 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Odoo_url LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Odoo_base_datos LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Odoo_usuario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Odoo_api_key LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Reto_usuario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Reto_password LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_empresa_A3 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_inventario_ciclico LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Inventario_ciclico_num_articulos AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Url_portal_agroweb LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_serie_copage_salidas_bascula LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Deca_dias_corte AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_aviso_socio LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_aviso_socio_bodega LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_aviso_socio_almazara LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_aviso_socio_fruta_seca LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_aviso_socio_fruta_dulce LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_aviso_socio_cereales LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_aviso_socio_huerta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.FTP_puerto AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.FTP_carpeta_base LIKE '%" + sqlWhere + "%'";
                    // The last column test. New columns go above the check below so they stay
                    // inside the parentheses opened for sqlAnd.
                    auxWhere += "  ||  it.FTP_huella_ssh LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes the inner OR group and then the outer group opened with sqlAnd.
                        // These two must stay paired with the text appended before the first
                        // column, or the Entity SQL fails to parse.
                        auxWhere += "))";

                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // sqlAnd alone is wrapped in parentheses with the it. prefix, so "Codigo = 2"
                    // becomes (it.Codigo = 2). Only the first name receives the prefix, so any
                    // further property in sqlAnd must carry it. itself, as in "Codigo = 1 AND
                    // it.Pais = 'X'".
                    auxWhere += "(it." + sqlAnd + ")";
                }
                else
                {
                    // With neither input the predicate is always true, so every row is counted.
                    auxWhere = "1=1";
                }

                // db.Parametros is an ObjectSet, so this is the string overload of Where, where
                // "it" names each row of the Entity SQL query. Count runs the whole filter in the
                // database and always produces a value, so n is never null here.
                int? n = db.Parametros.Where(auxWhere).Count();


                // Ceiling division by the page size. An exact multiple gives n / TAMAÑO_PAG, and
                // any remainder adds one page. With a page size of 20, 40 rows give 2 pages, 45
                // rows give 2 + 1 = 3, and 0 rows give 0 pages, so callers must allow for a count
                // of zero.
                return n % VariablesGlobales.TAMAÑO_PAG == 0 ? (int)n / VariablesGlobales.TAMAÑO_PAG : (int)n / VariablesGlobales.TAMAÑO_PAG + 1;

            }
            catch (Exception e)
            {
                // Unlike the ObjGlobal lookups, failures here, including a filter that does not
                // parse, reach the caller as exceptions rather than being folded into a result.
                throw e;
            }
        }

        /// <summary>
        /// Returns one page of the filtered rows, ordered by Codigo and serialized into an
        /// ObjGlobal. nPag is zero-based and pages hold VariablesGlobales.TAMAÑO_PAG rows, matching
        /// the count that GetWPages gives for the same sqlWhere and sqlAnd.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string auxWhere = "";
            try
            {
                // The same three cases as in GetWPages: a term with or without sqlAnd, sqlAnd
                // only, or neither.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Same quote doubling as in GetWPages. The two filters must stay identical as
                    // text, or the page count and the pages disagree.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Opens the (it.<sqlAnd> AND ( group, which the "))" after the last column
                        // closes.
                        auxWhere += "(it." + sqlAnd + " AND (";

                    }
                    // This column list copies the one in GetWPages. A column added or removed here
                    // must be changed there too, because the pager takes its page count from that
                    // other copy.
                    auxWhere += "it.Descripcion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Via_publica LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Direccion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Numero LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Puerta LIKE '%" + sqlWhere + "%'";
                    // As in GetWPages, CAST lets LIKE search the text form of a non-string column.
                    auxWhere += "  ||  CAST( it.Codigo_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Municipio LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_postal LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_comarca LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Comarca LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_provincia LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Provincia LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Codigo_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Pais LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Cuenta_ganancias LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Cuenta_perdidas LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Cuenta_incobrables LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Cuenta_contrapartida LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Concepto_asiento_banco LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Concepto_asiento_cliente LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Concepto_asiento_diferencias LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Ficheros_path LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Ficheros_max_mb AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Ficheros_path_descargas LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.TwitterToken LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.TwitterSecretToken LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_facturas_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fiscal_habitual AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Envio_habitual AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Busquedas_dias_atras AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Ruta_documentacion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_mensaje_factura_electronica LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Ruta_certificado_firma_electronica LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Password_certificado_firma_electronica LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_pres_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_ped_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_alb_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_ped_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_alb_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_fac_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Password_supervisor LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_serie_rec_fac_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Sel_empresa_nombre LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Sel_empresa_descripcion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.FTP_host LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.FTP_usuario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.FTP_password LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.alralia_ruta_daconex LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.alralia_ruta_bbdd LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.alralia_codigo_empresa LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Piso LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Sel_empresa_cif LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Sel_empresa_fax LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Sel_empresa_telefono LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Sel_empresa_email LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_tipo_incidencia_general LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_proyecto_general LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_alb_venta_hoja_carga LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fk_campaña_actual AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Lote_defecto_tpv LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fk_forma_pago_tpv AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_alb_venta_tpv LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Cae1 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Cae2 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_autorizacion_eco LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_autorizacion_ria LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Id_agencia_aceite LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Sepa_id_acreedor LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_facturas_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_albaranes_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Datos_registro LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_serie_hoja_carga LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_1 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_2 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_3 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_4 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_5 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_6 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_7 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_8 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_9 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_10 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_pedidos_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fk_campaña_portal_coopes AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Contacto_portal_web LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_facturas_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_albaranes_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_pedidos_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_presupuestos_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Texto_promocion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Portal_web_titulo_inicial LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Portal_asunto_email_comentario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Portal_mensaje_email_comentario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Portal_asunto_email_documento LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Portal_mensaje_email_documento LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_articulo_acreedores_generico LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Portal_mensaje_renovacion_expediente LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.alralia_ficheros_daconex LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Password_excel_expedientes LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Raiz_asientos_alralia LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Prefijo_cc_clientes LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Prefijo_cc_proveedores LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Digitos_cuentas_contables AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Prefijo_cc_acreedores LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_facturas_cobros_anticipados LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_compra_1 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_compra_2 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_cc_dto_esp LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_cc_dto_pp LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.URL_Expedientes LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_etiquetas_palets_marcas LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Pesadas_tara AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_hoja_carga LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_facturas_simplificadas LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_tipo_mov_inversion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_tipo_mov_amortizacion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_tipo_mov_baja_activo LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Activo_imp_pendiente_paso_bajo LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_pedidos_venta_cliente LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.N_copias_ticket_tpv AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fk_tpv_fp_multiple AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_art_auto_prod_aceite LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_art_principal_prod_aceite LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_contratos_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.CCPAE LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_op_propuesta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_op_lanzamiento LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_op_cierre LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_alb_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_fact_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_ped_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_fact_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_pres_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_palets_marcas LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_hojas_carga LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_fact_simp LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_ped_venta_cli LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_op_propuesta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_op_lanzamiento LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_op_cierre LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_tipo_mov_alta_activo LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_contratos_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_calidad LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_ped_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_alb_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_contrato_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_contrato_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_etiquetas_bulto_alb_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_contrato_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_pedido_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_albaran_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_contrato_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Etiqueta_compra_texto_fila1 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Etiqueta_compra_texto_fila2 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_copages LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.ISO_copages LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.DO_Vino_General AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_almacen_habitual LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_plantilla_almacenes_vacios LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_libros_tipo_mov_compra LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_libros_tipo_mov_venta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_libros_tipo_mov_op LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_zona_vinicola_habitual LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Registro_oficial_materia_vegetal LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_art_ove_conv LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_art_ove_eco LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_articulo_gasoil_bonificado LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Rpt_etiquetas_palet_interna LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_hojas_carga_web LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Centro_hojas_carga_web AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_marcas_palets_mod_1 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_cc_irpf LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_etiquetas_estanteria LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_pago_cuenta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_liquidacion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_extracto_simple LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_inventario_web LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Centro_inventario_web AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_persona_publico_buzon LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Calculo_vales_ultimo_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Calculo_vales_descripcion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Nombre_bd_agrobanc LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fk_user_incidencia_mailing AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_tipo_incidencia_mailing LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_proyecto_mailing LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Password_control LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_liquidacion_bodega LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_liquidacion_almazara LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_liquidacion_fruta_seca LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_liquidacion_fruta_dulce LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_liquidacion_cereales LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_liquidacion_huerta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_persona_directorio LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.App_proyecto LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.App_tipo_incidencia LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.App_codigo_reparto AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Email_alertas LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_cc_iva_a_compensar LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_almacen_picos LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_serie_copage_picos LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_ficha_tecnica LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_libros_tipo_mov_cosecha LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_libros_tipo_mov_copage LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Auditoria_menus_usuarios LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Direccion_web_portal LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Op_lanz_firma_1 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Op_lanz_firma_2 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Op_lanz_firma_3 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Op_lanz_firma_4 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.N_copias_albaran_tpv AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Cp_fraccion_minutos AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Cp_desprecio_primeros_minutos AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Usuario_ult_cierre_inv LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Pesadas_minimas_generar_pesos_directo AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Emails_notif_vacaciones_web LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_perfil_solicitud_vacaciones LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Texto_portada_web LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Vd_cc_personas LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Vd_fp_habitual AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Vd_grupo_per_venta_domicilio AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Vd_serie_pedidos LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Vd_raiz_personas LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Vd_art_gastos_envio LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Vd_forma_pago_importes AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Vd_grupo_iva_venta_domicilio AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Bascula_rpt_alb_cosecha LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Rpt_etiquetas_entrada_palet_interna LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Woo_Url LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Woo_Usuario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Woo_Clave LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_almacen_variedad_prioritaria LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Woo_Auth LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.MailJet_ClaveAPI LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.MailJet_ClaveSecreta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.BDD_Alta_Clientes LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.BDD_Alta_Articulos LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_11 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_12 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_13 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_14 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_15 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_16 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_17 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_18 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_19 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_tarifa_20 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Alralia_nombre_conexion LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Alralia_usuario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Alralia_contraseña LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Alta_cliente_grupo_iva AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_carga_descarga LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Plantilla_cliente_alta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_empresa_safata LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Plantilla_cliente_Woo LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Centro_Woo AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Auto_nom_emp_aux LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Auto_codigo_persona_emp_aux LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_ultimo_recalculo LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fk_grupo_iva_per_act_auto_tarifa AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Num_serie_cert_aeat LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_pago_con_cheque LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fk_forma_pago_liq_inmediata AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Prefijo_cc_socios LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Punto_operacional LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Seres_ftp_host LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Seres_ftp_usuario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Seres_ftp_password LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_ropo LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_arti_bonif_gobierno_gasoil LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fk_forma_pago_liq_con_rend AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Estados_rvc_no_vinificar LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_op_sat LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Seres_ftp_port AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_diario_alb_cosecha LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_diario_liquidaciones LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Registro_productores_producto LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Nombre_etiqueta_caja LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Nombre_etiqueta_palet LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_libros_tipo_mov_traspasos LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Dias_aviso_LOPD AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Nombre_etiqueta_caja_clarisoft LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Nombre_etiqueta_palet_clarisoft LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_articulo_envase_habitual_bigbag LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Codigo_empresa_doc_fogaiba AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_alb_cosecha LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Email_envio_tiquets LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Firmafy_usuario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Firmafy_password LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Firmafy_api_key LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Firmafy_email_recep_docs_firmados LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Prefijo_cc_socios_cliente LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_cc_desc_ventas_h_oper_monedero LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Us_anawin LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Pw_anawin LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_cc_gastos_int_aportaciones LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_cc_efectos_pendientes_proveedor LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Fk_envio_email_puerto AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_envio_email_outlook_usuario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_envio_email_outlook_client_id LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_envio_email_gmail_client_id LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_envio_email_gmail_client_secret LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Holded_api_key LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Calculo_vales_centros_excluidos LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_tipo_mov_revalor_activo LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_label_rep1 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_label_rep2 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_label_rep3 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_label_rep4 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Desc_label_rep5 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Odoo_url LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Odoo_base_datos LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Odoo_usuario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Odoo_api_key LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Reto_usuario LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Reto_password LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Codigo_empresa_A3 LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Serie_inventario_ciclico LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Inventario_ciclico_num_articulos AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Url_portal_agroweb LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.Fk_serie_copage_salidas_bascula LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.Deca_dias_corte AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_aviso_socio LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_aviso_socio_bodega LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_aviso_socio_almazara LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_aviso_socio_fruta_seca LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_aviso_socio_fruta_dulce LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_aviso_socio_cereales LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.rpt_aviso_socio_huerta LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  CAST( it.FTP_puerto AS System.String) LIKE '%" + sqlWhere + "%'";
                    auxWhere += "  ||  it.FTP_carpeta_base LIKE '%" + sqlWhere + "%'";
                    // The last column test. Anything appended after the closing "))" below would
                    // fall outside the sqlAnd group.
                    auxWhere += "  ||  it.FTP_huella_ssh LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes the OR group and the sqlAnd group, paired with the opening text
                        // above.
                        auxWhere += "))";

                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // Same wrapping as in GetWPages: only the first name in sqlAnd gets the it.
                    // prefix.
                    auxWhere += "(it." + sqlAnd + ")";
                }
                else
                {
                    // With no filter, every row is paged.
                    auxWhere = "1=1";
                }

                // OrderBy("it.Codigo") is the Entity SQL ordering of the object query and gives
                // pages a fixed order; LINQ to Entities accepts Skip only on an ordered query.
                // Skip uses a zero-based page. With a page size of 20, nPag 0 returns rows 1 to
                // 20, and nPag 2 skips 40 rows and returns rows 41 to 60. A page past the end
                // gives an empty list, not an error.
                var List = db.Parametros.Where(auxWhere).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                
                // Unlike the lookups, no Estado is set on success. The caller receives only the
                // serialized list.
                ObjGlobal aux = new ObjGlobal();
                // ToList executes the query, so database and parse errors surface here and go to
                // the catch, which rethrows them.
                aux.Serializa(List.ToList());
                return aux;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Only Codigo of the deserialized object is used. The check runs through Existe against
        /// db.Parametros, so a duplicated Codigo throws as it does there.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Parametro Parametro = aux.DeSerializa<Parametro>();
            return this.Existe(Parametro.Codigo);
        }

        /// <summary>
        /// A plain lookup without the related entities that GetByIdIncludesGlobal loads.
        /// FirstOrDefault returns the first match without checking for duplicates, unlike the
        /// SingleOrDefault lookups above. Errors come back in the result rather than as exceptions.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // Only Codigo is read from the request object. Deserialization is inside the try,
                // so its failure is reported through the catch.
                Parametro Parametro = obj.DeSerializa<Parametro>();
                Parametro _Parametro =
                    (from everything in db.Parametros
                     where everything.Codigo == Parametro.Codigo
                     select everything).FirstOrDefault();
                // When no row matches, the new ObjGlobal is returned with neither Estado nor
                // payload assigned here.
                if (_Parametro != null)
                {
                    // If Serializa throws after this line, the catch resets Estado to false, so a
                    // true Estado always comes with a payload.
                    aux.Estado = true;
                    aux.Serializa(_Parametro);
                    return aux;
                }
            }
            catch (Exception e)
            {
                // Same error shape as GetByIdIncludesGlobal: Estado false, the messages joined by
                // a carriage return, and the exception attached.
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException == null || e.InnerException.Message == null ? string.Empty : "\r" + e.InnerException.Message;
                aux.AddException(e);
                return aux;
            }
            return aux;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            // The whole Parametro is deserialized from the request. ApplyChanges then decides what
            // to write from the change state the deserialized entity carries.
            Parametro Parametros = aux.DeSerializa<Parametro>();
            // Delegates so that both overloads share one save path and one error shape.
            return Update(Parametros);
        }

        /// <summary>
        /// Saves one Parametro through db. ApplyChanges attaches it and applies the change state it
        /// carries, then SaveChanges writes to the database. UpdateFechaIfHasToPrintAutomatico and
        /// the ObjGlobal overload both end here.
        /// </summary>
        public ObjGlobal Update(Parametro obj)
        {
            // Created before the try so the catch can fill it.
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // ApplyChanges must come before SaveChanges. Without it, the entity is not
                // attached to db and SaveChanges has nothing of it to write.
                db.Parametros.ApplyChanges(obj);
                db.SaveChanges();
                // Estado becomes true only after SaveChanges returns. A throw from ApplyChanges or
                // SaveChanges goes to the catch instead.
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                // The entity is serialized after SaveChanges, so any values the save writes back
                // onto the object go out with it.
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception e)
            {
                // Failures are returned, not thrown: Estado false, the exception attached, and the
                // same object serialized back so the caller still has the data it tried to save.
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                aux.AddException(e);
                aux.Serializa(obj);
                return aux;
            }
        }
    }
}
