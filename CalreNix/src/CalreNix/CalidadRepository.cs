/*
 * Stores, validates, pages and deletes Calidad records through an Entity Framework ObjectContext,
 * and exchanges them with callers inside ObjGlobal envelopes. Each overridden entry point
 * deserializes a Calidad from the envelope and hands it to a typed method, which returns a new
 * ObjGlobal with Estado, Mensaje and the serialized entity. Most methods catch exceptions and fold
 * them into that envelope, while the two paging methods let them reach the caller. The db context
 * is built lazily from the connection string in variablesConexion, which the constructor sets, so
 * the constructor must run before any query. Update and delete run inside a TransactionScope that
 * commits only when every step before Complete succeeds.
 */
#region

using System;
using System.Data.Objects;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Transactions;
using BelteFen;
using Globales;
using Mapster;

#endregion

namespace CalreNix;

public class CalidadRepository : Repository<Calidad> {
    /// <summary>
    /// Backing field for dataManager; the getter overwrites it on every read, so a value assigned
    /// through the setter lasts only until the next get.
    /// </summary>
    public DataManager _dataManager;

    /// <summary>
    /// Cached context, null until db is first read or assigned.
    /// </summary>
    private Entities _db;

    /// <summary>
    /// Takes the context as a parameter so that Calidad_update checks the number against the same
    /// context it later saves through; matches on both series and number.
    /// </summary>
    public bool ExistsNumero(string serie, long numero, Entities db)
        => db.Calidad.Any(x => x.Fk_serie == serie && x.Numero == numero);

    public override ObjGlobal ValidaObjeto(ObjGlobal obj) {
        var aux_Calidad = obj.DeSerializa<Calidad>();
        return Calidad_ValidaObjeto(aux_Calidad);
    }

    public override ObjGlobal Delete(ObjGlobal obj) {
        var aux_Calidad = obj.DeSerializa<Calidad>();
        return DeleteObjeto(aux_Calidad);
    }

