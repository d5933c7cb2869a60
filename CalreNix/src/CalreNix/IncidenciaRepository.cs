/*
 * Reads and writes Incidencia rows through an Entity Framework object context, returning them
 * either as entities or inside ObjGlobal or ClsEstado envelopes that are deserialized on entry and
 * serialized on exit. GetById uses the ObjectSet inherited from Repository, and the other queries
 * go through the lazily built db context. Paged listing builds one Entity SQL filter string:
 * GetWPages counts the matching rows and GetWPag slices them, using the same rules. Saves check a
 * closing date read through dataManager, and store new tags and stamp audit fields inside a
 * TransactionScope. The yearly insurance report carries opening totals from earlier years into
 * twelve running monthly figures.
 */
using BelteFen;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Data;
using System.Linq;
using System.Transactions;
using Globales;
using Mapster;

namespace CalreNix
{
    /// <summary>
    /// The ObjGlobal overloads only unpack the entity and pass it to the typed overload or to
    /// Existe, so the validation and saving rules live in the typed methods.
    /// </summary>
    public class IncidenciaRepository: Repository<Incidencia>
    {
        #region Variables


        #endregion 

        #region Constructores

        /// <summary>
        /// Starts as a fresh VariablesServicio, but the constructor replaces it with the caller's
        /// instance. Its connection string builds db, and its UsuarioApp is written into the
        /// creation and modification user fields.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The context passed here backs the base class ObjectSet used by GetById. It is a
        /// different object from db, which is built separately from aux unless a caller assigns db.
        /// </summary>
        public IncidenciaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        #endregion
        #region Propiedades

        private Entities _db;
        /// <summary>
        /// Built on first read from the connection string in variablesConexion and then reused by
        /// every later call. All queries and saves in one repository instance therefore share one
        /// context and its tracked entities. Assigning a value lets a caller share an existing
        /// context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                    _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set
            {
                _db = value;
            }
        }


        public DataManager _dataManager;
        /// <summary>
        /// Each read of the getter builds a new DataManager from variablesConexion and overwrites
        /// _dataManager, so a value given through the setter is not what the next read returns.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        #endregion

        #region Metodos

