/*
 * Handles buzon_documento_contenido rows, which are looked up by fk_documento, the id of the
 * document they belong to. The SingleOrDefault lookups assume at most one content row per document
 * and throw if there are more. Delete removes rows with a direct store command, and Update saves a
 * self-tracking entity with a single SaveChanges; neither opens a TransactionScope. The context is
 * created lazily from variablesConexion, which the constructor sets.
 */
#region

using System;
using System.Data.Objects;
using System.Linq;
using BelteFen;
using Globales;

#endregion

namespace CalreNix;

public class buzon_documento_contenidoRepository : Repository<buzon_documento_contenido> {
    public DataManager _dataManager;

    private Entities _db;

    /// <summary>
    /// Estado starts true and stays true when no row matches. The command deletes every content row
    /// for the document, with no tracking or SaveChanges needed. Only the outer exception message
    /// is kept on failure.
    /// </summary>
    public override ObjGlobal Delete(ObjGlobal obj) {
        var aux = new ObjGlobal() { Estado = true };
        try {
            var auxObj = obj.DeSerializa<buzon_documento_contenido>();
            db.ExecuteStoreCommand(
                $"DELETE FROM buzon_documento_contenido WHERE fk_documento={auxObj.fk_documento}");
        } catch (Exception ex) {
            aux.Estado = false;
            aux.Mensaje = ex.Message;
        }

        return aux;
    }

    public Entities db {
        get {
            if (_db == null)
                _db = new Entities(variablesConexion.CadenaConexio);
            return _db;
        }
        set => _db = value;
    }

    public VariablesServicio variablesConexion = new();

    public DataManager dataManager {
        get {
            _dataManager = new DataManager(variablesConexion);
            return _dataManager;
        }
        set => _dataManager = value;
    }

    public buzon_documento_contenidoRepository(ObjectContext context, VariablesServicio aux) : base(context) {
        variablesConexion = aux;
    }

    /// <summary>
    /// Despite its name, this method looks a row up by fk_documento rather than by its own key.
    /// </summary>
    public buzon_documento_contenido GetById(int fk_documento) {
        return base.ObjectSet.SingleOrDefault(e => e.fk_documento == fk_documento);
    }

    public bool Existe(int fk_documento) {
        return db.buzon_documento_contenido.SingleOrDefault(e => e.fk_documento == fk_documento) != null;
    }

    /// <summary>
    /// Includes the owning buzon_documento, so the parent document is loaded with its content row.
    /// </summary>
    public buzon_documento_contenido GetByIdIncludes(int fk_documento) {
        return db.buzon_documento_contenido.Include("buzon_documento").SingleOrDefault(e => e.fk_documento == fk_documento);
    }

    /// <summary>
    /// When no row matches, it returns the envelope without setting Estado or a payload.
    /// </summary>
    public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj) {
        var aux = new ObjGlobal();
        try {
            var auxObj = obj.DeSerializa<buzon_documento_contenido>();
            var buzon_documento_contenido = db.buzon_documento_contenido
                .Include("buzon_documento")
                .SingleOrDefault(e => e.fk_documento == auxObj.fk_documento);
            if (buzon_documento_contenido != null) {
                aux.Estado = true;
                aux.Serializa(buzon_documento_contenido);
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

    /// <summary>
    /// Existence is decided by fk_documento alone.
    /// </summary>
    public override bool ExisteByIdGlobal(ObjGlobal aux) {
        var auxObj = aux.DeSerializa<buzon_documento_contenido>();
        return Existe(auxObj.fk_documento);
    }

    public override ObjGlobal GetByIdGlobal(ObjGlobal obj) {
        var aux = new ObjGlobal();
        try {
            var buzon_documento_contenido = obj.DeSerializa<buzon_documento_contenido>();
            var buzon_documento_contenido_aux = db.buzon_documento_contenido.FirstOrDefault(
                e => e.fk_documento == buzon_documento_contenido.fk_documento);
            if (buzon_documento_contenido_aux != null) {
                aux.Estado = true;
                aux.Serializa(buzon_documento_contenido_aux);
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

    /// <summary>
    /// The deserialized value has the concrete entity type, so this call resolves to the typed
    /// overload below rather than calling itself again.
    /// </summary>
    public override ObjGlobal Update(ObjGlobal aux) {
        var auxObj = aux.DeSerializa<buzon_documento_contenido>();
        return Update(auxObj);
    }

    /// <summary>
    /// Applies the entity's tracked state and saves it; on failure it appends the inner message
    /// after a carriage return and still returns the object that was sent.
    /// </summary>
    public ObjGlobal Update(buzon_documento_contenido obj) {
        var aux = new ObjGlobal();
            
        try {
            db.buzon_documento_contenido.ApplyChanges(obj);

            db.SaveChanges();

            aux.Estado = true;
            aux.Mensaje = "Actualizado correctamente";

            aux.Serializa(obj);

            return aux;
        } catch (Exception ex) {
            aux.Estado = false;
            aux.Mensaje = ex.Message;
            aux.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
            aux.AddException(ex);
                
            aux.Serializa(obj);
            return aux;
        }
    }
}