    /// <summary>
    /// Removes the row by Id with a direct store command, so nothing is tracked or needs
    /// SaveChanges, then writes an audit entry holding a JSON snapshot of the record. Both steps
    /// sit in one TransactionScope: if the audit call throws, Complete is skipped and disposing the
    /// scope rolls back the delete.
    /// </summary>
    public ObjGlobal DeleteObjeto(Calidad obj) {
        var aux = new ObjGlobal();
        using TransactionScope ts = new();
        try {
            db.ExecuteStoreCommand("DELETE FROM Calidad WHERE Id='" + obj.Id + "'");
            db.SaveChanges();
            // Preserve writes $id/$ref markers, so reference cycles in the DTO graph serialize
            // instead of throwing.
            var options = new JsonSerializerOptions { ReferenceHandler = ReferenceHandler.Preserve };
            // Mapster maps the entity to CalidadDto, and that DTO is what the audit snapshot
            // stores.
            var seralizado = JsonSerializer.Serialize(obj.Adapt<CalidadDto>(), options);
            dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Eliminar, TipoObjeto.Calidad.ToString(),
                AuditoriaTipoAccion.Erroneo, $"Eliminar análisis calidad {obj.Id}", "", seralizado);
            ts.Complete();
            aux.Estado = true;
            aux.Mensaje = "Análisis eliminado correctamente";
            // The deleted object is serialized back so the caller still receives the values it
            // sent.
            aux.Serializa(obj);
            return aux;
        } catch (Exception ex) {
            aux.Estado = false;
            aux.Mensaje = ex.Message;
            // An inner exception's message is appended after a carriage return, so an outer
            // message "A" with inner "B" becomes "A\rB".
            aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null
                ? "\r" + ex.InnerException.Message
                : string.Empty;
            aux.AddException(ex);
            aux.Serializa(obj);
            return aux;
        }
    }

    /// <summary>
    /// Collects every problem instead of stopping at the first one. A null or empty series adds one
    /// error and a Numero of 0 adds another, so a record missing both returns two messages and
    /// Estado false. This method makes no database call.
    /// </summary>
    public ObjGlobal Calidad_ValidaObjeto(Calidad obj) {
        var aux = new ObjGlobal();
        try {
            aux.Estado = true;
            if (string.IsNullOrEmpty(obj.Fk_serie)) aux.LiteralList.AddError("Indique una serie");
            if (obj.Numero == 0) aux.LiteralList.AddError("Indique un numero");

            aux.Serializa(obj);
            // Estado starts true and is cleared only here, from the count of errors gathered
            // above.
            if (aux.LiteralList.Count > 0) aux.Estado = false;
            return aux;
        } catch (Exception ex) {
            aux.Estado = false;
            aux.Mensaje = ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
            aux.Serializa(obj);
            return aux;
        }
    }

    /// <summary>
    /// Loads one Calidad together with its lines, and each line's parameter and template, so the
    /// serialized graph carries them all; only the Id of the deserialized input is used.
    /// </summary>
    public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal aux) {
        var obj_global = new ObjGlobal();
        try {
            //leemos el objeto de entrada
            var per = aux.DeSerializa<Calidad>();

            // The dotted Include paths reach through every line in Calidad_lineas to load its
            // related Parametros_analisis and Plantillas_calidad entities in the same query.
            var queryPer = from obj in db.Calidad.Include("Calidad_lineas").Include("Calidad_lineas.Parametros_analisis").Include("Calidad_lineas.Plantillas_calidad")
                    where obj.Id == per.Id
                    select obj;
            if (queryPer != null) {
                per = queryPer.FirstOrDefault();
                obj_global.Serializa(per);
                obj_global.Estado = true;
                return obj_global;
            }

            per = new Calidad();
            obj_global.Serializa(per);
            obj_global.Estado = false;
            return obj_global;
        } catch (Exception ex) {
            obj_global.Estado = false;
            obj_global.Mensaje = ex.Message;
            obj_global.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
            obj_global.AddException(ex);
            return obj_global;
        }
    }

    public override ObjGlobal Update(ObjGlobal obj) {
        var aux_Calidad = obj.DeSerializa<Calidad>();
        return Calidad_update(aux_Calidad);
    }

    /// <summary>
    /// Saves a self-tracking Calidad graph in one transaction. A record in the Added state whose
    /// series and number already exist gets a new number from DataManager for the quality series
    /// type. For example, a new record sent with series S and number 15, where S/15 is already
    /// stored, is saved with the free number returned instead. Modified records keep their number.
    /// </summary>
    public ObjGlobal Calidad_update(Calidad obj) {
        var aux = new ObjGlobal();
        var movimientoRepository = new MovimientoRepository(db, variablesConexion);
        using TransactionScope ts = new();
        try {
            if (obj.ChangeTracker.State == ObjectState.Added && ExistsNumero(obj.Fk_serie, obj.Numero.ToLong(), db))
                obj.Numero = dataManager.GetNumeroLibreSeries(obj.Fk_serie, TipoSerie.SERIE_CALIDAD);

            obj.AceptaFKs();
            //El control esta con el context, el objeto no se guarda solo.
            obj.Usuario = variablesConexion.UsuarioApp;
            obj.Fecha_modif = DateTime.Now;

            // ApplyChanges attaches the graph and turns each entity's tracked state into a pending
            // insert, update or delete; nothing is written until SaveChanges.
            db.Calidad.ApplyChanges(obj);

            db.SaveChanges();
            // Reached only when SaveChanges succeeds; an exception skips it and the scope is
            // disposed without committing.
            ts.Complete();

            aux.Estado = true;
            aux.Mensaje = "Actualizado correctamente";
            // The returned entity carries any reassigned Numero, so the caller learns the number
            // actually stored.
            aux.Serializa(obj);
            return aux;
        } catch (Exception ex) {
            aux.Estado = false;
            aux.Mensaje = ex.Message;
            aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null
                ? "\r" + ex.InnerException.Message
                : string.Empty;
            aux.AddException(ex);
            aux.Serializa(obj);
            return aux;
        }
    }

    /// <summary>
    /// The context passed to the constructor goes only to the base class; this property builds its
    /// own context from CadenaConexio unless one is assigned through the setter.
    /// </summary>
    public Entities db {
        get {
            if (_db == null)
                _db = new Entities(variablesConexion.CadenaConexio);
            return _db;
        }
        set => _db = value;
    }

    /// <summary>
    /// Supplies the connection string, the application user for stamps and audit, and the settings
    /// for each DataManager; the constructor replaces the default instance.
    /// </summary>
    public VariablesServicio variablesConexion = new();

    /// <summary>
    /// Builds a fresh DataManager on every read, so each call in DeleteObjeto or Calidad_update
    /// uses a new instance.
    /// </summary>
    public DataManager dataManager {
        get {
            _dataManager = new DataManager(variablesConexion);
            return _dataManager;
        }
        set => _dataManager = value;
    }

    public CalidadRepository(ObjectContext context, VariablesServicio aux) : base(context) {
        variablesConexion = aux;
    }

    /// <summary>
    /// Reads through the base class ObjectSet rather than db; SingleOrDefault returns null for no
    /// match and throws if more than one row has the Id.
    /// </summary>
    public Calidad GetById(System.Guid Id) {
        return base.ObjectSet.SingleOrDefault(e => e.Id == Id);
    }

    public bool Existe(System.Guid Id) {
        return db.Calidad.SingleOrDefault(e => e.Id == Id) != null;
    }

    /// <summary>
    /// Counts the pages of an Entity SQL filter over the alias "it". A non-blank sqlWhere is
    /// searched as a substring in every listed column, with numeric and Guid columns cast to
    /// string, and any non-blank sqlAnd is put in front as a raw predicate joined by AND. With
    /// neither value, "1=1" matches every row.
    /// </summary>
    public override int GetWPages(string sqlWhere, string sqlAnd) {
        var sWherePag = "";
        try {
            if (!string.IsNullOrWhiteSpace(sqlWhere)) {
                // Doubling single quotes keeps a quote in the search text inside the LIKE literal;
                // for example, O'Neil becomes O''Neil.
                sqlWhere = sqlWhere.Replace("'", "''");
                // With a sqlAnd, the OR chain is wrapped as "(it.<sqlAnd> AND ( ... ))" and closed
                // after the last column, so the OR terms do not escape the AND.
                if (!string.IsNullOrWhiteSpace(sqlAnd)) sWherePag += "(it." + sqlAnd + " AND (";
                // In Entity SQL, || is logical OR, so a row matches when any one column contains
                // the text.
                sWherePag += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Fk_serie LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.SerieTipoMov LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.NumeroMov AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Fk_articulo LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Fk_almacen LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Usuario LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Lote LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Fk_tercero LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.Id_lin_mov AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.Num_lin_mov AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.Fk_campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.Fk_marca AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Id_referencia LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Serie_doc_ext LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.Numero_doc_ext AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Codigo_persona_doc_ext LIKE '%" + sqlWhere + "%'";
                if (!string.IsNullOrWhiteSpace(sqlAnd)) sWherePag += "))";
            } else if (!string.IsNullOrWhiteSpace(sqlAnd)) {
                sWherePag += "(it." + sqlAnd + ")";
            } else {
                sWherePag = "1=1";
            }

            var nResult = db.Calidad.Where(sWherePag).Count();

            // Rounds up: with a page size of 20, 45 rows gives 2 pages plus 1 for the remainder,
            // making 3; 40 rows gives exactly 2, and 0 rows gives 0.
            return nResult % VariablesGlobales.TAMAÑO_PAG == 0
                ? nResult / VariablesGlobales.TAMAÑO_PAG
                : nResult / VariablesGlobales.TAMAÑO_PAG + 1;
        } catch (Exception ex) {
            throw ex;
        }
    }

    /// <summary>
    /// Builds the same filter as GetWPages, so page counts and page contents agree; any change to
    /// the column list must be made in both. nPag is zero-based: page 0 skips no rows.
    /// </summary>
    public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd) {
        var sWherePag = "";
        try {
            if (!string.IsNullOrWhiteSpace(sqlWhere)) {
                sqlWhere = sqlWhere.Replace("'", "''");
                if (!string.IsNullOrWhiteSpace(sqlAnd)) sWherePag += "(it." + sqlAnd + " AND (";
                sWherePag += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Fk_serie LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.SerieTipoMov LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.NumeroMov AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Fk_articulo LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Fk_almacen LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Usuario LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Lote LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Fk_tercero LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.Id_lin_mov AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.Num_lin_mov AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.Fk_campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.Fk_marca AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Id_referencia LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Serie_doc_ext LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  CAST( it.Numero_doc_ext AS System.String) LIKE '%" + sqlWhere + "%'";
                sWherePag += "  ||  it.Codigo_persona_doc_ext LIKE '%" + sqlWhere + "%'";
                if (!string.IsNullOrWhiteSpace(sqlAnd)) sWherePag += "))";
            } else if (!string.IsNullOrWhiteSpace(sqlAnd)) {
                sWherePag += "(it." + sqlAnd + ")";
            } else {
                sWherePag = "1=1";
            }

            // Ordering by Id gives each page a fixed set of rows, so consecutive pages neither
            // overlap nor drop rows.
            var Result = db.Calidad.Where(sWherePag).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

            var obj_global = new ObjGlobal();
            obj_global.Serializa(Result.ToList());
            return obj_global;
        } catch (Exception ex) {
            throw ex;
        }
    }

    /// <summary>
    /// Only the Id of the deserialized object is used.
    /// </summary>
    public override bool ExisteByIdGlobal(ObjGlobal aux) {
        var auxObj = aux.DeSerializa<Calidad>();
        return Existe(auxObj.Id);
    }

    /// <summary>
    /// Loads the record without related entities. When no row matches, it returns the envelope
    /// without setting Estado or a payload.
    /// </summary>
    public override ObjGlobal GetByIdGlobal(ObjGlobal obj) {
        var aux = new ObjGlobal();
        try {
            var Calidad = obj.DeSerializa<Calidad>();
            var Calidad_aux = db.Calidad.FirstOrDefault(e => e.Id == Calidad.Id);
            if (Calidad_aux != null) {
                aux.Estado = true;
                aux.Serializa(Calidad_aux);
                return aux;
            }
        } catch (Exception ex) {
            aux.Estado = false;
            aux.Mensaje = ex.Message;
            aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null
                ? "\r" + ex.InnerException.Message
                : string.Empty;
            aux.AddException(ex);
            return aux;
        }

        return aux;
    }
}
