/*
 * Reads, saves and reports on purchase delivery notes (Alb_compra), each identified by a Serie and
 * Numero pair. Lookups run through a lazily created Entities context, or through the base
 * ObjectSet in GetById, and most results are wrapped in an ObjGlobal with Estado, Mensaje and a
 * serialized payload. Alb_compra_GuardaAlbaran renumbers new documents that collide with an
 * existing number, then updates article prices and quality data and cancels order quantities. It
 * also creates or refreshes lots before saving. Report methods turn condition lists into
 * Serie/Numero pairs and build multi-statement SQL batches. Line methods merge line data with
 * state rows from V_DocLinEstados.
 */
using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Text;

namespace CalreNix
{
    /// <summary>
    /// Uses two data paths: the ObjectContext given to the base constructor, which only GetById
    /// reaches through ObjectSet, and the db property, which every other query and save uses.
    /// </summary>
    public class Alb_compraRepository : Repository<Alb_compra>
    {
        /// <summary>
        /// Overwritten each time the dataManager property is read, so a value stored here lasts
        /// only until the next read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cache behind the db property; once built, the same context and its tracked entities
        /// serve every later call on this instance.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Supplies the connection string for db and the user name written into audit and
        /// lot-blocking fields.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes only to the base class; db is built separately from aux, so the two
        /// contexts can hold different copies of the same row.
        /// </summary>
        public Alb_compraRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Creates Entities from variablesConexion.CadenaConexio on first read and returns the same
        /// instance afterwards; the setter replaces the cached context, for example to share one
        /// context with another repository.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set => _db = value;
        }

