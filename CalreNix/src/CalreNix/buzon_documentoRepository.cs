/*
 * Reads, updates and removes buzon_documento rows through an Entity Framework context, using
 * ObjGlobal envelopes for the overridden entry points. Update applies a self-tracking entity and
 * reports its id back in string1. DeleteEliminadosImporacion deletes, in one transaction,
 * documents whose export id is absent from a supplied list, along with their content row. Lookups
 * come in a plain form and a form that eagerly loads the type, content and linked payment, invoice
 * and liquidation sets. The context is created lazily from variablesConexion, which the
 * constructor sets.
 */
#region

using System;
using System.Collections.Generic;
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

public class buzon_documentoRepository : Repository<buzon_documento> {
    public DataManager _dataManager;

    private Entities _db;

    /// <summary>
    /// Returns the first document carrying the given export id, or null when there is none.
    /// </summary>
    public buzon_documento GetDocumentoRealcionado(int idRelacionado) {
        return db.buzon_documento.FirstOrDefault(x => x.id_exportacion == idRelacionado);
    }

    /// <summary>
    /// Saves with ApplyChanges and a single SaveChanges and no TransactionScope, so the only
    /// atomicity is that of SaveChanges itself.
    /// </summary>
    public override ObjGlobal Update(ObjGlobal obj) {
        var aux = new ObjGlobal();
        // Convertimos el objeto viene desde el cliente a tipo específico
        var obj_fabrica = obj.DeSerializa<buzon_documento>();
        try {
            db.buzon_documento.ApplyChanges(obj_fabrica);
            db.SaveChanges();


            // Recoger el tipo Id
            aux.string1 = obj_fabrica.id.ToString();
            aux.Estado = true;
            aux.Mensaje = "Actualizado correctamente";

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
    /// Deletes every document that has an export id not in ListaId and returns the export ids
    /// removed. Documents with a null export id are never touched. For example, a list of [1, 2]
    /// with stored export ids 1, 3 and null deletes only the document with id 3 and returns [3]; an
    /// empty list deletes every document that has an export id. Exceptions are not caught and
    /// propagate to the caller.
    /// </summary>
    public List<int> DeleteEliminadosImporacion(List<int> ListaId) {
        List<int> ListaIdEliminados = new();
        // The candidates are loaded with ToList before the TransactionScope opens, so this read is
        // not part of the transaction.
        var listaDocumentos = db.buzon_documento
            .Where(x => !ListaId.Contains((int)(x.id_exportacion)) && x.id_exportacion != null).ToList();
        using TransactionScope ts = new();
        foreach (var buzonDocumento in listaDocumentos) {
            // One query runs per document; only the first content row found is removed, before the
            // document itself.
            buzon_documento_contenido buzonDocumentoContenido = db.buzon_documento_contenido
                .FirstOrDefault(x => x.fk_documento == buzonDocumento.id);
            if (buzonDocumentoContenido != null)
                db.buzon_documento_contenido.DeleteObject(buzonDocumentoContenido);
            // DeleteObject only marks the entity; all deletes are sent together by the single
            // SaveChanges below, so a failure leaves nothing committed.
            db.buzon_documento.DeleteObject(buzonDocumento);

            ListaIdEliminados.Add((int)buzonDocumento.id_exportacion);
        }

        db.SaveChanges();
        ts.Complete();
        return ListaIdEliminados;
    }

    /// <summary>
    /// Lazily builds a context from CadenaConexio; the constructor's context goes only to the base
    /// class.
    /// </summary>
    public Entities db {
        get {
            if (_db == null)
                _db = new Entities(variablesConexion.CadenaConexio);
            return _db;
        }
        set => _db = value;
    }

    public VariablesServicio variablesConexion = new();

    /// <summary>
    /// Returns a new DataManager on every read.
    /// </summary>
    public DataManager dataManager {
        get {
            _dataManager = new DataManager(variablesConexion);
            return _dataManager;
        }
        set => _dataManager = value;
    }

    public buzon_documentoRepository(ObjectContext context, VariablesServicio aux) : base(context) {
        variablesConexion = aux;
    }

    /// <summary>
    /// Reads through the base class ObjectSet; returns null when no row matches.
    /// </summary>
    public buzon_documento GetById(int id) {
        return base.ObjectSet.SingleOrDefault(e => e.id == id);
    }

    public bool Existe(int id) {
        return db.buzon_documento.SingleOrDefault(e => e.id == id) != null;
    }

    /// <summary>
    /// Eagerly loads the document type, content and each linked payment, invoice, purchase invoice,
    /// liquidation and line set, so the graph can be used after the query.
    /// </summary>
    public buzon_documento GetByIdIncludes(int id) {
        return db.buzon_documento.Include("buzon_tipo_documento").Include("buzon_documento_contenido")
            .Include("Pagos_cuenta").Include("Facturas_venta").Include("Fac_compra").Include("Liquidaciones")
            .Include("Alb_liq_lin_part").SingleOrDefault(e => e.id == id);
    }

    /// <summary>
    /// Uses the same Include list as GetByIdIncludes; when no row matches, it returns the envelope
    /// without setting Estado or a payload.
    /// </summary>
    public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj) {
        var aux = new ObjGlobal();
        try {
            var auxObj = obj.DeSerializa<buzon_documento>();
            var buzon_documento = db.buzon_documento
                .Include("buzon_tipo_documento")
                .Include("buzon_documento_contenido")
                .Include("Pagos_cuenta")
                .Include("Facturas_venta")
                .Include("Fac_compra")
                .Include("Liquidaciones")
                .Include("Alb_liq_lin_part")
                .SingleOrDefault(e => e.id == auxObj.id);
            if (buzon_documento != null) {
                aux.Estado = true;
                aux.Serializa(buzon_documento);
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

    public override bool ExisteByIdGlobal(ObjGlobal aux) {
        var auxObj = aux.DeSerializa<buzon_documento>();
        return Existe(auxObj.id);
    }

    /// <summary>
    /// Loads the document alone, without related entities.
    /// </summary>
    public override ObjGlobal GetByIdGlobal(ObjGlobal obj) {
        var aux = new ObjGlobal();
        try {
            var buzon_documento = obj.DeSerializa<buzon_documento>();
            var buzon_documento_aux = db.buzon_documento.FirstOrDefault(e => e.id == buzon_documento.id);
            if (buzon_documento_aux != null) {
                aux.Estado = true;
                aux.Serializa(buzon_documento_aux);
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
