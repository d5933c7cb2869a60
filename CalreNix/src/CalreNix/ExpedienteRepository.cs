/*
 * Reads, creates and updates Expediente records and their related rows, and builds report DataSets
 * for lists of them. Single-record reads and writes go through the lazily created Entities context
 * in db. Calls that take an ObjGlobal deserialize their input from it and return an ObjGlobal
 * carrying Estado, Mensaje and the serialized result. Saving a newly added Expediente fills in its
 * tareas, secciones, acciones and centros from its Tipos_expediente templates before ApplyChanges
 * and SaveChanges run. The listing methods turn filter conditions into Id lists, then into WHERE
 * clauses for a multi-statement SQL batch run through DataManager, and name the resulting tables
 * by their position.
 */
using BelteFen;
using Globales;
using Globales.ClasesGlobales.Expedientes;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.Json;

namespace CalreNix
{
    /// <summary>
    /// Only GetById reads through the base class ObjectSet, which is built on the context passed to
    /// the constructor. Every other query uses db, a separate Entities instance opened from
    /// variablesConexion.
    /// </summary>
    public class ExpedienteRepository : Repository<Expediente>
    {
        /// <summary>
        /// Backing field for dataManager. The getter overwrites it on every read, so a value placed
        /// here lasts only until the next read of dataManager.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Holds the connection string, read by db and dataManager, and the application user,
        /// stamped on centro alta and baja rows. The constructor replaces this default instance.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// Created on the first read of db and then reused, so every query and SaveChanges in one
        /// repository instance shares the same context and change tracking.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// The ObjectContext goes to the base Repository and backs ObjectSet. aux becomes the
        /// source of the connection string and the current user for everything else.
        /// </summary>
        public ExpedienteRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // The ??= pattern opens the context only once. A context assigned through the
                // setter is kept as it is and never recreated.
                return _db ?? ( _db =new Entities(variablesConexion.CadenaConexio)) ;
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
                // Each read builds a new DataManager from the current variablesConexion, so a
                // change to the connection settings applies to the next query run through it.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        public Expediente GetById(Guid Id)
        {
            // SingleOrDefault returns null when no row matches and throws if more than one row has
            // the Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            // Any row with the Id gives true. The query goes through db rather than the base
            // ObjectSet used by GetById.
            return db.Expedientes.SingleOrDefault(e => e.Id == Id) != null;
        }


        public Expediente GetByIdIncludes(Guid Id)
        {
            // The Include strings are navigation property names resolved at run time, so a
            // misspelled name fails only when the query executes. The whole graph is loaded in one
            // query.
            return db.Expedientes.Include("Expediente1")
                                .Include("Expediente2")
                                .Include("Expediente_marca")
                                .Include("Expediente_no_conformidad")
                                .Include("Expediente_tarea")
                                .Include("Expediente_tecnico")
                                .Include("Tipos_expediente")
                                .Include("Ped_venta_lineas")
                                .Include("Pres_venta_lineas")
                                .Include("Representante_visita")
                                .Include("Alb_venta_lineas")
                                .Include("Denom_origen")
                                .Include("Facturas_venta_lineas")
                                .Include("Expedientes_direcciones")
                                .Include("Personas_direcciones")
                                .Include("Persona")
                                .Include("Persona1")
                                .Include("Persona2")
                                .SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// The incoming ObjGlobal must carry a serialized Expediente, and only its Id is used. It
        /// loads the same graph as GetByIdIncludes.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            var auxGlobalOut = new ObjGlobal();
            try
            {
                Expediente auxObj = obj.DeSerializa<Expediente>();

                Expediente auxGlobal = db.Expedientes.Include("Expediente1")
                                .Include("Expediente2")
                                .Include("Expediente_marca")
                                .Include("Expediente_no_conformidad")
                                .Include("Expediente_tarea")
                                .Include("Expediente_tecnico")
                                .Include("Tipos_expediente")
                                .Include("Ped_venta_lineas")
                                .Include("Pres_venta_lineas")
                                .Include("Representante_visita")
                                .Include("Alb_venta_lineas")
                                .Include("Denom_origen")
                                .Include("Facturas_venta_lineas")
                                .Include("Expedientes_direcciones")
                                .Include("Personas_direcciones")
                                .Include("Persona")
                                .Include("Persona1")
                                .Include("Persona2")
                                .SingleOrDefault(e => e.Id ==  auxObj.Id);
                // When no row matches, the method falls through and returns auxGlobalOut without
                // setting Estado or a payload, so callers must read that case from the defaults of
                // ObjGlobal.
                if (auxGlobal != null)
                {
                    auxGlobalOut.Estado = true;
                    auxGlobalOut.Serializa<Expediente>(auxGlobal);
                    return auxGlobalOut;
                }
            }
            catch (Exception ex)
            {
                auxGlobalOut.Estado = false;
                auxGlobalOut.Mensaje = ex.Message;
                // Appends the inner exception message after a carriage return, for example "An
                // error occurred" followed by "\r" and "Timeout expired", so both messages reach
                // the caller in one string.
                auxGlobalOut.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : "";
                auxGlobalOut.AddException(ex);
                return auxGlobalOut;
            }

            return auxGlobalOut;
        }

        /// <summary>
        /// Deserializes an Expediente from the ObjGlobal and checks only whether its Id exists.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Expediente auxGlobal = aux.DeSerializa<Expediente>();
            return Existe(auxGlobal.Id);
        }