        /// <summary>
        /// Each read constructs a new DataManager from variablesConexion, so a loop that reads this
        /// property gets a fresh instance on every pass.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set => _dataManager = value;
        }

        /// <summary>
        /// Goes through the base context, not db; SingleOrDefault returns null when nothing matches
        /// and throws if two rows share the same Serie and Numero.
        /// </summary>
        public Alb_compra GetById(string Serie, Int64 Numero)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        /// <summary>
        /// Runs a full entity query on db and only checks the result for null; GetByIdIncludeLineas
        /// calls it as a guard before its heavier query.
        /// </summary>
        public bool Existe(string Serie, Int64 Numero)
        {
            return db.Alb_compra.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;
        }

        /// <summary>
        /// Only the Serie and Numero of the deserialized payload matter; any other field in it is
        /// ignored.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var Alb_compra = aux.DeSerializa<Alb_compra>();

            return Existe(Alb_compra.Serie, Alb_compra.Numero);
        }

        /// <summary>
        /// Returns Estado true with the serialized entity when found; when not found, the ObjGlobal
        /// is returned with Estado and Mensaje left as its constructor sets them, and exceptions
        /// produce Estado false.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var Global = new ObjGlobal();
            try
            {
                var Alb_compra = obj.DeSerializa<Alb_compra>();
                var auxObj = db.Alb_compra.FirstOrDefault(e => e.Serie == Alb_compra.Serie && e.Numero == Alb_compra.Numero);
                if (auxObj != null)
                {
                    Global.Estado = true;
                    Global.Serializa(auxObj);
                    return Global;
                }
            }
            catch (Exception ex)
            {
                Global.Estado = false;
                Global.Mensaje = ex.Message;
                // Joins the outer and inner exception messages with a carriage return, for example
                // "An error occurred\rTimeout expired"; the inner part is added only when it
                // exists.
                Global.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                Global.AddException(ex);
                return Global;
            }

            return Global;
        }

        /// <summary>
        /// Same result contract as GetByIdGlobal, but it loads the header's related records
        /// (previous albarán, currency, payment, shipping, persons, address, company, centre,
        /// quality) together with lines, taxes and VAT.
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal obj)
        {
            var Global = new ObjGlobal();
            try
            {
                var auxObj = obj.DeSerializa<Alb_compra>();
                var result = db.Alb_compra
                    .Include("Alb_compra_previo")
                    .Include("Cargas_descargas")
                    .Include("Divisa1")
                    .Include("Formas_de_pago")
                    .Include("Formas_envio")
                    .Include("Alb_compra_impuestos")
                    .Include("Alb_compra_ivas")
                    .Include("Alb_compra_lineas")
                    .Include("Motivos_devolucion")
                    .Include("Porte1")
                    .Include("Empresa")
                    .Include("Centro")
                    .Include("Personas_direcciones")
                    .Include("Persona")
                    .Include("Persona4")
                    .Include("Calidad")
                    .SingleOrDefault(e => e.Serie == auxObj.Serie && e.Numero == auxObj.Numero);
                if (result != null)
                {
                    Global.Estado = true;
                    Global.Serializa(result);
                    return Global;
                }
            }
            catch (Exception ex)
            {
                Global.Estado = false;
                Global.Mensaje = ex.Message;
                Global.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                Global.AddException(ex);
                return Global;
            }

            return Global;
        }

        /// <summary>
        /// Returns every albarán whose Fecha_hora lies inside the condition's date range, with
        /// lines, VAT, taxes and each line's taxes, lots and distributions; on failure Mensaje
        /// joins the messages with " - " and no exception is attached.
        /// </summary>
        public Globales.ObjGlobal Alb_compra_GetByIdIncludesExportacion(BelteFen.Condicion cond)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                // Both bounds are compared inclusively below, so a document stamped exactly at
                // either boundary is included.
                var fechaDesde = cond.FechaInicio.ToDateTimeHoraMinima();
                var fechaHasta = cond.FechaFin.ToDateTimeHoraMaxima();
                var consulta = db.Alb_compra
                     .Include("Alb_compra_lineas")
                     .Include("Alb_compra_ivas")
                     .Include("Alb_compra_impuestos")
                     .Include("Alb_compra_lineas.Alb_compra_lineas_impuestos")
                     .Include("Alb_compra_lineas.Alb_compra_lineas_lotes")
                     .Include("Alb_compra_lineas.Alb_compra_repartos")
                     .Where(e => e.Fecha_hora >= fechaDesde && e.Fecha_hora <= fechaHasta);

                aux.Estado = true;
                // ToList runs the query inside the try, so database errors reach the catch instead
                // of surfacing during serialization.
                aux.Serializa(consulta.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                var msg = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                aux.Estado = false;
                aux.Mensaje = msg;
                return aux;
            }
        }

        // Para ir trayéndonos los albaranes agrupados por persona
        public Globales.ObjGlobal Alb_compra_GetAllBySerieFechaClientes(FacturacionCondicion cond)
        {
            // Estado starts false, so any exception, including one from ToDictionary, leaves the
            // result marked as failed.
            var Global = new ObjGlobal();
            Global.Estado = false;
            try
            {
                // Los tenemos que transformar en booleanos para evitar errores
                var hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                // A null or empty list turns that filter off, so an empty ListSeries means every
                // series and an empty ListClientes means every person.
                var hasSeries = cond.ListSeries != null && cond.ListSeries.Any();

                // Widens the caller's condition in place: FechaInicio and FechaFin keep the
                // adjusted values after this method returns.
                cond.FechaInicio = cond.FechaInicio.ToDateTime().FechaConHoraMinima();
                cond.FechaFin = cond.FechaFin.ToDateTime().FechaConHoraMaxima();

                // The number range here is always applied as given, unlike
                // GetListSerieNumeroByCondiciones, which treats Int64.MinValue or MaxValue as no
                // bound. ToList loads the rows first, so grouping runs in memory; three albaranes
                // from two persons give a dictionary with two keys. An albarán with a null
                // Codigo_persona makes ToDictionary throw, which ends in the catch.
                var res = db.Alb_compra
                    .Include("Alb_compra_lineas")
                    .Include("Alb_compra_ivas")
                    .Include("Alb_compra_impuestos")
                    .Include("Alb_compra_lineas.Alb_compra_lineas_impuestos")
                    .Include("Alb_compra_lineas.Alb_compra_lineas_lotes")
                    .Where(x =>
                            x.Numero >= cond.NumeroDesde && x.Numero <= cond.NumeroHasta
                            && x.Fecha_hora >= cond.FechaInicio && x.Fecha_hora <= cond.FechaFin
                            && (!hasSeries || cond.ListSeries.Contains(x.Serie))
                            && (!hasClientes || cond.ListClientes.Contains(x.Codigo_persona))
                    )
                    .ToList()
                    .GroupBy(x => x.Codigo_persona)
                    .ToDictionary(x => x.Key, x => x.ToList());

                // Serializes before setting Estado, so a serialization exception still reports
                // failure.
                Global.Serializa(res);
                Global.Estado = true;
            }
            catch (Exception ex)
            {
                Global.Estado = false;
                Global.Mensaje = ex.Message;
                Global.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                Global.AddException(ex);
            }

            return Global;
        }

        /// <summary>
        /// Obtiene un documento albarán compras por serie y número
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public override ObjGlobal Documentos_GetBySerieNumeroTablasJustas(string serie, long numero)
        {
            // Estado false comes back with no message whether the document is missing or the inner
            // lookup threw, because the inner method returns null in both cases.
            var aux = new Globales.ObjGlobal();
            var auxDoc = Documentos_GetBySerieNumeroTablasJustasInterna(serie, numero);

            if (auxDoc != null)
            {
                aux.Estado = true;
                aux.Serializa(auxDoc);
                return aux;
            }
            aux.Estado = false;
            return aux;
        }

        /// <summary>
        /// Loads exactly the tables needed to rebuild the document: lines with their taxes,
        /// distributions and lots, plus header VAT, taxes, currency and payment method. Every
        /// exception is swallowed and reported as null.
        /// </summary>
        public Alb_compra Documentos_GetBySerieNumeroTablasJustasInterna(string serie, long numero)
        {
            try
            {
                return db.Alb_compra
                        .Include("Alb_compra_lineas")
                        .Include("Alb_compra_impuestos")
                        .Include("Alb_compra_ivas")
                        .Include("Alb_compra_lineas.Alb_compra_lineas_impuestos")
                        .Include("Alb_compra_lineas.Alb_compra_repartos")
                        .Include("Alb_compra_lineas.Alb_compra_lineas_lotes")
                        .Include("Divisa1")
                        .Include("Formas_de_pago")
                        .SingleOrDefault(e => e.Serie == serie && e.Numero == numero);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Loads an albarán for editing with deep includes, then fills each line's state fields
        /// from two sources: the state of its associated source line and the albarán line's own
        /// state. Returns null when the document does not exist or when any step throws.
        /// </summary>
        public Alb_compra Alb_compra_GetByIdIncludeLineas(string Serie, Int64 Numero)
        {
            try
            {
                // The existence check runs first, so the SingleOrDefault below is expected to find
                // the row; if it vanishes in between, result is null and the resulting exception
                // ends in the catch, returning null.
                if (Existe(Serie, Numero))
                {
                    var result = db.Alb_compra
                        .Include("Divisa1")
                        .Include("Formas_de_pago")
                        .Include("Formas_envio")
                        .Include("Alb_compra_lineas")
                        .Include("Personas_direcciones")
                        .Include("Persona")
                        .Include("Persona1")
                        .Include("Persona2")
                        .Include("Persona3")
                        .Include("Porte1")
                        .Include("Alb_compra_impuestos")
                        .Include("Alb_compra_ivas")
                        .Include("Alb_compra_lineas.Alb_compra_lineas_impuestos")
                        .Include("Alb_compra_lineas.Alb_compra_repartos")
                        .Include("Alb_compra_lineas.Alb_compra_lineas_lotes")
                        .Include("Alb_compra_lineas.Alb_compra_lineas_lotes.Almacene") //Nuevo para lotes.
                        .Include("Alb_compra_lineas.Articulo")
                        .Include("Alb_compra_lineas.Articulo.Articulos_impuestos")
                        .Include("Alb_compra_lineas.Articulo.Articulos_impuestos.Impuesto")
                        .Include("Alb_compra_lineas.Iva")
                        .Include("Alb_compra_lineas.Centros_analiticos")
                        .Include("Alb_compra_lineas.Centros_analiticos1")
                        .Include("Calidad")
                        .Include("Calidad.Calidad_lineas")
                        .Include("Calidad.Calidad_lineas.Parametros_analisis")
                        .Include("Calidad.Calidad_lineas.Plantillas_calidad")
                        .SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);

                    // ids is a deferred query over the in-memory lines; the database query below
                    // turns it into a single IN list, so all associated states are fetched in one
                    // round trip.
                    var ids = result.Alb_compra_lineas.Where(x => x.Id_doc_asociado != null).Select(x => x.Id_doc_asociado.Value);
                    var estados = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();

                    foreach (Alb_compra_lineas linea in result.Alb_compra_lineas)
                    {
                        // Anular_restante is copied into Anular_restante_anterior only when a
                        // state row exists; anularLineasPedCompra later compares the two flags to
                        // find lines the user has unmarked since loading.
                        if (linea.Id_doc_asociado != null && ids.Contains(linea.Id_doc_asociado.Value))
                        {
                            var estadoLinea = estados.SingleOrDefault(x => x.Id == linea.Id_doc_asociado.Value);
                            if (estadoLinea != null)
                            {
                                linea.Cantidad_doc_asociado = estadoLinea.Cantidad;
                                linea.Cantidad_pendiente_doc_asociado = estadoLinea.Cantidad_pendiente;
                                linea.Anular_restante_anterior = linea.Anular_restante;
                            }
                        }

                        // Looks up the state of this albarán line itself, by document type "AC",
                        // Serie, Numero and line number; each iteration reads dataManager and so
                        // builds a new DataManager.
                        var est = dataManager.GetEstadoLineaDocumento("AC", Serie, Numero, linea.Linea);

                        if (est != null)
                        {
                            linea.Aux_cantidad_asociada_lin = est.Cantidad_asociada;
                            linea.Aux_cantidad_anulada_lin = est.Cantidad_anulada;
                            linea.Aux_cantidad_pendiente_lin = est.Cantidad_pendiente;
                        }

                        else
                        {
                            // Lines without a state row show zero associated, cancelled and
                            // pending quantities instead of keeping stale values.
                            linea.Aux_cantidad_asociada_lin = 0;
                            linea.Aux_cantidad_anulada_lin = 0;
                            linea.Aux_cantidad_pendiente_lin = 0;
                        }
                    }
                    return result;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Queries the db passed in, not the property. An unused series yields 1; a series holding
        /// numbers 1, 2 and 7 yields 8. The long maximum is cast to int, so the result is exact
        /// only while it stays within int range.
        /// </summary>
        public int GetNumeroSerieLibre(String serie, Entities db)
        {
            if (!db.Alb_compra.Any(x => x.Serie == serie))
            {
                return 1;
            }
            else
            {
                return (int)db.Alb_compra.Where(x => x.Serie == serie).Max(x => x.Numero) + 1;
            }
        }

        /// <summary>
        /// Saves a new or modified albarán in stages: renumbering on collision, audit fields, lot
        /// code rewriting, article last-price updates, quality data, then ApplyChanges, closing the
        /// previous albarán, cancelling order quantities, and lot creation when GenerarEntradaLotes
        /// is true. Raw SQL statements run at once, and SaveChanges is also called inside the lot
        /// loop, so parts of the save are already stored if a later step throws. Warnings collect
        /// in LiteralList, and obj is serialized back whether the save succeeds or fails.
        /// </summary>
        public ObjGlobal Alb_compra_GuardaAlbaran(Alb_compra obj, bool GenerarEntradaLotes = true)
        {
            var Global = new ObjGlobal();
            // The total variety proportion of the order's lot must reach this value before añada
            // and varieties are copied onto the new lot.
            const int LongitudMinimaPesoProteico = 100;

            try
            {
                // Renumbering and creation audit apply only to documents being inserted.
                if (obj.ChangeTracker.State == ObjectState.Added)
                {
                    // The number the caller proposed is kept so that lot codes built from it can
                    // be rewritten if the number changes.
                    long numFactAux = obj.Numero;
                    // Counts rows that already use this Serie and Numero; a positive count means
                    // the insert would collide.
                    var tabla = dataManager.TornaDataTableConsulta("select count(*) FROM Alb_compra where serie='" + EscapaSql(obj.Serie) + "'" + " and numero=" + obj.Numero);

                    if (tabla.Rows[0][0].ToLong() > 0)
                    {
                        // Takes the series maximum plus one; ISNULL makes an empty series start at
                        // 1.
                        tabla = dataManager.TornaDataTableConsulta("select ISNULL(max(Numero), 0) + 1 FROM Alb_compra WHERE Serie = '" + EscapaSql(obj.Serie) + "'");

                        obj.Numero = tabla.Rows[0][0].ToLong();

                        // Runs only when the number has been reassigned.
                        obj.ActualizaSerieNumeroCascada();
                    }

                    // A new document gets the current user and time as creator, and its
                    // modification and inventory-close fields are cleared.
                    obj.Usuario_creacion = variablesConexion.UsuarioApp;
                    obj.Fecha_creacion = DateTime.Now;
                    obj.Usuario_modificacion = null;
                    obj.Fecha_modificacion = null;
                    obj.Fecha_hora_real = DateTime.Now;
                    obj.Fecha_cierre_inv = null;

                    // Rewrites lot codes that contain "Serie/oldNumero": with Serie "A" proposed
                    // as 15 and reassigned to 16, lot "A/15-1" becomes "A/16-1". This applies only
                    // to articles whose Seleccion_lotes_compras is neither 0 nor 2 and only when
                    // Parametros.Formato_lote_entradas is 2.
                    if (numFactAux != obj.Numero)
                    {
                        foreach (var lin in obj.Alb_compra_lineas)
                        {
                            var art = db.Articulos.FirstOrDefault(x => x.Codigo == lin.Fk_articulo);

                            if (art != null)
                            {
                                foreach (var linLote in lin.Alb_compra_lineas_lotes)
                                {
                                    if (art.Seleccion_lotes_compras != 2
                                        && art.Seleccion_lotes_compras != 0)
                                    {
                                        // Read once per lot; if Parametros has no row, param is
                                        // null and the access below throws into the outer catch.
                                        var param = db.Parametros.FirstOrDefault();

                                        if (param.Formato_lote_entradas == 2)
                                        {
                                            linLote.Lote = linLote.Lote.Replace(string.Format("{0}/{1}", obj.Serie, numFactAux), string.Format("{0}/{1}", obj.Serie, obj.Numero));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Runs for every line, whether the document is new or modified; a line whose
                // article is missing only sets a message and does not stop the save.
                foreach (Alb_compra_lineas lin in obj.Alb_compra_lineas)
                {
                    var art = db.Articulos.FirstOrDefault(x => x.Codigo == lin.Fk_articulo);

                    if (art != null)
                    {
                        db.Detach(art); // Sin el Detach al utilizar linAlb.Articulo.Codigo = lin.Fk_articulo, al ir a actualizar el artículo me lanzaba error de bloqueo..
                        if (art != null)
                        {
                            // Temporal: En los parámetros ahora está puesto que coja en precios de compra de la tabla de precios rotativos, pero para indicarlo desde el artículo, lo vamos a poner con una campo en el articulo
                            if (Globales.Extensores.ToDecimal(lin.Precio_bruto) != 0)
                            {
                                // Only a non-zero gross price on an article whose
                                // Tipo_recuperacion_precio is 3 can update that article's last
                                // purchase price.
                                if (art.Tipo_recuperacion_precio == 3)
                                {
                                    // Updates only when this document is newer than the stored
                                    // price date; a null stored date counts as DateTime.MinValue,
                                    // so the first price recorded always applies.
                                    if (obj.Fecha_hora > (art.Fecha_ultimo_precio ?? DateTime.MinValue))
                                    {
                                        // Because art is detached, the update goes through direct
                                        // SQL; the decimal comma is replaced with a dot so SQL
                                        // Server parses, for example, 12,50 as 12.50.
                                        dataManager.EjecutarSql("UPDATE Articulos SET Ultimo_precio=" + lin.Precio_bruto.ToString().Replace(",", ".") + ",Fecha_ultimo_precio=" + Funciones.DTSqlServer(obj.Fecha_hora.ToDateTime()) + " WHERE Codigo='" + EscapaSql(art.Codigo) + "'");
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        Global.Mensaje = "El artículo " + lin.Fk_articulo + " no existe en la tabla artículos. Reimporte artículos.";
                    }
                }

                // Called while obj.Calidad may still hold a quality record without lines, before
                // it is dropped just below.
                dataManager.UpdataCamposCalidad("AC", obj.Calidad, obj.Fecha_hora, obj.Serie, obj.Numero, obj.Fk_centro);

                // A quality record with no lines is detached from the albarán so ApplyChanges does
                // not save an empty record.
                if (obj.Calidad != null && (obj.Calidad.Calidad_lineas == null || !obj.Calidad.Calidad_lineas.Any()))
                {
                    obj.Calidad = null;
                }

                // Modified documents keep their creation fields and only refresh the modification
                // user and time.
                if (obj.ChangeTracker.State == ObjectState.Modified)
                {
                    obj.Usuario_modificacion = variablesConexion.UsuarioApp;
                    obj.Fecha_modificacion = DateTime.Now;
                }

                obj.AceptaFKs();

                // Attaches the whole self-tracking graph to db according to each object's state;
                // nothing is written until SaveChanges.
                db.Alb_compra.ApplyChanges(obj);

                if (obj.Fk_alb_compra_previo != null)
                {
                    // Executes immediately, outside SaveChanges, so the previous albarán is marked
                    // Estado=1 even if a later step fails.
                    db.ExecuteStoreCommand($"UPDATE Alb_compra_previo SET Estado=1 WHERE Id='{obj.Fk_alb_compra_previo}'");
                }

                // Returns the order lines whose cancelled quantity must change; they are attached
                // to the same context so the next SaveChanges stores them with the albarán.
                var linsaAnular = anularLineasPedCompra(db, obj);

                if (linsaAnular != null && linsaAnular.Count > 0)
                {
                    foreach (var linAnul in linsaAnular)
                    {
                        db.Ped_compra_lineas.ApplyChanges(linAnul);
                    }
                }

                #region Generar Entrada Lotes

                // Builds or refreshes one Lote per distinct article and lot pair across all lines;
                // the lotes list prevents a pair repeated on several lines from being handled
                // twice.
                if (GenerarEntradaLotes)
                {
                    var lotes = new List<Lote>();

                    foreach (var lin in obj.Alb_compra_lineas)
                    {
                        foreach (var linLote in lin.Alb_compra_lineas_lotes)
                        {
                            // Lines without an article or lot code are skipped, as are pairs
                            // already handled in this save.
                            if (lin.Fk_articulo != null && linLote.Lote != null && !lotes.Any(x => x.Fk_articulo == lin.Fk_articulo && x.Lote1 == linLote.Lote))
                            {
                                // Loads the existing lot with its varieties so that
                                // AñadeLotesVariedadesSiNoExisten and ApplyChanges work on the
                                // current rows.
                                var dto = db.Lotes
                                    .Include("Lotes_variedades")
                                    .FirstOrDefault(x => x.Fk_articulo == lin.Fk_articulo && x.Lote1 == linLote.Lote);

                                // A new lot takes its dates from the lot line, falling back to the
                                // document's Fecha_hora when Fecha_lote is null.
                                if (dto == null && lin.Fk_articulo != null && linLote.Lote != null)
                                {
                                    dto = new Lote();
                                    dto.Id = Guid.NewGuid();
                                    dto.Fecha_lote = linLote.Fecha_lote ?? obj.Fecha_hora;
                                    dto.Fecha_caducidad = linLote.Fecha_caducidad;
                                    dto.Fecha_consumo_preferente = linLote.Fecha_consumo_preferente;
                                }
                                else if (db.ExecuteStoreQuery<decimal?>("select Cantidad from V_estoc_lote WHERE Articulo='" + EscapaSql(lin.Fk_articulo) + "' AND Lote='" + EscapaSql(linLote.Lote) + "'").FirstOrDefault().ToDecimal() == 0)
                                {
                                    dto.Fecha_lote = linLote.Fecha_lote ?? obj.Fecha_hora;
                                    dto.Fecha_caducidad = linLote.Fecha_caducidad;
                                    dto.Fecha_consumo_preferente = linLote.Fecha_consumo_preferente;
                                }

                                // Article, lot code, grade and official grade are overwritten
                                // every time; the third-party person is stored only when it is not
                                // blank.
                                if (lin.Fk_articulo != null && linLote.Lote != null)
                                {
                                    dto.Fk_articulo = lin.Fk_articulo;
                                    dto.Lote1 = linLote.Lote;
                                    dto.Grado = linLote.Grado;
                                    dto.Grado_oficial = linLote.Grado_oficial;
                                    dto.Fk_persona = !lin.Fk_persona_tercero.IsNullOrEmptyOrWhiteSpace() ? lin.Fk_persona_tercero : null;

                                    lotes.Add(dto);
                                }

                                // The label is changed only when the line provides one, while
                                // añada, Km0 and observations below are overwritten even with
                                // empty values.
                                if (!string.IsNullOrWhiteSpace(linLote.Lote_etiqueta))
                                {
                                    dto.Lote_etiqueta = linLote.Lote_etiqueta;
                                }

                                dto.Añada = linLote.Añada;
                                dto.Km0 = linLote.Km0;
                                dto.Observaciones = linLote.Obs_lote;

                                // Lots created here are type 1 and take their supplier from the
                                // document's Codigo_persona.
                                dto.Tipo_lote = 1;
                                dto.Fk_proveedor = obj.Codigo_persona;

                                var artAux = db.Articulos.FirstOrDefault(x => x.Codigo == lin.Fk_articulo);
                                if (artAux != null)
                                {
                                    // An article with non-zero blocking days blocks the lot and
                                    // records who blocked it and when; otherwise both blocking
                                    // fields are cleared.
                                    dto.Bloqueado = artAux.Dias_bloqueo_utilizacion.ToInt() != 0;
                                    if (dto.Bloqueado.ToBool())
                                    {
                                        dto.Usuario_bloqueo = variablesConexion.UsuarioApp;
                                        dto.Fecha_bloqueo = DateTime.Now;
                                    }
                                    else
                                    {
                                        dto.Usuario_bloqueo = null;
                                        dto.Fecha_bloqueo = null;
                                    }
                                }

                                // Makes sure the lot's variety rows exist before the lot graph is
                                // applied to the context.
                                dataManager.AñadeLotesVariedadesSiNoExisten(dto);

                                db.Lotes.ApplyChanges(dto);

                                // Persists everything tracked so far, including the albarán and
                                // order lines applied earlier, so the raw SQL below can work on
                                // the saved lot by its Id.
                                db.SaveChanges();
                                //Arrastrar la añada y la tabla de variedades de Lote
                                if (artAux != null && artAux.Control_añada_variedad_compras.ToBool())
                                {
                                    // Copying añada and varieties applies only to articles with
                                    // Control_añada_variedad_compras set, and only to lines that
                                    // come from an order line.
                                    if (lin.Id_doc_asociado != null)
                                    {
                                        //Comprobamos añada, variedades, y proporciones
                                        string consultaAñadayVariedades = @$"select L.Serie,L.numero, Lotes.Fk_articulo,Lotes.Lote, Lotes.Añada,COUNT(Lotes_variedades.fk_articulo)as CuentaDesglose,SUM(ISNULL(Lotes_variedades.Proporcion,0)) as Proporcion   FROM Ped_compra_lineas L 
                                                        LEFT OUTER JOIN  Ped_compra_lineas_lotes LinLote ON L.Id=LinLote.fk_Id_linea
                                                        LEFT OUTER JOIN Lotes ON L.Fk_articulo=Lotes.Fk_articulo AND LinLote.Lote=Lotes.Lote
                                                        LEFT OUTER JOIN Lotes_variedades  ON Lotes.Id=Lotes_variedades.Fk_id_lote
                                                        WHERE L.Id='{lin.Id_doc_asociado}'
                                                        GROUP BY L.Serie,L.Numero,Lotes.Fk_articulo,Lotes.Lote,Lotes.Añada";


                                        // The query returns one row per lot of the associated
                                        // order line, with the lot's añada, a count of its
                                        // varieties and the sum of their proportions; only the
                                        // first row is used.
                                        DataSet auxdsAñadayVariaedades = dataManager.TornaDataSetConsulta(consultaAñadayVariedades);

                                        // An order line without a lot, or whose lot is not in
                                        // Lotes, leaves the Lote column empty and goes to the
                                        // warning in the else branch.
                                        if (auxdsAñadayVariaedades.Tables[0].Rows.Count >= 1 && !auxdsAñadayVariaedades.Tables[0].Rows[0]["Lote"].ToString().IsNullOrEmptyOrWhiteSpace())
                                        {
                                            var añadaGuardada = auxdsAñadayVariaedades.Tables[0].Rows[0]["Añada"].ToIntNullable();
                                            var cuentaVariedades = auxdsAñadayVariaedades.Tables[0].Rows[0]["Proporcion"].ToDecimalNullable();
                                            var artPedido = auxdsAñadayVariaedades.Tables[0].Rows[0]["Fk_articulo"].ToString();
                                            var lotePedido = auxdsAñadayVariaedades.Tables[0].Rows[0]["Lote"].ToString();

                                            // Copies only when the order's lot has an añada and
                                            // its proportions total at least 100; 60 plus 30 gives
                                            // 90 and adds a warning instead. A null proportion
                                            // compares as false here, so it does not block the
                                            // copy.
                                            if (!añadaGuardada.HasValue || cuentaVariedades < LongitudMinimaPesoProteico)
                                            {
                                                Global.LiteralList.Add($"El Lote {auxdsAñadayVariaedades.Tables[0].Rows[0]["Lote"]} del pedido {auxdsAñadayVariaedades.Tables[0].Rows[0]["Serie"]}-{auxdsAñadayVariaedades.Tables[0].Rows[0]["Numero"]} no tiene la añada o variedades indicadas. No podemos arrastrar los valores hacia el albarán.\n\nRecuerde ir a la tabla lotes e introducirlas manualmente para el lote {linLote.Lote} de este albarán.");
                                            }
                                            else
                                            {
                                                //Añada
                                                if (añadaGuardada.HasValue)
                                                {
                                                    // Sets the same añada on this albarán's lot,
                                                    // identified by article and lot code.
                                                    db.ExecuteStoreCommand($"UPDATE Lotes SET Añada={auxdsAñadayVariaedades.Tables[0].Rows[0]["Añada"].ToInt()} WHERE Fk_articulo='{EscapaSql(lin.Fk_articulo)}' AND Lote='{EscapaSql(linLote.Lote)}'");

                                                    // Borramos las variedades y las rehacemos
                                                    var dtoAux = db.Lotes
                                                        .Include("Lotes_variedades")
                                                        .Where(x => x.Fk_articulo == artPedido && x.Lote1 == lotePedido)
                                                        .FirstOrDefault();
                                                    // Deletes the new lot's variety rows, then recreates
                                                    // them from the order lot's varieties, so
                                                    // proportions match the order exactly; both
                                                    // statements run immediately against the database.
                                                    db.ExecuteStoreCommand($"delete FROM Lotes_variedades WHERE Fk_id_lote='{dto.Id}'");

                                                    // Hacemos un bucle que me recorra todas las variedades del lote cogido de la consulta y las introduzca
                                                    foreach (var variLot in dtoAux.Lotes_variedades)
                                                    {
                                                        // Each copied variety gets a new Id from NEWID(),
                                                        // and its proportion is formatted by
                                                        // Funciones.DecimalSqlServer.
                                                        db.ExecuteStoreCommand($"INSERT INTO Lotes_variedades(Id, Fk_id_lote, Fk_articulo, Proporcion) VALUES(NEWID(), '{dto.Id}','{EscapaSql(variLot.Fk_articulo)}' ,{Funciones.DecimalSqlServer(variLot.Proporcion)})");
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // When the query returned no rows, filaPedido is null
                                            // and the message shows empty lot, series and number.
                                            var filaPedido = auxdsAñadayVariaedades.Tables[0].Rows.Count > 0 ? auxdsAñadayVariaedades.Tables[0].Rows[0] : null;
                                            Global.LiteralList.Add($"El Lote {filaPedido?["Lote"]} del pedido {filaPedido?["Serie"]}-{filaPedido?["Numero"]} no está registrado en la tabla lotes previamente. No podemos arrastrar los valores hacia el albarán.\n\nRecuerde ir a la tabla lotes e introducirlas manualmente para el artículo{lin.Articulo} y el lote {linLote.Lote} de este albarán.");
                                        }
                                    }
                                    else
                                    {
                                        // Lines not linked to an order cannot inherit añada or
                                        // varieties, so only a reminder is added.
                                        Global.LiteralList.Add($"Recuerde ir a la tabla lotes e introducirlas manualmente para el artículo{lin.Articulo} y el lote {linLote.Lote} de este albarán.");
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion Generar Entrada Lotes

                // Stores whatever was applied after the last save inside the lot loop, or
                // everything when no lot was processed.
                db.SaveChanges();

                // Success still carries any lot warnings in LiteralList, and obj is returned so
                // the caller sees assigned numbers and audit fields.
                Global.Estado = true;
                Global.Mensaje = "Actualizado correctamente";
                Global.Serializa(obj);
                return Global;
            }
            catch (Exception ex)
            {
                Global.Estado = false;
                Global.Mensaje = ex.Message;
                Global.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                Global.AddException(ex);
                // obj is serialized on failure as well, so the caller gets back the document as it
                // stood when the exception occurred.
                Global.Serializa(obj);
                return Global;
            }
        }

        /// <summary>
        /// Works out Cantidad_anulada for the purchase order lines ("PC") linked to this albarán:
        /// lines marked Anular_restante cancel what is still pending, and lines unmarked since
        /// loading reset their cancellation to zero.
        /// </summary>
        private List<Ped_compra_lineas> anularLineasPedCompra(Entities db, Alb_compra fac)
        {
            #region PC

            // Selects the ids of order lines that this albarán's lines mark for cancelling the
            // remainder.
            var listPc = fac.Alb_compra_lineas.Where(x => x.Anular_restante && x.Id_doc_asociado != null && x.Tipo_doc_asociado == "PC").Select(x => x.Id_doc_asociado.Value).ToList();
            var lineasPc = db.Ped_compra_lineas.Where(x => listPc.Contains(x.Id)).ToList();

            foreach (var linPed in lineasPc)
            {
                // A missing row in V_DocLinEstadosPedCompra leaves estado null, and reading it
                // throws into the caller's catch; two albarán lines pointing at the same order
                // line make SingleOrDefault throw.
                var estado = db.V_DocLinEstadosPedCompra.SingleOrDefault(x => x.Id == linPed.Id);
                var linFac = fac.Alb_compra_lineas.SingleOrDefault(x => x.Id_doc_asociado != null && x.Id_doc_asociado.Value == linPed.Id);

                if (estado.Cantidad_pendiente != 0)
                {
                    if (linFac.ChangeTracker.State == ObjectState.Added)
                    {
                        // An added albarán line is not in the database yet, so the pending
                        // quantity does not include it: pending 10 with a new line of 4 cancels 6.
                        // A modified line is already counted, so the whole pending quantity is
                        // cancelled.
                        linPed.Cantidad_anulada = estado.Cantidad_pendiente - (linFac.Cantidad ?? 0);
                    }
                    else
                    {
                        linPed.Cantidad_anulada = estado.Cantidad_pendiente;
                    }
                }
            }

            // Lines loaded with Anular_restante true that now have it false are the ones to
            // un-cancel; Anular_restante_anterior is filled when GetByIdIncludeLineas loads the
            // document.
            var listADesanular = fac.Alb_compra_lineas.Where(x => x.Id_doc_asociado != null && x.Tipo_doc_asociado == "PC" && x.Anular_restante == false && x.Anular_restante_anterior == true).Select(x => x.Id_doc_asociado.Value).ToList();
            var lineasDesanuladas = db.Ped_compra_lineas.Where(x => listADesanular.Contains(x.Id)).ToList();

            foreach (var linPed in lineasDesanuladas)
            {
                linPed.Cantidad_anulada = 0;
            }

            // Both cancelled and un-cancelled order lines are returned together so the caller
            // applies them all to the context.
            lineasPc.AddRange(lineasDesanuladas);

            #endregion PC

            return lineasPc;
        }

        /// <summary>
        /// An empty id list gives an empty result; each line comes with its taxes and lots.
        /// </summary>
        public List<Alb_compra_lineas> Alb_compra_lineas_GetByIds(List<Guid> listIds)
        {
            return db.Alb_compra_lineas.Include("Alb_compra_lineas_impuestos").Include("Alb_compra_lineas_lotes").Where(x => listIds.Contains(x.Id)).ToList();
        }

        /// <summary>
        /// Returns an empty DataSet when no document matches the conditions, so the report SQL is
        /// never run without a filter.
        /// </summary>
        public DataSet Alb_compra_GetDatasetDiario(List<FacturacionCondicion> ListCondiciones)
        {
            var dataSet = new DataSet();

            var ListSerieNumero = GetListSerieNumeroByCondiciones(ListCondiciones);

            if (ListSerieNumero.Count > 0)
            {
                dataSet = GetDataSetConsultaDiario(ListSerieNumero);
            }

            return dataSet;
        }

        /// <summary>
        /// Uses the daily-list SQL templates for AlbaranesDiarioCompra and appends the same
        /// Serie/Numero filter to each of four statements, sent as one batch.
        /// </summary>
        private DataSet GetDataSetConsultaDiario(List<SerieNumero> ListSerieNumero)
        {
            bool anyFilter = ListSerieNumero.Count > 0;
            var sqlFiltro = anyFilter ? GenerateSqlFilter(ListSerieNumero) : string.Empty;
            var sqlFacturas = Facturas_ventaRepository.GetSQLConsultaDiario(ListadosEnum.AlbaranesDiarioCompra);

            StringBuilder sqlMega = new StringBuilder();
            sqlMega.Append(string.Format(sqlFacturas + " {0};", (anyFilter ? sqlFiltro : string.Empty)));

            var sqlLineasIvasImpuestos = Facturas_ventaRepository.GetSQLConsultaLineasIvasDiario(ListadosEnum.AlbaranesDiarioCompra);
            sqlMega.Append(string.Format(sqlLineasIvasImpuestos + " {0};", (anyFilter ? sqlFiltro : string.Empty)));

            // The lines statement gets the filter with its column names qualified by alias a; the
            // replacement is case-sensitive and matches the uppercase SERIE and NUMERO that
            // GenerateSqlFilter writes.
            var sqlFiltro2 = sqlFiltro.Replace("SERIE", "a.Serie");
            sqlFiltro2 = sqlFiltro2.Replace("NUMERO", "a.Numero");
            var sqlLíneas = Facturas_ventaRepository.GetSQLConsultaLineasDiario(ListadosEnum.AlbaranesDiarioCompra);
            sqlMega.Append(string.Format(sqlLíneas + " {0};", (anyFilter ? sqlFiltro2 : string.Empty)));

            var sqlResumenImportes = Facturas_ventaRepository.GetSQLConsultaResumenImportes(ListadosEnum.AlbaranesDiarioCompra);
            sqlMega.Append(string.Format(sqlResumenImportes + " {0};", (anyFilter ? sqlFiltro : string.Empty)));

            var dataSet = dataManager.TornaDataSetConsulta(sqlMega.ToString());

            // Tables are named only when the header statement returned rows; otherwise they keep
            // the names DataSet assigns by default.
            if (dataSet.Tables[0].Rows.Count != 0)
            {
                dataSet.Tables[0].TableName = "Cabecera";
                dataSet.Tables[1].TableName = "LineasIvasImpuestos";
                dataSet.Tables[2].TableName = "Lineas";
                dataSet.Tables[3].TableName = "ResumenImportes";
            }

            return dataSet;
        }

        /// <summary>
        /// With pairs (A,5) and (B,7) this produces " AND ((SerieTipoMov = 'A' AND NumeroMov = 5)
        /// OR (SerieTipoMov = 'B' AND NumeroMov = 7))"; the closing parenthesis is added only when
        /// there is at least one pair, and an empty list gives an empty string.
        /// </summary>
        public string GenerateSqlFilterCalidad(List<SerieNumero> ListSerieNumero)
        {
            var result = new StringBuilder();

            foreach (var serieNumero in ListSerieNumero)
            {
                result.Append(string.IsNullOrEmpty(result.ToString()) ? $" AND ((SerieTipoMov = '{EscapaSql(serieNumero.Serie)}' AND NumeroMov = {serieNumero.Numero})" : $" OR (SerieTipoMov = '{EscapaSql(serieNumero.Serie)}' AND NumeroMov = {serieNumero.Numero})");
            }

            if (!result.ToString().IsNullOrEmptyOrWhiteSpace())
            {
                result.Append(")");
            }

            return result.ToString();
        }

        /* Para Reimprimir el documento. */

        public DataSet GetDataSetConsultaAlbCompra(List<FacturacionCondicion> ListCondiciones)
        {
            // Conditions that match no document yield an empty DataSet without touching the
            // database.
            var ListSerieNumero = GetListSerieNumeroByCondiciones(ListCondiciones);

            var anyFilter = ListSerieNumero.Count > 0;

            if (anyFilter)
            {
                var sqlFiltroAlbCom = anyFilter ? GenerateSqlFilter(ListSerieNumero) : string.Empty;

                StringBuilder sqlMega = new StringBuilder();

                // The statement order fixes the table indices used in the renaming below; adding
                // or moving a statement requires changing both places.
                sqlMega.Append(string.Format("SELECT * FROM AlbaranesCompra {0}", sqlFiltroAlbCom));
                sqlMega.Append(string.Format(";SELECT * FROM AlbaranesCompraLineas {0}", sqlFiltroAlbCom));
                sqlMega.Append(string.Format(";SELECT * FROM AlbaranesCompraIvas {0}", sqlFiltroAlbCom));
                sqlMega.Append(string.Format(";SELECT * FROM AlbaranesCompraImpuestos {0}", sqlFiltroAlbCom));
                sqlMega.Append(string.Format(";SELECT * FROM AlbaranesCompraLineasLotes {0}", sqlFiltroAlbCom));
                sqlMega.Append(string.Format(";SELECT * FROM AlbaranesCompraLineasImpuestos {0}", sqlFiltroAlbCom));
                // Parametros is read without any filter, and only its first row is returned.
                sqlMega.Append(string.Format(";SELECT TOP 1 * FROM Parametros", sqlFiltroAlbCom));

                var anyFilterSerieCalidad = anyFilter ? GenerateSqlFilterCalidad(ListSerieNumero) : string.Empty;

                // Quality views are limited to document type "AC" plus the Serie/Numero pairs in
                // AND form.
                sqlMega.Append(string.Format(";SELECT * FROM V_Calidad WHERE SerieTipoDoc='{0}' {1}", "AC", anyFilterSerieCalidad));
                sqlMega.Append(string.Format(";SELECT * FROM V_CalidadLineas WHERE SerieTipoDoc='{0}' {1}", "AC", anyFilterSerieCalidad));

                var ds = dataManager.TornaDataSetConsulta(sqlMega.ToString());

                // Tables are named only when the albarán header returned rows; otherwise the
                // report receives the default names.
                if (ds.Tables[0].Rows.Count != 0)
                {
                    ds.Tables[0].TableName = "AlbaranesCompra";
                    ds.Tables[1].TableName = "AlbaranesCompraLineas";
                    ds.Tables[2].TableName = "AlbaranesCompraIvas";
                    ds.Tables[3].TableName = "AlbaranesCompraImpuestos";
                    ds.Tables[4].TableName = "AlbaranesCompraLineasLotes";
                    ds.Tables[5].TableName = "AlbaranesCompraLineasImpuestos";
                    ds.Tables[6].TableName = "Parametros";
                    // Calidad
                    ds.Tables[7].TableName = "V_Calidad";
                    ds.Tables[8].TableName = "V_CalidadLineas";
                }

                return ds;
            }

            return new DataSet();
        }

        /// <summary>
        /// With pairs (A,5) and (B,7) this produces " WHERE (SERIE = 'A' AND NUMERO = 5) OR (SERIE
        /// = 'B' AND NUMERO = 7)"; an empty list returns an empty string.
        /// </summary>
        public string GenerateSqlFilter(List<SerieNumero> ListSerieNumero)
        {
            var result = new StringBuilder();

            foreach (var serieNumero in ListSerieNumero)
            {
                result.Append(string.IsNullOrEmpty(result.ToString()) ? $" WHERE (SERIE = '{EscapaSql(serieNumero.Serie)}' AND NUMERO = {serieNumero.Numero})" : $" OR (SERIE = '{EscapaSql(serieNumero.Serie)}' AND NUMERO = {serieNumero.Numero})");
            }

            return result.ToString();
        }

        /// <summary>
        /// Doubles each single quote so a value like O'Neil goes into SQL text as O''Neil; null
        /// stays null.
        /// </summary>
        private static string EscapaSql(string valor)
        {
            return valor?.Replace("'", "''");
        }

        /// <summary>
        /// Runs one query per condition and merges the resulting Serie/Numero pairs, skipping pairs
        /// already collected by an earlier condition. Because header and lines are inner-joined, an
        /// albarán with no lines matching the line filters, or with no lines at all, is never
        /// returned.
        /// </summary>
        private List<SerieNumero> GetListSerieNumeroByCondiciones(List<FacturacionCondicion> ListCondiciones)
        {
            List<SerieNumero> ListSerieNumero = new List<SerieNumero>();

            foreach (var cond in ListCondiciones)
            {
                // Los tenemos que transformar en booleanos para evitar errores
                bool hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                // Like the other flags, an empty or null list disables that filter.
                bool hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                bool hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                List<string> listclientes = cond.ListClientes;
                IEnumerable<int> listFormasPago = cond.ListFormasPago;
                bool hasIvas = cond.ListIvas != null && cond.ListIvas.Any();
                List<short> listIvas = cond.ListIvas;
                bool hasArticulos = cond.ListArticulos != null && cond.ListArticulos.Any();
                List<string> listArticulos = cond.ListArticulos;
                bool hasCentros = cond.ListCentros != null && cond.ListCentros.Any();

                // Header filter: dates are inclusive, and a NumeroDesde or NumeroHasta equal to
                // Int64.MinValue or Int64.MaxValue means that bound is open.
                var docs = db.Alb_compra
                    .Where(x =>
                        x.Fecha_hora >= cond.FechaInicio && x.Fecha_hora <= cond.FechaFin
                        && (!hasClientes || (!string.IsNullOrEmpty(x.Codigo_persona) && listclientes.Contains(x.Codigo_persona)))
                        && (!hasFormasPago || (x.Forma_pago != null && listFormasPago.Contains(x.Forma_pago.Value)))
                        && (!hasSeries || cond.ListSeries.Contains(x.Serie))
                        && (!hasCentros || cond.ListCentros.Contains(x.Fk_centro))
                        && (cond.NumeroDesde == Int64.MaxValue || cond.NumeroDesde == Int64.MinValue || x.Numero >= cond.NumeroDesde)
                        && (cond.NumeroHasta == Int64.MaxValue || cond.NumeroHasta == Int64.MinValue || x.Numero <= cond.NumeroHasta)
                    );

                // Line filter on VAT code and article; with neither list given, every line passes.
                var lineas = db.Alb_compra_lineas
                        .Where(lin =>
                            (!hasIvas || (lin.Codigo_iva != null && listIvas.Contains(lin.Codigo_iva.Value)))
                            && (!hasArticulos || listArticulos.Contains(lin.Fk_articulo))
                        );

                // The join runs in the database; after ToList each matching line becomes a pair,
                // and Distinct collapses the many lines of one document.
                var lineasSerieNum = docs.Join(lineas, f => new { f.Serie, f.Numero }, lin => new { lin.Serie, lin.Numero }, (f, lin) => lin)
                       .ToList().Select(x => new SerieNumero() { Serie = x.Serie, Numero = x.Numero }).Distinct();

                // A pair is added only if it differs from every pair collected so far, as judged
                // by SerieNumero.Equals.
                ListSerieNumero.AddRange(lineasSerieNum.Where(x => ListSerieNumero.All(y => !x.Equals(y))));
            }

            return ListSerieNumero;
        }

        /// <summary>
        /// Checks the header in the AlbaranesCompras view first; a document missing there returns
        /// an empty list even if its lines exist.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasFromSerieNumero(string serie, long numero)
        {
            var doc = db.AlbaranesCompras.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);

            if (doc != null)
            {
                // Lines are loaded first and mapped in memory with the MC_Olds Mapster
                // configuration, then given header data and state.
                var lineas = db.Alb_compra_lineas.Where(x => x.Serie == serie && x.Numero == numero).ToList().Select(x => x.Adapt<LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds)).ToList();

                var ids = lineas.Select(x => x.Id);
                // Fetches the states of all lines in one query, keyed by the albarán line's own
                // Id.
                var estados = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();

                foreach (var linea in lineas)
                {
                    linea.SerieTipoDoc = "AC";
                    linea.Fk_persona = doc.Codigo_persona;
                    linea.NombreCompleto = doc.Nombre_cliente;
                    linea.Fecha_hora = doc.Fecha_hora;

                    var estLin = estados.FirstOrDefault(x => x.Id == linea.Id);

                    // A line without a state row keeps whatever quantities the mapping produced.
                    if (estLin != null)
                    {
                        linea.Cantidad_asociada = estLin.Cantidad_asociada;
                        linea.Cantidad_anulada = estLin.Cantidad_anulada;
                        linea.Cantidad_pendiente = estLin.Cantidad_pendiente;
                    }
                }

                return lineas;
            }

            return new List<LineaDocumentoDTO>();
        }

        /// <summary>
        /// Gathers the lines of linked documents in both directions: purchase invoices whose lines
        /// point at this albarán's lines, and purchase orders ("PC") that this albarán's lines
        /// point at. An albarán without lines returns an empty list.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasAsociadasFromSerieNumero(string serie, long numero)
        {
            List<LineaDocumentoDTO> lineasTotales = new List<LineaDocumentoDTO>();

            var lineas = db.Alb_compra_lineas.Where(x => x.Serie == serie && x.Numero == numero).ToList();

            if (lineas.Any())
            {
                var idLineas = lineas.Select(x => x.Id);

                // Invoice lines are loaded, then reduced to distinct invoice Serie/Numero pairs so
                // each invoice is read only once.
                var facLineas = db.Fac_compra_lineas.Where(x => x.Id_doc_asociado != null && idLineas.Contains(x.Id_doc_asociado.Value)).ToList().Select(x => new SerieNumero() { Serie = x.Serie, Numero = x.Numero }).Distinct().ToList();

                foreach (var serieNumFactura in facLineas)
                {
                    // The invoice repository is built on the same db context, so it shares its
                    // tracked entities.
                    lineasTotales.AddRange(new Fac_compraRepository(db, dataManager.Variables).GetLineasFromSerieNumero(serieNumFactura.Serie, serieNumFactura.Numero));
                }

                // A null Numero_doc_asociado becomes 0, so that order is then looked up with
                // number 0.
                var listPc = lineas.Where(x => x.Tipo_doc_asociado == "PC").Select(x => new SerieNumero() { Serie = x.Serie_doc_asociado, Numero = x.Numero_doc_asociado ?? 0 }).Distinct().ToList();
                foreach (var serieNumPc in listPc)
                {
                    lineasTotales.AddRange(new Ped_compraRepository(db, dataManager.Variables).GetLineasFromSerieNumero(serieNumPc.Serie, serieNumPc.Numero));
                }
            }

            return lineasTotales;
        }

        /// <summary>
        /// Matches the person as main party or as either representative; estado 99 returns every
        /// state, and any other value must equal Estado_asociado.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasPersona(string persona, byte estado)
        {
            var lineas = new List<LineaDocumentoDTO>();
            bool todos = estado == 99;

            var albaranes = db.AlbaranesCompras.Where(x => (x.Codigo_persona == persona || x.Representante1 == persona || x.Representante2 == persona) && (todos || x.Estado_asociado == estado));
            var lineasAlbaranes = db.Alb_compra_lineas;
            // One database join fetches each line together with header centre, person, name and
            // date; ToList materializes it before mapping.
            var auxlineas = albaranes.Join(lineasAlbaranes, f => new { f.Serie, f.Numero }, lin => new { lin.Serie, lin.Numero }, (f, lin) => new { f.Fk_centro, f.Desc_centro, f.Codigo_persona, f.Nombre_cliente, f.Fecha_hora, lin }).ToList();
            var ids = auxlineas.Select(x => x.lin.Id).ToList();
            // States are indexed by line Id for direct lookup; duplicate Ids in V_DocLinEstados
            // would make ToDictionary throw.
            var todosEstados = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToDictionary(x => x.Id, y => y);

            foreach (var lin in auxlineas)
            {
                var linea = lin.lin.Adapt<LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds);
                linea.SerieTipoDoc = "AC";
                linea.Fk_centro = lin.Fk_centro;
                linea.Desc_centro = lin.Desc_centro;
                linea.Fk_persona = lin.Codigo_persona;
                linea.NombreCompleto = lin.Nombre_cliente;
                linea.Fecha_hora = lin.Fecha_hora;

                lineas.Add(linea);

                // Lines with no state row keep the quantities produced by the Mapster mapping.
                if (todosEstados.ContainsKey(lin.lin.Id))
                {
                    var estadoLinea = todosEstados[lin.lin.Id];
                    linea.Cantidad_asociada = estadoLinea.Cantidad_asociada;
                    linea.Cantidad_anulada = estadoLinea.Cantidad_anulada;
                    linea.Cantidad_pendiente = estadoLinea.Cantidad_pendiente;
                }
            }

            return lineas;
        }
    }
}