        //El método GetById retorna un Incidencia por Id
        public Incidencia GetById(long Id)
        {
            // Queries the inherited ObjectSet rather than db. SingleOrDefault returns null when no
            // row has the Id and throws if more than one row does.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        public bool Existe(long Id)
        {
            // Loads the whole row only to test it for null.
            var Objeto = db.Incidencias.SingleOrDefault(e => e.Id == Id);
            return Objeto != null;

        }
        /// <summary>
        /// Fk_tipo_incidencia codes used by getSegurosTotales. Rows with the first or third
        /// constant are counted, and rows with the second are subtracted; only rows with the first
        /// constant add to the amount sum.
        /// </summary>
        private const string __INCIDENCIA_7005 = "7005";
        private const string __INCIDENCIA_NO_RENOVADO_7007 = "7007";
        private const string __INCIDENCIA_7010 = "7010";

        /// <summary>
        /// Eager-loads every listed navigation property in the same query, so the returned graph is
        /// complete without later lazy loads. Each string must match a navigation property of the
        /// model exactly, or the query throws.
        /// </summary>
        public Incidencia GetByIdIncludes(long Id)
        {
            return db.Incidencias
                    .Include("Proyecto")
                    .Include("User")
                    .Include("User1")
                    .Include("Tipo_incidencia")
                    .Include("Tipo_incidencia1")
                    .Include("Incidencia_acciones")
                    .Include("Asientos_codigos_reparto")
                    .Include("Maquina")
                    .Include("Operacione")
                    .Include("Articulo")
                    .Include("Centro")
                    .Include("Procesos_tiquets")
                    .Include("Persona")
                    .Include("Persona1")
                    .Include("Incidencia1")
                    .Include("Incidencia2")
                    .Include("Contacto")
                    .Include("Persona2")
                    .SingleOrDefault(e => e.Id == Id);
        }
        /// <summary>
        /// Only the Id of the deserialized object is used, and the loaded graph carries the same
        /// includes as GetByIdIncludes. When no row matches, the returned envelope holds no
        /// serialized data and Estado is not set to true.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal objG = new ObjGlobal();
            try
            {

                var auxObj = obj.DeSerializa<Incidencia>();
                var Incidencia = db.Incidencias
                    .Include("Proyecto")
                    .Include("User")
                    .Include("User1")
                    .Include("Tipo_incidencia")
                    .Include("Tipo_incidencia1")
                    .Include("Incidencia_acciones")
                    .Include("Asientos_codigos_reparto")
                    .Include("Maquina")
                    .Include("Operacione")
                    .Include("Articulo")
                    .Include("Centro")
                    .Include("Procesos_tiquets")
                    .Include("Persona")
                    .Include("Persona1")
                    .Include("Incidencia1")
                    .Include("Incidencia2")
                    .Include("Contacto")
                    .Include("Persona2")
                    .SingleOrDefault(e => e.Id == auxObj.Id);
                if (Incidencia != null)
                {
                    objG.Estado = true;
                    objG.Serializa(Incidencia);
                    return objG;
                }
            }
            catch (Exception e)
            {
                objG.Estado = false;
                objG.Mensaje = e.Message;
                // When an inner exception exists, its message is appended after a carriage return.
                // An update error and its database cause therefore arrive as two lines in Mensaje.
                objG.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                objG.AddException(e);
                return objG;
            }

            return objG;
        }
        /// <summary>
        /// Returns the number of pages, not rows. sqlWhere is free text searched in every listed
        /// column. sqlAnd is an extra Entity SQL condition appended after "it.", so it must start
        /// with a property name: "Fk_cliente = '7'" becomes "(it.Fk_cliente = '7')".
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlWhereAux = string.Empty;
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With both inputs, the result has the shape "(it.<sqlAnd> AND ( <search>
                        // ))". The closing parentheses are added after the column list, so this
                        // opening and that closing must stay paired.
                        sqlWhereAux += "(it." + sqlAnd + " AND (";
                    }

                    // In Entity SQL "||" is a logical OR, so a row matches when any listed column
                    // contains the text. Numeric columns are cast to System.String first because
                    // LIKE needs string operands.
                    sqlWhereAux += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_cliente LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_usuario AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_proyecto LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_tipo_incidencia LIKE @filtro";
                    sqlWhereAux += "  ||  it.Nota LIKE @filtro";
                    sqlWhereAux += "  ||  it.Nota_interna LIKE @filtro";
                    sqlWhereAux += "  ||  it.Tags LIKE @filtro";
                    sqlWhereAux += "  ||  it.Documento LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  it.Persona_contacto LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_cliente2 LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_articulo LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_usuario2 AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  it.SerieTipoDoc LIKE @filtro";
                    sqlWhereAux += "  ||  it.Tipo_doc LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Numero_doc AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  it.Resolucion LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_tipo_resolucion LIKE @filtro";
                    sqlWhereAux += "  ||  it.Usuario_creacion LIKE @filtro";
                    sqlWhereAux += "  ||  it.Usuario_modificacion LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_maquina LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_operacion LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_proceso_tiquet AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Remesa AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_incidencia AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_contacto AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_oportunidad AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_representante LIKE @filtro";
                    sqlWhereAux += "  ||  it.Email_proveedor LIKE @filtro";
                    sqlWhereAux += "  ||  it.Email_mensaje_id LIKE @filtro";
                    sqlWhereAux += "  ||  it.Email_url_web LIKE @filtro";
                    sqlWhereAux += "  ||  it.Email_remitente LIKE @filtro";
                    sqlWhereAux += "  ||  it.Email_destinatarios LIKE @filtro";
                    sqlWhereAux += "  ||  it.Email_asunto LIKE @filtro";
                    sqlWhereAux += "  ||  it.Email_snapshot_html LIKE @filtro";
                    sqlWhereAux += "  ||  it.Calendar_event_id LIKE @filtro";
                    sqlWhereAux += "  ||  it.Calendar_proveedor LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_cuenta_contable LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Serie_id AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  it.Serie_regla LIKE @filtro";
                    sqlWhereAux += "  ||  it.Usuario_validacion LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereAux += "))";
                    }


                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // With only sqlAnd, the condition stands alone in parentheses. With neither
                    // input, "1=1" keeps the Where call valid and matches every row.
                    sqlWhereAux += "(it." + sqlAnd + ")";
                }
                else sqlWhereAux = "1=1";
                // The search text is wrapped in % on both sides, so it matches anywhere inside a
                // value, and it is passed as a parameter. With no search text, the filter contains
                // no @filtro and no parameter is supplied.
                var parametros = !string.IsNullOrWhiteSpace(sqlWhere)
                    ? new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") }
                    : new ObjectParameter[0];
                var nPaginas = db.Incidencias.Where(sqlWhereAux, parametros).Count();
                // Ceiling division. With a page size of 20, 45 matching rows give 45 / 20 = 2 with
                // remainder 5, so 3 pages; 40 rows give exactly 2 pages; 0 rows give 0 pages.
                return nPaginas % VariablesGlobales.TAMAÑO_PAG == 0 ? nPaginas / VariablesGlobales.TAMAÑO_PAG : nPaginas / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Builds exactly the same filter as GetWPages so that the page count and the pages agree.
        /// A column added to one list belongs in the other as well.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlWhereAux = string.Empty;
            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereAux += "(it." + sqlAnd + " AND (";
                    }
                    sqlWhereAux += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_cliente LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_usuario AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_proyecto LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_tipo_incidencia LIKE @filtro";
                    sqlWhereAux += "  ||  it.Nota LIKE @filtro";
                    sqlWhereAux += "  ||  it.Nota_interna LIKE @filtro";
                    sqlWhereAux += "  ||  it.Tags LIKE @filtro";
                    sqlWhereAux += "  ||  it.Documento LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  it.Persona_contacto LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_cliente2 LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_articulo LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_usuario2 AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  it.SerieTipoDoc LIKE @filtro";
                    sqlWhereAux += "  ||  it.Tipo_doc LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Numero_doc AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  it.Resolucion LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_tipo_resolucion LIKE @filtro";
                    sqlWhereAux += "  ||  it.Usuario_creacion LIKE @filtro";
                    sqlWhereAux += "  ||  it.Usuario_modificacion LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_maquina LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_operacion LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_proceso_tiquet AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Remesa AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_incidencia AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_contacto AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_oportunidad AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_representante LIKE @filtro";
                    sqlWhereAux += "  ||  it.Email_proveedor LIKE @filtro";
                    sqlWhereAux += "  ||  it.Email_mensaje_id LIKE @filtro";
                    sqlWhereAux += "  ||  it.Email_url_web LIKE @filtro";
                    sqlWhereAux += "  ||  it.Email_remitente LIKE @filtro";
                    sqlWhereAux += "  ||  it.Email_destinatarios LIKE @filtro";
                    sqlWhereAux += "  ||  it.Email_asunto LIKE @filtro";
                    sqlWhereAux += "  ||  it.Email_snapshot_html LIKE @filtro";
                    sqlWhereAux += "  ||  it.Calendar_event_id LIKE @filtro";
                    sqlWhereAux += "  ||  it.Calendar_proveedor LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_cuenta_contable LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Serie_id AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  it.Serie_regla LIKE @filtro";
                    sqlWhereAux += "  ||  it.Usuario_validacion LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereAux += "))";
                    }


                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sqlWhereAux += "(it." + sqlAnd + ")";
                }
                else sqlWhereAux = "1=1";


                var parametros = !string.IsNullOrWhiteSpace(sqlWhere)
                    ? new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") }
                    : new ObjectParameter[0];
                // LINQ to Entities needs the ordering by Id before Skip, and that ordering also
                // keeps pages stable. nPag is zero-based: nPag 2 with a page size of 20 skips 40
                // rows and returns rows 41 to 60.
                var Res = db.Incidencias.Where(sqlWhereAux, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objG = new ObjGlobal();
                objG.Serializa(Res.ToList());
                return objG;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Only the Id of the deserialized entity is used.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var Objeto = aux.DeSerializa<Incidencia>();
            return Existe(Objeto.Id);
        }
        /// <summary>
        /// Works like GetByIdIncludesGlobal but loads no navigation properties. Estado is set to
        /// true only when the row exists.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objG = new ObjGlobal();
            try
            {
                var Incidencia = obj.DeSerializa<Incidencia>();
                var auxIncidencia = db.Incidencias.FirstOrDefault(e => e.Id == Incidencia.Id);
                if (auxIncidencia != null)
                {
                    objG.Estado = true;
                    objG.Serializa(auxIncidencia);
                    return objG;
                }
            }
            catch (Exception e)
            {

                objG.Estado = false;
                objG.Mensaje = e.Message;
                objG.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                objG.AddException(e);
                return objG;

            }

            return objG;
        }


        /// <summary>
        /// Unpacks the envelope and passes the entity to the typed Update. No date or tag
        /// validation runs on this path.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            var Objeto = aux.DeSerializa<Incidencia>();
            return Update(Objeto);
        }
        //El método Update guarda los cambios de la entidad pasada como parámetro en la base de datos
        public ObjGlobal Update(Incidencia obj)
        {
            // ApplyChanges reads the self-tracking state on obj to decide whether SaveChanges
            // inserts, updates or deletes the row. The entity is serialized back into the envelope
            // on both success and failure, so the caller always gets it back.
            ObjGlobal objG = new ObjGlobal();
            try
            {
                db.Incidencias.ApplyChanges(obj);
                db.SaveChanges();
                objG.Estado = true;
                objG.Mensaje = "Actualizado correctamente";
                objG.Serializa(obj);
                return objG;
            }
            catch (Exception e)
            {
                objG.Estado = false;
                objG.Mensaje = e.Message;
                objG.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                objG.AddException(e);
                objG.Serializa(obj);
                return objG;
            }
        }

        /// <summary>
        /// Saves one Incidencia in any tracked state. Records that are not deleted must first pass
        /// validateIncidencia; deleted ones skip it. On success, Estado is true and Est.Tag holds
        /// the row read back from the view. On any exception the scope is left uncompleted, so the
        /// work done inside it is rolled back.
        /// </summary>
        public Globales.ClsEstado<V_IncidenciasDescripciones> Incidencias_UpdateIncidencia(Incidencia Pr)
        {
            var Est = new Globales.ClsEstado<V_IncidenciasDescripciones>();
            {
                //se han de afegir les NOUS tags a la llista de Tags
                var listTagsDescripciones = db.Tags_descripciones.Select(x => x.Descripcion).ToList();

                // Tags arrive as one ';'-separated string. Empty pieces and tags already in
                // Tags_descripciones are dropped, so "a;;b" with "a" already known leaves only "b"
                // to create. The check is an exact string Contains, so a tag that differs only in
                // case counts as new.
                var newTags = !string.IsNullOrEmpty(Pr.Tags) ? Pr.Tags.Split(';').ToList() : new List<string>();
                var newTagsCheked = newTags.Where(x => !string.IsNullOrEmpty(x) && !listTagsDescripciones.Contains(x)).ToList();

                if (Pr.ChangeTracker.State == ObjectState.Deleted || validateIncidencia(Pr, newTagsCheked, Est))
                {
                    using (TransactionScope ts = new TransactionScope())
                    {
                        try
                        {
                            // For every state except Deleted, new tags are stored and the
                            // modification stamps set. An Added record then has those stamps
                            // cleared by the next block, so the order of these two blocks decides
                            // which fields a new record ends with.
                            if (Pr.ChangeTracker.State != ObjectState.Deleted)
                            {
                                Tags_descripcionesRepository tags_DescRepository = new Tags_descripcionesRepository(db, dataManager.Variables);
                                tags_DescRepository.saveTags(newTagsCheked, db);

                                Pr.Fecha_ultima_modificacion = DateTime.Now;
                                Pr.Usuario_modificacion = variablesConexion.UsuarioApp;
                            }
                            if (Pr.ChangeTracker.State == ObjectState.Added)
                            {
                                Pr.Fecha_creacion = DateTime.Now;
                                Pr.Usuario_creacion = variablesConexion.UsuarioApp;
                                Pr.Usuario_modificacion = null;
                                Pr.Fecha_ultima_modificacion = null;
                            }
                            if (Pr.ChangeTracker.State == ObjectState.Deleted)
                            {

                                // A deletion records an audit entry inside the transaction scope
                                // before the delete is saved.
                                dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, BelteFen.AuditoriaTipoProcesoEnum.Eliminar,
                                Globales.TipoObjeto.Incidencia.ToString(), BelteFen.AuditoriaTipoAccion.Eliminar, "Eliminar una incidencia");
                            }

                            db.Incidencias.ApplyChanges(Pr);
                            // Unlike the parameterless SaveChanges, this option set leaves out
                            // AcceptAllChangesAfterSave. The context scans tracked entities for
                            // property changes before writing but does not mark the saved entries
                            // as unchanged afterwards.
                            db.SaveChanges(SaveOptions.DetectChangesBeforeSave);


                            // The row is read back from V_IncidenciasDescripciones after the save.
                            // A deleted record has no row there, so Est.Tag stays unset.
                            if (db.V_IncidenciasDescripciones.Any(x => x.Id == Pr.Id))
                            {
                                Est.Tag = db.V_IncidenciasDescripciones.First(x => x.Id == Pr.Id);
                            }
                            Est.Estado = true;
                            Est.Mensaje = "Incidencia actualizada correctamente";
                            // Complete is reached only on this path. Leaving the using block from
                            // either catch disposes the scope without completing it, which rolls
                            // the transaction back.
                            ts.Complete();
                            return Est;
                        }
                        catch (OptimisticConcurrencyException)
                        {
                            // A concurrency conflict during the save returns only the fixed
                            // message "Concurrencia" and is not logged.
                            Est.Estado = false;
                            Est.Mensaje = "Concurrencia";

                            return Est;
                        }
                        catch (Exception e)
                        {
                            Est.Estado = false;
                            // Mensaje receives only the inner exception's message, or stays
                            // unchanged when there is none. The full exception goes to the log.
                            Est.Mensaje += e.InnerException != null ? e.InnerException.Message : string.Empty;
                            Logger log = new Logger();
                            log.LogException(e);
                            // Aquest error li tornem al client
                            return Est;
                        }
                    }
                }
                else
                {
                    // Nothing is saved; Est carries whatever validateIncidencia wrote into it.
                    return Est;
                }
            }
        }

        /// <summary>
        /// Unpacks the envelope and passes the entity to the typed check.
        /// </summary>
        public override ObjGlobal ValidaObjetoBorrar(ObjGlobal obj)
        {
            var DatosCampo = obj.DeSerializa<Incidencia>();
            return ValidaObjetoBorrar(DatosCampo);
        }
        /// <summary>
        /// Checks the date stored in the database, not the one in obj. A record whose saved
        /// Fecha_inicio is on or before the closing date cannot be deleted: with closing on 31
        /// March and a stored date of 15 March, an error is added and Estado becomes false. A
        /// missing record or a null date adds no error.
        /// </summary>
        public ObjGlobal ValidaObjetoBorrar(Incidencia obj)
        {
            ObjGlobal objG = new ObjGlobal();
            objG.Estado = true;

            var strFechaCierre = dataManager.Parametros_Get_Cierre_incidencias();
            var drFechaOriginal = db.Incidencias.FirstOrDefault(x => x.Id == obj.Id)?.Fecha_inicio;
            if (drFechaOriginal.HasValue && drFechaOriginal <= strFechaCierre)
            {
                objG.LiteralList.AddError(string.Format("Fecha del documento {0} inferior a la fecha de cierre {1}", drFechaOriginal, strFechaCierre));
            }

            if (objG.LiteralList.Count > 0)
            {
                objG.Estado = false;
            }
            return objG;
        }
        /// <summary>
        /// Unpacks the envelope and passes the entity to the typed check.
        /// </summary>
        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            var DatosCampo = obj.DeSerializa<Incidencia>();
            return ValidaObjeto(DatosCampo);
        }

        /// <summary>
        /// Adds an error for an invalid Fecha_inicio and for a new date on or before the closing
        /// date. For existing records, it also adds one when the date changed and the stored
        /// original is on or before closing. With closing on 31 March, a stored date of 15 March
        /// and a new date of 10 April, the second check passes but the third fails.
        /// </summary>
        public ObjGlobal ValidaObjeto(Incidencia obj)
        {
            ObjGlobal objG = new ObjGlobal();
            objG.Estado = true;
            var strFechaCierre = dataManager.Parametros_Get_Cierre_incidencias();
            var drFecha = obj.Fecha_inicio;
            if (!Extensores.EsFechaValida(obj.Fecha_inicio))
            {
                objG.LiteralList.AddError("Fecha del documento incorrecta");
            }
            if (drFecha <= strFechaCierre)
            {
                objG.LiteralList.AddError(string.Format("Fecha del documento {0} inferior a la fecha de cierre {1}", drFecha, strFechaCierre));

            }
            if (obj.ChangeTracker.State != ObjectState.Added)
            {
                // solo dejamos cambiar la fecha si es mayor a cierre y la original tambien
                var drFechaOriginal = db.Incidencias.FirstOrDefault(x => x.Id == obj.Id)?.Fecha_inicio;

                // If the original date is missing, because no row was found or the date is null,
                // the lifted comparison original <= closing is false and no error is added.
                if (drFecha != drFechaOriginal)
                {
                    // no se puede modificar por ser menor cierre
                    if (drFechaOriginal <= strFechaCierre)
                    {
                        objG.LiteralList.AddError(string.Format("Fecha original del documento {0} inferior a la fecha de cierre {1}", drFechaOriginal, strFechaCierre));
                    }
                }
            }


            // Both this early return and the count check below end with Estado false. The count
            // check also catches literals that are not errors.
            if (objG.LiteralList.HasErrors())
            {
                objG.Estado = false;
                return objG;
            }
            if (objG.LiteralList.Count > 0)
            {
                objG.Estado = false;
            }
            return objG;
        }

        /// <summary>
        /// Adds an error for every new tag longer than 30 characters, so one 31-character tag adds
        /// one error. Returns true only when Est holds no error literal, and returns false when
        /// LiteralList is null.
        /// </summary>
        private bool validateIncidencia(Incidencia pr, List<string> newTags, Globales.ClsEstado<V_IncidenciasDescripciones> Est)
        {
            foreach (var tag in newTags)
                if (tag.Length > 30)
                {
                    Est.Estado = false;
                    Est.LiteralList.AddError(string.Format("El Tag [{0}] supera la longitud máxima (30 carácteres)", tag));
                }
            if (Est.LiteralList != null)
                return Est.LiteralList.All(x => x.Type != TypeLiteralEnum.Error);

            return false;
        }

        /// <summary>
        /// Inserts every item of the list inside one TransactionScope, calling SaveChanges after
        /// each addition. Any failure skips Complete, so all inserts of the call roll back. An
        /// empty list reports success without writing anything.
        /// </summary>
        public Globales.ClsEstado<Incidencia> Incidencias_UpdateIncidencias(List<Incidencia> list)
        {
            Globales.ClsEstado<Incidencia> clsEstado = new Globales.ClsEstado<Incidencia>();
            using (TransactionScope ts = new TransactionScope())
            {
                try
                {
                    foreach (var incidencia in list)
                    {
                        db.Incidencias.AddObject(incidencia);
                        db.SaveChanges();
                    }
                    ts.Complete();
                    clsEstado.Estado = true;
                    clsEstado.Mensaje = "Incidencias creadas correctamente";
                    return clsEstado;
                }
                catch (Exception e)
                {
                    clsEstado.Estado = false;
                    clsEstado.Mensaje = e.Message;
                    clsEstado.Mensaje += e.InnerException != null ? "\r" + e.InnerException.Message : string.Empty;
                    clsEstado.AddException(e);
                    return clsEstado;
                }
            }
        }

        #region Informe seguros

        /// <summary>
        /// calcula el informe de datos de seguros y retorna el info en un objeto Globales.InformeSegurosTotal
        /// </summary>
        public Globales.InformeSegurosTotal Incidencias_GetInformeSeguros()
        {
            // Builds the report for the current calendar year. Monthly entries exist only when
            // V_SegurosEstadistica has rows for this year; otherwise InformesSeguros is an empty
            // list. The visits part is filled either way.
            var informeReturn = new Globales.InformeSegurosTotal();

            List<Globales.InformeSegurosMes> InformesMes = new List<Globales.InformeSegurosMes>();
            var actualYear = DateTime.Today.Year;
            var vistaSeguros = db.V_SegurosEstadistica.Where(x => x.Year == actualYear).ToList();
            if (vistaSeguros.Any())
            {
                // inicializar 
                getSegurosTotales(db, out decimal segurosTotales, out decimal importeTotal);

                // Opening balances from all earlier years feed January, and each month passes its
                // closing totals to the next. With opening figures of 100 insurances and 5000 in
                // amount, January Seguros 8, NoRenovados 3 and Importe 400 give January totals of
                // 105 and 5400.
                for (int mes = 1; mes <= 12; mes++)
                {
                    var informe = new Globales.InformeSegurosMes()
                    {
                        Year = DateTime.Today.Year,
                        Month = mes,
                        MesDescripcion = Globales.EnumColecciones.GetDescripcionMes(mes)
                    };
                    // A month with no view row keeps the previous running totals and leaves its
                    // other figures at their defaults.
                    var vista = vistaSeguros.FirstOrDefault(x => x.Month == mes);

                    MapInformeSeguro(vista, informe, segurosTotales, importeTotal);

                    // Carrying each month's totals forward makes the figures cumulative; without
                    // these two lines, every month would restart from the opening balances.
                    segurosTotales = informe.SegurosTotales;
                    importeTotal = informe.ImporteTotal;

                    InformesMes.Add(informe);
                }
            }
            informeReturn.InformesSeguros = InformesMes;

            // Independent of the insurance rows: one entry per row of the three-year visits view,
            // ordered by Municipio.
            informeReturn.InformesVisitas = db.V_VisitasClienteThreeYears.Select(x => new Globales.InformeVisitasCliente()
            {
                Fk_cliente = x.Codigo,
                NombreCompleto = x.NombreCompleto,
                Municipio = x.Municipio,
                Visitas = x.Visitas,
                VisitasPreviousYear = x.VisitasPreviousYear,
                VisitasTwoYearsAgo = x.VisitasTwoYearsAgo,

            })
                .OrderBy(x => x.Municipio).ToList();

            return informeReturn;
        }

        /// <summary>
        /// Counts rows dated in earlier years: rows with the first or third type code, minus rows
        /// with the not-renewed code. It also sums Importe for the first code only. For example,
        /// 120 and 30 earlier rows with 50 not renewed give 100. Rows with no Fecha_inicio are
        /// excluded.
        /// </summary>
        private void getSegurosTotales(Entities db, out decimal segurosTotales, out decimal importeTotal)
        {
            var actualYear = DateTime.Today.Year;
            var segurosAntiguos = db.Incidencias.Count(incidencia =>
                 (incidencia.Fk_tipo_incidencia == __INCIDENCIA_7005 || incidencia.Fk_tipo_incidencia == __INCIDENCIA_7010)
                    && incidencia.Fecha_inicio.HasValue && incidencia.Fecha_inicio.Value.Year < actualYear);
            var segurosNoRenovadosAntiguos = db.Incidencias.Count(incidencia =>
                incidencia.Fk_tipo_incidencia == __INCIDENCIA_NO_RENOVADO_7007
                    && incidencia.Fecha_inicio.HasValue && incidencia.Fecha_inicio.Value.Year < actualYear);
            var importesAntiguos = db.Incidencias.Where(x => x.Fecha_inicio.HasValue && x.Fecha_inicio.Value.Year < actualYear && x.Fk_tipo_incidencia == __INCIDENCIA_7005).Sum(x => x.Importe);

            // A Sum over nullable Importe yields null when no row matches, so the default of 0
            // starts the running amount at zero.
            importeTotal = importesAntiguos.GetValueOrDefault(0);
            segurosTotales = segurosAntiguos - segurosNoRenovadosAntiguos;
        }

        /// <summary>
        /// Writes the running totals into the month's entry and, when a statistics row exists, the
        /// month's own figures too. Net additions are Seguros minus NoRenovados, and they, like
        /// Importe, are added to the incoming totals.
        /// </summary>
        private void MapInformeSeguro(V_SegurosEstadistica seguroEstadistica, Globales.InformeSegurosMes informeReturn,
            decimal segurosTotales, decimal importeTotal)
        {
            informeReturn.ImporteTotal = importeTotal;
            informeReturn.SegurosTotales = segurosTotales;

            // With no statistics row, the month only repeats the incoming totals.
            if (seguroEstadistica == null)
                return;

            informeReturn.Seguros = seguroEstadistica.Seguros.ToDecimal();
            informeReturn.SegurosPreviousYear = seguroEstadistica.SegurosPreviousYear.ToDecimal();
            informeReturn.SegurosTAM = seguroEstadistica.SegurosTAM.ToDecimal();

            informeReturn.NoRenovados = seguroEstadistica.SegurosNoRenovados.ToDecimal();
            informeReturn.NoRenovadosPreviousYear = seguroEstadistica.SegurosNoRenovadosPreviousYear.ToDecimal();

            informeReturn.Importe = seguroEstadistica.Importe.ToDecimal();
            informeReturn.ImportePreviousYear = seguroEstadistica.ImportePreviousYear.ToDecimal();
            informeReturn.ImporteTAM = seguroEstadistica.ImporteTAM.ToDecimal();

            informeReturn.Visitas = seguroEstadistica.Visitas.ToDecimal();
            informeReturn.VisitasPreviousYear = seguroEstadistica.VisitasPreviousYear.ToDecimal();
            informeReturn.VisitasTAM = seguroEstadistica.VisitasTAM.ToDecimal();
            informeReturn.VisitasNetas = seguroEstadistica.VisitasNetas.ToDecimal();

            informeReturn.AltasNetas = informeReturn.Seguros - informeReturn.NoRenovados;
            informeReturn.SegurosTotales = segurosTotales + informeReturn.AltasNetas;

            informeReturn.ImporteTotal = importeTotal + informeReturn.Importe;

            // quitem les dades no consolidades
            if (informeReturn.Month > DateTime.Today.Month)
            {
                // Months after the current one are not yet consolidated, so their three TAM
                // figures are zeroed. The check relies on Month having been set when the entry was
                // created.
                informeReturn.VisitasTAM =
                informeReturn.ImporteTAM =
                informeReturn.SegurosTAM =
                    0;
            }
        }
        #endregion
        #region Persona

        /// <summary>
        /// Lists every row of V_IncidenciasDescripciones where persona is either the first or the
        /// second client. Each row is mapped with the MC_Olds Mapster config and tagged "OP".
        /// Fk_persona is always taken from Fk_cliente, so a row matched through Fk_cliente2 reports
        /// the other client.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasPersona(string persona)
        {
            var list = new List<LineaDocumentoDTO>();

            var seguros = db.V_IncidenciasDescripciones.Where(x => x.Fk_cliente == persona || x.Fk_cliente2 == persona).ToList();

            foreach(var seg in seguros)
            {
                var linea = seg.Adapt<LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds);
                linea.SerieTipoDoc = "OP";
                linea.Fk_persona = seg.Fk_cliente;
                linea.NombreCompleto = seg.NombreCompleto;
                // These assignments run after Adapt, so they override whatever the mapping set for
                // these fields.
                linea.Fecha_hora = seg.Fecha_inicio;


                list.Add(linea);

            }
            return list;
        }

        #endregion
        #endregion
    }
}