        /// <summary>
        /// Loads the bare Expediente with no related rows. FirstOrDefault is used, so duplicate Ids
        /// would not throw here as they would in GetById.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal globalOut = new ObjGlobal();
            try
            {

                Expediente auxGlobal = obj.DeSerializa<Expediente>();

                var resaux = db.Expedientes.FirstOrDefault(e => e.Id == auxGlobal.Id);

                if (resaux != null)
                {
                    globalOut.Estado = true;
                    globalOut.Serializa<Expediente>(resaux);
                    return globalOut;
                }
            }
            catch (Exception ex)
            {
                globalOut.Estado = false;
                globalOut.Mensaje = ex.Message;
                globalOut.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : "";
                globalOut.AddException(ex);
                return globalOut;
            }
            return globalOut;

        }

        /// <summary>
        /// Unlike the other Global getters, the payload here is a bare Guid, not an Expediente.
        /// There is no try/catch, so query errors propagate to the caller.
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal obj)
        {
            var fkexpediente = obj.DeSerializa<Guid>();
            // The dotted Include paths load the full chain from tareas through secciones to
            // acciones and their opciones. The same chain is loaded for both the Expediente's own
            // rows and its Tipos_expediente templates.
            var datosout =  db.Expedientes.Include("Expediente_tecnico")
                                          .Include("Expediente_tarea")
                                          .Include("Expediente_tarea.Expediente_tareas_generales")
                                          .Include("Expediente_tarea.Expediente_tarea_seccion_especifica")
                                          .Include("Expediente_no_conformidad")
                                          .Include("Expediente_no_conformidad.Expediente_no_conformidad_accion_correctora")
                                          .Include("Expediente_tarea.Expediente_tarea_seccion_especifica.Expediente_accion")
                                          .Include("Expediente_tarea.Expediente_tarea_seccion_especifica.Expediente_accion.Accion")
                                          .Include("Expediente_tarea.Expediente_tarea_seccion_especifica.Expediente_accion.Accion.Accion_opciones")
                                          .Include("Expediente_marca")
                                          .Include("Expediente_marca.Marca")
                                          .Include("Expediente1")
                                          .Include("Representante_visita")
                                          .Include("Personas_direcciones")
                                          .Include("Tipos_expediente")
                                          .Include("Tipos_expediente.Tipos_expediente_tareas")
                                          .Include("Tipos_expediente.Tipos_expediente_tareas.Tipo_expediente_tarea_seccion")
                                          .Include("Tipos_expediente.Tipos_expediente_tareas.Tipo_expediente_tarea_seccion.Tipo_expediente_accion")
                                          .Include("Tipos_expediente.Tipos_expediente_tareas.Tipo_expediente_tarea_seccion.Tipo_expediente_accion.Accion")
                                          .Include("Tipos_expediente.Tipos_expediente_tareas.Tipo_expediente_tarea_seccion.Tipo_expediente_accion.Accion.Accion_opciones")
                                          .SingleOrDefault(x => x.Id == fkexpediente);
            // When no Expediente matches, datosout is null and is still wrapped in a new
            // ObjGlobal.
            return new ObjGlobal(datosout);
        }

        /// <summary>
        /// Loads only the Expediente_tecnico relation, for callers that need no other related rows.
        /// </summary>
        public Expediente GetByIdIncludesTablasJustas(Guid id)
        {
            return db.Expedientes.Include("Expediente_tecnico")
                                         .SingleOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Serie plus Numero serves as the business key checked by GuardaExpediente before a new
        /// Expediente is inserted.
        /// </summary>
        public bool Expediente_ExistsBySerieNumero(string serie, long numero)
        {
            return db.Expedientes.Any(x => x.Serie == serie && x.Numero == numero);
        }

        public Expediente Expediente_GetByBySerieNumero(string serie, long numero)
        {
            // Loads the same graph as GetByIdIncludesPersonalizadoGlobal, but by Serie and Numero.
            // FirstOrDefault returns the first match if the pair occurs more than once.
            return db.Expedientes.Include("Expediente_tecnico")
                                         .Include("Expediente_tarea")
                                         .Include("Expediente_tarea.Expediente_tareas_generales")
                                         .Include("Expediente_tarea.Expediente_tarea_seccion_especifica")
                                         .Include("Expediente_no_conformidad")
                                         .Include("Expediente_no_conformidad.Expediente_no_conformidad_accion_correctora")
                                         .Include("Expediente_tarea.Expediente_tarea_seccion_especifica.Expediente_accion")
                                         .Include("Expediente_tarea.Expediente_tarea_seccion_especifica.Expediente_accion.Accion")
                                         .Include("Expediente_tarea.Expediente_tarea_seccion_especifica.Expediente_accion.Accion.Accion_opciones")
                                         .Include("Expediente_marca")
                                         .Include("Expediente_marca.Marca")
                                         .Include("Expediente1")
                                         .Include("Representante_visita")
                                         .Include("Personas_direcciones")
                                         .Include("Tipos_expediente")
                                         .Include("Tipos_expediente.Tipos_expediente_tareas")
                                         .Include("Tipos_expediente.Tipos_expediente_tareas.Tipo_expediente_tarea_seccion")
                                         .Include("Tipos_expediente.Tipos_expediente_tareas.Tipo_expediente_tarea_seccion.Tipo_expediente_accion")
                                         .Include("Tipos_expediente.Tipos_expediente_tareas.Tipo_expediente_tarea_seccion.Tipo_expediente_accion.Accion")
                                         .Include("Tipos_expediente.Tipos_expediente_tareas.Tipo_expediente_tarea_seccion.Tipo_expediente_accion.Accion.Accion_opciones")
                                         .FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
        }

        /// <summary>
        /// Update does no work of its own. It deserializes the Expediente and passes it to
        /// GuardaExpediente, which decides between insert and update from the entity's
        /// change-tracker state.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal obj)
        {
            var source = obj.DeSerializa<Expediente>();
            return GuardaExpediente(source);
        }

        /// <summary>
        /// Expects a self-tracking Expediente whose ChangeTracker.State tells ApplyChanges whether
        /// to insert or update it. Only entities in the Added state get numbering and template
        /// rows.
        /// </summary>
        public ObjGlobal GuardaExpediente(Expediente obj)
        {
            ObjGlobal globalOut = new ObjGlobal();

            try
            {
                if (obj.ChangeTracker.State == ObjectState.Added)
                {
                    // If the Serie/Numero pair is already taken, the number is replaced by the
                    // next free one. For example, with existing numbers 5 and 9 in serie "A", a
                    // new "A"/5 becomes "A"/10.
                    if (Expediente_ExistsBySerieNumero(obj.Serie, obj.Numero))
                    {
                        obj.Numero = GetNumeroLibreReal(obj.Serie);

                    }

                    // The order matters. AddSeccionesToTareas finds tareas by Fk_tarea in the
                    // collection filled here, and AddAccionesToExpediente finds secciones added by
                    // the previous step. With the calls reordered, the later steps would find
                    // nothing and silently add no rows.
                    AddTareasToExpediente(obj);
                    AddSeccionesToTareas(obj);
                    AddAccionesToExpediente(obj);
                    AddCentrosToExpediente(obj);
                }
                // ApplyChanges attaches the whole graph with the states its change trackers
                // record. SaveChanges then writes the Expediente and any tareas, secciones,
                // acciones and centros added above.
                db.Expedientes.ApplyChanges(obj);
                db.SaveChanges();
                globalOut.Estado = true;
                globalOut.Mensaje = "Actualizado correctamente";
                globalOut.Serializa<Expediente>(obj);
                return globalOut;
            }
            catch (Exception ex)
            {
                globalOut.Estado = false;
                globalOut.Mensaje = ex.Message;
                globalOut.Mensaje += ex.InnerException != null ?ex.Message+"\r"+ex.InnerException.Message : ex.Message;
                globalOut.AddException(ex);
                // On failure the Expediente is still serialized back, so the caller gets its data,
                // including a Numero changed above, along with the error.
                globalOut.Serializa<Expediente>(obj);
                return globalOut;
            }
        }

        /// <summary>
        /// Looks up a Marca by its Codigo and returns the descriptions of its color, denominación
        /// de origen and product type. If the Marca or any of those three related rows is missing,
        /// the dereference throws and the catch reports Estado false.
        /// </summary>
        public ObjGlobal GetDatosAnexosMarca(int marca)
        {
            var globalOut = new ObjGlobal();
            var ret = new DTO_Expediente_datos_anexos();
            try
            {
                var marcaObj = db.Marcas.Include("Libros_color")
                    .Include("Libros_tipo_producto")
                    .Include("Denom_origen")
                    .FirstOrDefault(x => x.Codigo == marca);

                ret.Desc_color = marcaObj.Libros_color.Descripcion;
                ret.Desc_do = marcaObj.Denom_origen.Descripcion;
                ret.Desc_tipo_producto = marcaObj.Libros_tipo_producto.Descripcion;

                globalOut.Estado = true;
                globalOut.Mensaje = "Actualizado correctamente";
                globalOut.Serializa<DTO_Expediente_datos_anexos>(ret);
                return globalOut;
            }
            catch (Exception ex)
            {
                
                globalOut.Estado = false;
                globalOut.Mensaje = ex.Message;
                globalOut.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                globalOut.AddException(ex);
                return globalOut;
            }
        }       
        
        /// <summary>
        /// Finds the Expediente by Serie and Numero. It copies Id_alternativo as Cod_auditoria, the
        /// Persona name as NombreCompleto and the Persona1 name as Auditor_jefe.
        /// </summary>
        public ObjGlobal GetDatosAnexosParaCalidad(BelteFen.SerieNumero sernum)
        {
            var globalOut = new ObjGlobal();
            var ret = new DTO_Expediente_datos_anexos();
            try
            {
                Expediente expediente = db.Expedientes.Include("Persona") .Include("Persona1").FirstOrDefault(x => x.Serie == sernum.Serie && x.Numero == sernum.Numero);
                // When no Expediente matches, an empty DTO is still serialized, and Estado and
                // Mensaje are left unset.
                if (expediente != null)
                {
                    ret.Cod_auditoria = expediente.Id_alternativo;
                    ret.Fk_persona = expediente.Fk_persona;
                    ret.NombreCompleto = expediente.Persona.NombreCompletoRazonSocial;
                    ret.Auditor_jefe = expediente.Persona1.NombreCompletoRazonSocial;

                    globalOut.Estado = true;
                    globalOut.Mensaje = "Actualizado correctamente";
                }
                globalOut.Serializa<DTO_Expediente_datos_anexos>(ret);
                return globalOut;
            }
            catch (Exception ex)
            {

                globalOut.Estado = false;
                globalOut.Mensaje = ex.Message;
                globalOut.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                globalOut.AddException(ex);
                return globalOut;
            }
        }

        /// <summary>
        /// Creates one Expediente_tarea per template tarea of the Expediente's type. The rows are
        /// sorted by Orden in memory after ToList, so they are added in template order.
        /// </summary>
        private void AddTareasToExpediente(Expediente expediente)
        {
            foreach (Tipos_expediente_tareas tipo in db.Tipos_expediente_tareas.Where(x => x.Fk_tipo_expediente == expediente.Fk_tipo_expediente).ToList().OrderBy(x => x.Orden))
            {
                expediente.Expediente_tarea.Add(CreateExpedienteTareaFromTarea(tipo, expediente.Id));
            }
        }

        /// <summary>
        /// Sums Tiempo_estimado over the Expedientes of one serie and client, skipping rows where
        /// it is null.
        /// </summary>
        public decimal GetTrazasSerieCliente(string serie, string cliente)
        {
            // Sum over an empty set of a non-nullable decimal fails in LINQ to Entities, because
            // SQL returns NULL. This Any check returns 0 first for that case.
            if (!db.Expedientes.Any(x => x.Serie == serie && x.Fk_persona == cliente && x.Tiempo_estimado.HasValue))
            {
                return 0;
            }
            return db.Expedientes.Where(x => x.Serie == serie && x.Fk_persona == cliente && x.Tiempo_estimado.HasValue).Sum(x => x.Tiempo_estimado.Value);
        }

        /// <summary>
        /// Returns the V_Calidad rows tied to one Expediente, matched as document type "EX" with
        /// its Serie and Numero. An empty match still gives Estado true with an empty list.
        /// </summary>
        public ObjGlobal Get_V_Calidad_By_Expediente(BelteFen.SerieNumero serieNumero)
        {
            var globalOut = new ObjGlobal();
            try
            {
                var res = db.V_Calidad.Where(x => x.SerieTipoDoc == "EX" && x.SerieTipoMov == serieNumero.Serie && x.NumeroMov == serieNumero.Numero).ToList();
                globalOut.Estado = true;
                globalOut.Mensaje = "Traer lista correcto";
                globalOut.Serializa<List<V_Calidad>>(res);
                return globalOut;
            }
            catch(Exception ex)
            {
                globalOut.Estado = false;
                globalOut.Mensaje = ex.Message;
                globalOut.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                globalOut.AddException(ex);
                return globalOut;
            }
        }

        /// <summary>
        /// Only the Expediente Id, the Orden and the tarea key are copied from the template. The
        /// new row has no secciones until AddSeccionesToTareas runs.
        /// </summary>
        private Expediente_tarea CreateExpedienteTareaFromTarea(Tipos_expediente_tareas tipo, Guid idExp)
        {
            return new Expediente_tarea
            {
                Fk_expediente = idExp,
                Orden = tipo.Orden,
                Fk_tarea = tipo.Fk_expediente_tarea
            };
        }

        /// <summary>
        /// Template secciones are matched to tareas already on the Expediente through
        /// Fk_expediente_tarea. For example, a sección with Fk_expediente_tarea 3 goes under the
        /// tarea whose Fk_tarea is 3, and a sección whose tarea is absent is skipped.
        /// </summary>
        private void AddSeccionesToTareas(Expediente expediente)
        {
            foreach (Tipo_expediente_tarea_seccion tipoTareaSeccion in db.Tipo_expediente_tarea_seccion.Where(x => x.Fk_tipo_expediente == expediente.Fk_tipo_expediente).ToList().OrderBy(x => x.Orden))
            {
                Expediente_tarea tarea = expediente.Expediente_tarea.FirstOrDefault(x => x.Fk_tarea == tipoTareaSeccion.Fk_expediente_tarea);
                if (tarea != null)
                {
                    tarea.Expediente_tarea_seccion_especifica.Add(CreateExpedienteTareaSeccionEspecificaFromTareaSeccion(tipoTareaSeccion));

                }
            }
        }

        /// <summary>
        /// Copies the tarea key, the sección key and the Orden. Acciones are attached later by
        /// AddAccionesToExpedienteSeccionEspecifica.
        /// </summary>
        private Expediente_tarea_seccion_especifica CreateExpedienteTareaSeccionEspecificaFromTareaSeccion(Tipo_expediente_tarea_seccion tipo)
        {
            return new Expediente_tarea_seccion_especifica
            {
                Fk_expediente_tarea = tipo.Fk_expediente_tarea,
                Fk_expediente_seccion = tipo.Fk_expediente_seccion,
                Orden = tipo.Orden
            };
        }

        /// <summary>
        /// For each template sección of the Expediente's type, this loads its template acciones,
        /// one query per sección, and hands them over with the sección and tarea keys used to find
        /// the matching sección específica.
        /// </summary>
        private void AddAccionesToExpediente(Expediente expediente)
        {

            foreach (Tipo_expediente_tarea_seccion tipoTareaSeccion in db.Tipo_expediente_tarea_seccion.Where(x => x.Fk_tipo_expediente == expediente.Fk_tipo_expediente).ToList())
            {
                List<Tipo_expediente_accion> acciones = db.Tipo_expediente_accion.Where(x => x.Fk_tipo_expediente_tarea_seccion == tipoTareaSeccion.Id).ToList();
                AddAccionesToExpedienteSeccionEspecifica(expediente, tipoTareaSeccion.Fk_expediente_seccion, tipoTareaSeccion.Fk_expediente_tarea, acciones);
            }
        }

        /// <summary>
        /// Runs only when IdExpedienteOriginal is set. It copies every still-active centro of the
        /// original Expediente, those with no Fecha_baja, onto the new one.
        /// </summary>
        private void AddCentrosToExpediente(Expediente expediente)
        {
            try
            {

                if (expediente.IdExpedienteOriginal != null)
                {
                    var direOriginal = db.Expedientes_direcciones.Include("Expedientes_direcciones_actividades")
                        .Include("Expedientes_direcciones_DOs").Where(x => x.Fk_expediente == expediente.IdExpedienteOriginal && x.Fecha_baja == null).ToList();

                    foreach (var itemCent in direOriginal)
                    {
                        var aux = new Expedientes_direcciones();
                        // Fresh Guids keep the copies apart from the original rows. The fixed
                        // Usuario_alta text marks these centros as copied when the Expediente was
                        // duplicated, not added by a user.
                        aux.Id = Guid.NewGuid();
                        aux.Fk_expediente = expediente.Id;
                        aux.Fk_direccion = itemCent.Fk_direccion;
                        aux.Usuario_alta = "Inicial Duplicado" ;
                        aux.Fecha_alta = DateTime.Now;
                        aux.Descripcion = itemCent.Descripcion;
                        aux.Direccion = itemCent.Direccion;
                        aux.Municipio = itemCent.Municipio;
                        aux.Codigo_postal = itemCent.Codigo_postal;
                        aux.Comarca = itemCent.Comarca;
                        aux.Provincia = itemCent.Provincia;
                        expediente.Expedientes_direcciones.Add(aux);

                        // Only Fk_actividades is copied, with a new Id. The link to the new centro
                        // comes from adding the row to aux's collection, and the same holds for
                        // the DOs below.
                        var listaActiv =  itemCent.Expedientes_direcciones_actividades.ToList();
                        foreach (var item in listaActiv)
                        {
                            var aux3 = new Expedientes_direcciones_actividades();
                            aux3.Id = Guid.NewGuid();
                            aux3.Fk_actividades = item.Fk_actividades;
                            aux.Expedientes_direcciones_actividades.Add(aux3);
                        }

                        var listaDOs = itemCent.Expedientes_direcciones_DOs.ToList();
                        foreach (var item in listaDOs)
                        {
                            var aux4 = new Expedientes_direcciones_DOs();
                            aux4.Id = Guid.NewGuid();
                            aux4.Fk_DO = item.Fk_DO;
                            aux.Expedientes_direcciones_DOs.Add(aux4);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both lookups use FirstOrDefault, so if the tarea or the sección específica is absent,
        /// the acciones are dropped with no error. If a tarea holds the same sección twice, only
        /// the first gets them.
        /// </summary>
        private void AddAccionesToExpedienteSeccionEspecifica(Expediente expediente, short idSeccion, Int64 fkExpedienteTarea, IEnumerable<Tipo_expediente_accion> acciones)
        {
            Expediente_tarea tarea = expediente.Expediente_tarea.FirstOrDefault(x => x.Fk_tarea == fkExpedienteTarea);
            if (tarea != null)
            {
                Expediente_tarea_seccion_especifica seccEspec = tarea.Expediente_tarea_seccion_especifica.FirstOrDefault(x => x.Fk_expediente_seccion == idSeccion);
                if (seccEspec != null)
                {
                    foreach (Tipo_expediente_accion tipo in acciones)
                    {
                        seccEspec.Expediente_accion.Add(CreateExpedienteAccionFromTipoExpedienteAccion(tipo));
                    }
                }
            }
        }

        /// <summary>
        /// Only Fk_accion is taken from the template. The parent sección específica is set when the
        /// row is added to its collection.
        /// </summary>
        private Expediente_accion CreateExpedienteAccionFromTipoExpedienteAccion(Tipo_expediente_accion source)
        {
            return new Expediente_accion
            {
                Fk_accion = source.Fk_accion
            };
        }

        /// <summary>
        /// Returns the highest Numero in the serie plus one, for example 42 when the highest is 41.
        /// A blank or whitespace serie returns 1 without querying.
        /// </summary>
        public long GetNumeroLibreReal(string serie)
        {
            if (!string.IsNullOrWhiteSpace(serie))
            {
                return (db.Expedientes.Where(x => x.Serie == serie).Max(x => x.Numero)) + 1;
            }
            return 1;
        }

        /// <summary>
        /// True when any Expediente has this Id_alternativo together with the given denominación de
        /// origen.
        /// </summary>
        public Boolean Expediente_existsByIdAlternativoDo(string idAlternativo, short FkDo)
        {
            return db.Expedientes.Any(x => x.Id_alternativo == idAlternativo && (x.Fk_do == FkDo) );
        }

        /// <summary>
        /// Reads the V_Expedientes row for the Id, or null when there is none.
        /// </summary>
        public V_Expedientes GetVExpedienteById(Guid id)
        {
            return db.V_Expedientes.FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Returns the Marcas of one Expediente as MarcaShortDTO, or an empty list when the
        /// Expediente does not exist.
        /// </summary>
        public List<MarcaShortDTO> GetMarcasExpediente(Guid id)
        {
            var expediente = db.Expedientes.Include("Expediente_marca").Include("Expediente_marca.Marca").Include("Expediente_marca.Marca.Libros_color").Include("Expediente_marca.Marca.Denom_origen").FirstOrDefault(x => x.Id == id);
            if (expediente == null)
            {
                return new List<MarcaShortDTO>();
            }

            // ToList brings the rows into memory before Select. That lets the ?. operators run,
            // since they are not allowed inside LINQ to Entities expression trees. A missing DO or
            // color gives an empty string, while Marca itself must be present.
            return expediente.Expediente_marca.ToList().Select(x => new MarcaShortDTO
            {
                Codigo = x.Fk_marca,
                Descripcion = x.Marca.Descripcion,
                Fk_color = x.Marca.Fk_color,
                Variedad = x.Marca.Variedad,
                Envejecimiento = x.Marca.Envejecimiento,
                DescDo = x.Marca.Denom_origen?.Descripcion ?? string.Empty,
                DescColor = x.Marca.Libros_color?.Descripcion ?? string.Empty
            }).ToList();

        }

        /// <summary>
        /// Same projection as the Guid overload, but the Expediente is found by Serie and Numero.
        /// </summary>
        public List<MarcaShortDTO> GetMarcasExpediente(BelteFen.SerieNumero sernum)
        {
            var expediente = db.Expedientes.Include("Expediente_marca").Include("Expediente_marca.Marca").Include("Expediente_marca.Marca.Libros_color").Include("Expediente_marca.Marca.Denom_origen").FirstOrDefault(x => x.Serie == sernum.Serie && x.Numero == sernum.Numero);
            if (expediente == null)
            {
                return new List<MarcaShortDTO>();
            }

            return expediente.Expediente_marca.ToList().Select(x => new MarcaShortDTO
            {
                Codigo = x.Fk_marca,
                Descripcion = x.Marca.Descripcion,
                Fk_color = x.Marca.Fk_color,
                Variedad = x.Marca.Variedad,
                Envejecimiento = x.Marca.Envejecimiento,
                DescDo = x.Marca.Denom_origen?.Descripcion ?? string.Empty,
                DescColor = x.Marca.Libros_color?.Descripcion ?? string.Empty
            }).ToList();

        }

        /// <summary>
        /// Collects the Ids of Expedientes matching any of the conditions, the union of all of
        /// them, in the order first found.
        /// </summary>
        private List<Guid> GetListIdByCondiciones(List<ExpedientesCondicion> ListCondiciones)
        {
            List<Guid> ListaIds = new List<Guid>();

            foreach (ExpedientesCondicion cond in ListCondiciones)
            {
                // A null or empty ListSeries or ListNumeros disables that filter instead of
                // matching nothing.
                bool hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                bool hasListaNumeros = cond.ListNumeros != null && cond.ListNumeros.Any();

                var query = db.Expedientes
                              .Where(x => x.Fecha_apertura >= cond.FechaInicio 
                                       && x.Fecha_apertura <= cond.FechaFin
                                       && (!hasSeries ||  (cond.ListSeries.Contains(x.Serie)))
                                       && (!hasListaNumeros || (cond.ListNumeros.Contains(x.Numero)))
                                       && (cond.NumeroDesde == Int64.MaxValue || cond.NumeroDesde == Int64.MinValue || x.Numero >= cond.NumeroDesde) 
                                       && (cond.NumeroHasta == Int64.MaxValue || cond.NumeroHasta == Int64.MinValue || x.Numero <= cond.NumeroHasta));

              var nuevosIds = query.ToList().Select(x => x.Id);
                // Ids already collected from earlier conditions are skipped, so an Expediente
                // matched by two conditions appears once.
                ListaIds.AddRange(nuevosIds.Where(x => !ListaIds.Contains(x)));
         }

            return ListaIds;
        }

        /// <summary>
        /// Builds a WHERE clause listing each Id with OR. For two Ids g1 and g2 it gives " WHERE Id
        /// = 'g1' OR Id = 'g2'". An empty list gives an empty string.
        /// </summary>
        public string GenerateSqlFilterListaIds(List<Guid> Lista)
        {
            StringBuilder sbIds = new StringBuilder();
            foreach (Guid id in Lista)
            {
                sbIds.Append(string.IsNullOrEmpty(sbIds.ToString()) ? " WHERE Id = '" + id + "'" : " OR Id = '" + id + "'");

            }
            return sbIds.ToString();

        }

        /// <summary>
        /// With an empty list, isql is empty and every statement runs unfiltered.
        /// GetDataSetListadoExpedientes calls this only with at least one Id.
        /// </summary>
        private DataSet GetDataSetListadoExpedientesByIds(List<Guid> lista)
        {
            bool hasliesta = lista.Count > 0;
            string isql = hasliesta ? GenerateSqlFilterListaIds(lista) : "";

            string salida = "SELECT * FROM V_Expedientes";
            StringBuilder sb = new StringBuilder();
            sb.Append(salida + " " + (hasliesta ?isql : String.Empty ));

            // The same WHERE text is reused for the other views by renaming its column. "Id"
            // becomes "Fk_expediente" here, is turned back into "Id" below, and then becomes
            // "Expediente" for the DOs and actividades view.
            isql = isql.Replace("Id", "Fk_expediente");

            //Marcas
            sb.Append(";SELECT * FROM V_ExpedientesMarcas " + (hasliesta ? isql : String.Empty));            
            //tareas
            sb.Append(";SELECT * FROM V_ExpedientesTareasEstado " + (hasliesta ? isql : String.Empty));
            //Noconformidad
            sb.Append(";SELECT * FROM Expediente_no_conformidad " + (hasliesta ? isql : String.Empty));
            //noconformidad correctoras
            sb.Append("SELECT * FROM Expediente_no_conformidad_accion_correctora "+
                      "WHERE Fk_expediente_no_conformidad IN (SELECT Id from Expediente_no_conformidad " + 
                      (hasliesta ? isql : String.Empty) + " )");


            isql = isql.Replace("Fk_expediente", "Id");
            // This table holds every Expediente of the clients that own any of the listed
            // Expedientes. It is later named V_ExpedientesRelacionados.
            sb.Append(";select DISTINCT * from V_Expedientes " + 
                "WHERE Fk_persona IN (select DISTINCT Fk_persona  from v_expedientes " +
                 (hasliesta ? isql : String.Empty) +")");

            isql = isql.Replace("Id", "Expediente");
            sb.Append(";select * from V_ExpedientesDOsActividades " + (hasliesta ? isql : String.Empty) + " ORDER BY Tipo_direccion"); 

            // Table names are assigned by position and only when V_Expedientes returned rows. With
            // no rows, the tables keep their default names.
            var aux = dataManager.TornaDataSetConsulta(sb.ToString());
            if (aux.Tables[0].Rows.Count != 0)
            {
                aux.Tables[0].TableName = "V_Expedientes";

                aux.Tables[1].TableName = "V_ExpedientesMarcas";
                aux.Tables[2].TableName = "V_ExpedientesTareasEstado";
                aux.Tables[3].TableName = "Expediente_no_conformidad";
                aux.Tables[4].TableName = "Expediente_no_conformidad_accion_correctora";
                aux.Tables[5].TableName = "V_ExpedientesRelacionados";
                aux.Tables[6].TableName = "V_ExpedientesDOsActividades";
            }
            return aux;
        }

        /// <summary>
        /// The first statement always selects from V_Expedientes. TipoListado decides which other
        /// statements are appended, and the rename switch below must follow the same order per
        /// case, since tables are named by index.
        /// </summary>
        public DataSet GetDataSetListadoExpedientesByIds(List<Guid> lista,ListadosEnum TipoListado)
        {
            string isql =  lista.Count > 0 ? GenerateSqlFilterListaIds(lista) : "";

            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT * FROM V_Expedientes " + isql + ";");

            switch (TipoListado)
            {
                case ListadosEnum.AUDITORIAS:
                    {
                        sb.Append("SELECT * FROM V_ExpedientesDirecciones " + isql + ";");
                        // The DOs and actividades view filters on an Expediente column, so the Id
                        // filter is rewritten by replacing "Id" with "Expediente".
                        sb.Append("SELECT * FROM V_ExpedientesDOsActividades  " + isql.Replace("Id", "Expediente"));
                        break;
                    }
                case ListadosEnum.AUDITORIAS_EX:
                    {
                        sb.Append("SELECT * FROM V_ExpedientesDirecciones " + isql);
                        sb.Append("SELECT * FROM V_ExpedientesDOsActividades  " + isql.Replace("Id", "Expediente"));                        
                        break;
                    }
                case ListadosEnum.AUDITORIAS_PARAM:
                    {
                        sb.Append("SELECT * FROM V_ExpedientesDirecciones " + isql);
                        // Parametros is read unfiltered, since it does not depend on the listed
                        // Expedientes.
                        sb.Append("SELECT * FROM Parametros");
                        break;
                    }
                case ListadosEnum.AUDITORIAS_MARCAS_PARAM:
                    {
                        sb.Append("SELECT * FROM Parametros");
                        break;
                    }
                case ListadosEnum.AUDITORIAS_MARCAS:
                    {
                        sb.Append("SELECT * FROM V_ExpedientesMarcas  " + isql + ";");
                        sb.Append("SELECT * FROM Parametros;");
                        sb.Append("SELECT * FROM V_ExpedientesDOsActividades  " + isql.Replace("Id", "Expediente"));
                        break;
                    }
                case ListadosEnum.AUDITORIAS_MARCAS_EX:
                    {
                        sb.Append("SELECT * FROM V_ExpedientesMarcas  " + isql + ";");
                        sb.Append("SELECT * FROM Parametros;");
                        sb.Append("SELECT * FROM V_ExpedientesDOsActividades  " + isql.Replace("Id", "Expediente"));
                        break;
                    }

                // An unlisted TipoListado returns only V_Expedientes.
                default:
                    {
                        break;
                    }

            }
    
            var aux = dataManager.TornaDataSetConsulta(sb.ToString());
            // Renaming happens only when V_Expedientes returned rows. Otherwise the tables keep
            // their default names, and callers that look tables up by name will not find them.
            if (aux.Tables[0].Rows.Count != 0)
            {
                aux.Tables[0].TableName = "V_Expedientes";
                switch (TipoListado)
                {
                    case ListadosEnum.AUDITORIAS:
                        {

                            aux.Tables[1].TableName = "V_ExpedientesDirecciones";
                            aux.Tables[2].TableName = "V_ExpedientesDOsActividades";
                            break;
                        }
                    case ListadosEnum.AUDITORIAS_EX:
                        {

                            aux.Tables[1].TableName = "V_ExpedientesDirecciones";
                            aux.Tables[2].TableName = "V_ExpedientesDOsActividades";
                            break;
                        }
                    case ListadosEnum.AUDITORIAS_PARAM:
                        {
                            aux.Tables[1].TableName = "V_ExpedientesDirecciones";
                            aux.Tables[2].TableName = "Parametros";
                            break;
                        }

                    case ListadosEnum.AUDITORIAS_MARCAS_PARAM:
                        {

                            aux.Tables[1].TableName = "Parametros";
                            break;
                        }
                    case ListadosEnum.AUDITORIAS_MARCAS:
                        {

                            aux.Tables[1].TableName = "V_ExpedientesMarcas";
                            aux.Tables[2].TableName = "Parametros";
                            aux.Tables[3].TableName = "V_ExpedientesDOsActividades";
                            break;
                        }
                    case ListadosEnum.AUDITORIAS_MARCAS_EX:
                        {

                            aux.Tables[1].TableName = "V_ExpedientesMarcas";
                            aux.Tables[2].TableName = "Parametros";
                            aux.Tables[3].TableName = "V_ExpedientesDOsActividades";
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }

            return aux;
        }

        /// <summary>
        /// Runs the report only when the conditions match at least one Expedient. Otherwise it
        /// returns an empty DataSet with no tables instead of running the unfiltered batch.
        /// </summary>
        public DataSet GetDataSetListadoExpedientes(List<ExpedientesCondicion> listCondiciones)
        {
          DataSet aux = new DataSet();  
          List<Guid> ListaIds =  GetListIdByCondiciones(listCondiciones); 
            if (ListaIds != null && ListaIds.Count > 0)
            {
                aux = GetDataSetListadoExpedientesByIds(ListaIds);
           }
            
            return aux;
        }

        /// <summary>
        /// By default, only active centros, those with no Fecha_baja, are returned.
        /// incluirInactivas true returns all of them, sorted by Fecha_alta in both cases.
        /// </summary>
        public ObjGlobal GetDireccionesExpediente(Guid Fk_Expediente, bool incluirInactivas = false)
        {
            try
            {
                var Direcciones = db.V_ExpDir.Where(x => x.Fk_expediente == Fk_Expediente && (incluirInactivas == true || x.Fecha_baja == null)).OrderBy(x => x.Fecha_alta);
                if (Direcciones != null)
                {
                    return new ObjGlobal(Direcciones.ToList());
                }
                return new ObjGlobal(new List<V_ExpDir>());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Soft-deletes a centro. The row stays but gets Usuario_baja and Fecha_baja. Estado starts
        /// false and turns true only after a successful save, and the Catalan messages are shown to
        /// the user.
        /// </summary>
        public ObjGlobal BAJA_CENTRO_DE_EXPEDIENTE(V_ExpDir expDir)
        {
            ObjGlobal auxGlobalOut = new ObjGlobal();
            auxGlobalOut.Estado = false;

            try
            {
                if (!db.Expedientes.Any(x => x.Id == expDir.Fk_expediente))
                {
                    auxGlobalOut.Mensaje = "L'expedient no existeix.";
                    return auxGlobalOut;
                }
                // Only active rows match, so a second baja of the same centro reports that it was
                // not found.
                var direccion = db.Expedientes_direcciones.Where(x => x.Id == expDir.Id && x.Fecha_baja == null).FirstOrDefault();
                if (direccion == null)
                {
                    auxGlobalOut.Mensaje = "Centre no trobat al expedient, no el puc donar de baixa.";
                    return auxGlobalOut;
                }
                // The current application user and the current time record who removed the centro
                // and when.
                direccion.Usuario_baja = variablesConexion.UsuarioApp;
                direccion.Fecha_baja = DateTime.Now;


                db.Expedientes_direcciones.ApplyChanges(direccion);
                db.SaveChanges();
                auxGlobalOut.Estado = true;
            }
            catch (Exception ex)
            {
                auxGlobalOut.Mensaje = ex.Message;
                return auxGlobalOut;
            }

            return auxGlobalOut;
        }

        /// <summary>
        /// Adds a client address as a centro of a saved Expediente and copies that address's
        /// actividades and DOs onto the new row. If the same address is already active on the
        /// Expediente, it is rejected.
        /// </summary>
        public ObjGlobal AÑADIR_CENTRO_A_EXPEDIENTE(Expedientes_direcciones expDir)
        {
            ObjGlobal auxGlobalOut = new ObjGlobal();
            auxGlobalOut.Estado = false;

            try
            {

                if (!db.Expedientes.Any(x => x.Id == expDir.Fk_expediente))
                {
                    auxGlobalOut.Mensaje = "L'expedient no existeix, guardi l'expedient per poder afegir centres";
                    return auxGlobalOut;
                }

                var directemp = db.Expedientes_direcciones.Where(x => x.Fk_expediente == expDir.Fk_expediente && x.Fk_direccion == expDir.Fk_direccion && x.Fecha_baja == null).FirstOrDefault();
                if (directemp == null)
                {

                    // Actividades and DOs are read from the client address in Personas_direcciones
                    // before the new centro is created.
                    var activitatTemp = db.Personas_direcciones_actividades.Where(x => x.Fk_personas_direcciones == expDir.Fk_direccion).ToList();
                    var doTemp = db.Personas_direcciones_DOs.Where(x => x.Fk_personas_direcciones == expDir.Fk_direccion).ToList();

                    var aux = new Expedientes_direcciones();
                    aux.Id = Guid.NewGuid();
                    aux.Fk_expediente = expDir.Fk_expediente;
                    aux.Fk_direccion = expDir.Fk_direccion;
                    aux.Usuario_alta = variablesConexion.UsuarioApp;
                    aux.Fecha_alta = DateTime.Now;
                    aux.Descripcion = expDir.Descripcion;
                    aux.Direccion = expDir.Direccion;
                    aux.Municipio = expDir.Municipio;
                    aux.Codigo_postal = expDir.Codigo_postal;
                    aux.Comarca = expDir.Comarca;
                    aux.Provincia = expDir.Provincia;
                    db.Expedientes_direcciones.AddObject(aux);
                    // Each SaveChanges commits separately: first the centro, then its actividades,
                    // then its DOs. An error in a later step leaves the earlier rows saved.
                    db.SaveChanges();

                    foreach (var item in activitatTemp.ToList())
                    {
                        var aux3 = new Expedientes_direcciones_actividades();
                        aux3.Id = Guid.NewGuid();
                        aux3.Fk_actividades = item.Fk_actividades;
                        aux.Expedientes_direcciones_actividades.Add(aux3);
                    }
                    db.SaveChanges();

                    foreach (var item in doTemp.ToList())
                    {
                        var aux4 = new Expedientes_direcciones_DOs();
                        aux4.Id = Guid.NewGuid();
                        aux4.Fk_DO = item.Fk_DO;
                        aux.Expedientes_direcciones_DOs.Add(aux4);
                    }
                    db.SaveChanges();
                    auxGlobalOut.Estado = true;
                }
                else
                {
                    // Estado stays false, and this message tells the user that the centro is
                    // already assigned.
                    auxGlobalOut.Mensaje = "El centre seleccionat ja està assignat al expedient.";
                }
            }
            catch (Exception ex)
            {
                auxGlobalOut.Mensaje = ex.Message;
                return auxGlobalOut;
            }

            return auxGlobalOut;
        }

    }
}
