/*
 * Saves, deletes and loads technical sheets (FT_articulos), keeping an audit trail of every write.
 * Update and DeleteObjeto snapshot the stored row with FT_articulosAuditoria.ReadSnapshot before
 * touching the database, so the audit entry keeps the state as it was before the change. Both
 * change the database and then call dataManager.Auditoria_Insertar inside a TransactionScope. They
 * use db and dataManager from the other part of this class. Failures are not thrown: they come
 * back as an ObjGlobal with Estado false, the exception text and the serialized input.
 */
using Globales;
using Mapster;
using BelteFen;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Entity;
using System.Linq;
using System.Text.Json;
using System.Transactions;

namespace CalreNix
{

    public partial class FT_articulosRepository : Repository<FT_articulos>

    {
        /// <summary>
        /// Backing field for the dataManager property, whose getter assigns it a new DataManager on
        /// every read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for the db property, which creates the Entities context on first use and
        /// then reuses it.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Reads the payload back as an FT_articulos and hands it to the typed Update overload.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            FT_articulos obj = aux.DeSerializa<FT_articulos>();
            return Update(obj);
        }

        /// <summary>
        /// Inside a ReadCommitted transaction, snapshots the stored row, applies and saves the
        /// incoming entity, then compares the two snapshots. An audit row is written only when the
        /// comparison reports changes. The result carries Estado, a message and the entity
        /// serialized back.
        /// </summary>
        public ObjGlobal Update(FT_articulos obj)
        {
            ObjGlobal rObjGlobal = new ObjGlobal();
            try
            {
                using (var ts = new TransactionScope(TransactionScopeOption.Required,
                                      new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted }))
                {
                    // Must run before ApplyChanges and SaveChanges, because afterwards the
                    // database already holds the new values and the comparison would find no
                    // difference. The code below allows before to be null, as for a sheet not yet
                    // stored.
                    FT_articulosAuditoria.Snapshot before =
                        FT_articulosAuditoria.ReadSnapshot(db, obj.Codigo_FT);

                    FT_articulosAuditoria.Snapshot after =
                        FT_articulosAuditoria.SnapshotFromEntity(obj);

                    // The state carried by the entity decides what SaveChanges writes for it.
                    db.FT_articulos.ApplyChanges(obj);
                    db.SaveChanges();

                    //241208 Guardamos el historico
                    FT_articulosAuditoria.Result diff =
                                                    FT_articulosAuditoria.Compare(before, after);

                    if (diff.HasChanges)
                    {
                        // An update stores the previous state, so the audit keeps what was
                        // overwritten; when before is null the new state is stored instead.
                        FT_articulosDto snapshot = before?.Ficha ?? after.Ficha;

                        // Preserve writes $id/$ref markers, so an object reached twice in the
                        // graph is written once rather than looping.
                        var options = new JsonSerializerOptions
                        {
                            ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.Preserve,
                        };

                        string objJson = JsonSerializer.Serialize(snapshot, options);

                        // IsNew from the comparison picks Insertar or Actualizar, Compare supplies
                        // description and observations, and the article code goes in the cIdent
                        // slot.
                        dataManager.Auditoria_Insertar(
                                                       DateTime.Now,
                                                       variablesConexion.UsuarioApp,
                                                       AuditoriaTipoProcesoEnum.Articulos,
                                                       TipoObjeto.FT_articulos.ToString(),
                                                       (diff.IsNew ? AuditoriaTipoAccion.Insertar
                                                                                : AuditoriaTipoAccion.Actualizar),
                                                       diff.Descripcion,
                                                       diff.Observaciones,
                                                       objJson,
                                                       null, // iDIdent
                                                       null, // lId
                                                       null, // numDocExt
                                                       obj.Fk_articulo    // cIdent
                                                      );
                    }

                    // Reached only after both the save and the audit insert succeed; an exception
                    // before this line leaves the scope uncompleted, so its work is not committed.
                    ts.Complete();
                }

                rObjGlobal.Estado = true;
                rObjGlobal.Mensaje = "Actualizado correctamente";
                rObjGlobal.Serializa(obj);
                return rObjGlobal;
            }
            catch (Exception ex)
            {
                rObjGlobal.Estado = false;
                rObjGlobal.Mensaje = ex.Message;
                // Any inner exception's message is appended after a carriage return, so both
                // levels reach the caller.
                rObjGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                rObjGlobal.AddException(ex);
                rObjGlobal.Serializa(obj);
                return rObjGlobal;
            }
        }

        public override ObjGlobal Delete(ObjGlobal obj)
        {
            FT_articulos objAux = obj.DeSerializa<FT_articulos>();
            return DeleteObjeto(objAux);
        }

        /// <summary>
        /// Deletes a sheet with store commands instead of object tracking: it clears the sheet
        /// reference in three tables, deletes the row and writes an Eliminar audit entry, all in
        /// one default TransactionScope.
        /// </summary>
        public ObjGlobal DeleteObjeto(FT_articulos obj)
        {

            ObjGlobal rObjGlobal = new ObjGlobal();
            using (var ts = new TransactionScope())
                try
                {
                    // Taken before any command runs, so the audit can still describe the sheet's
                    // contents once the row is gone.
                    FT_articulosAuditoria.Snapshot before =
                    FT_articulosAuditoria.ReadSnapshot(db, obj.Codigo_FT);

                    //actualizo los campos fk de otras tablas para evitar restricciones
                    string myQuery = @"update Op
                        SET Op.Fk_ficha_tecnica = NULL
                        FROM Op INNER JOIN FT_articulos FT ON Op.Fk_ficha_tecnica = FT.Codigo_FT
                        WHERE FT.Codigo_FT = {0}";

                    // All three updates must precede the DELETE; the referencing rows stay but
                    // lose their link to the sheet. ExecuteStoreCommand sends Codigo_FT as a store
                    // parameter for {0}.
                    db.ExecuteStoreCommand(myQuery, obj.Codigo_FT);

                    myQuery = @"update L
                        SET L.Fk_ficha_tecnica=NULL
                        FROM Ped_venta_lineas L INNER JOIN FT_articulos FT ON L.Fk_ficha_tecnica=FT.Codigo_FT
                        WHERE FT.Codigo_FT = {0}";

                    db.ExecuteStoreCommand(myQuery, obj.Codigo_FT);

                    myQuery = @"update L
                        SET L.Fk_ficha_tecnica=NULL
                        FROM Hoja_carga_linea L INNER JOIN FT_articulos FT ON L.Fk_ficha_tecnica=FT.Codigo_FT
                        WHERE FT.Codigo_FT = {0}";

                    db.ExecuteStoreCommand(myQuery, obj.Codigo_FT);

                    // The row goes by a direct command, so the following SaveChanges only sends
                    // changes already pending in db.
                    db.ExecuteStoreCommand("DELETE FROM FT_articulos WHERE Codigo_FT={0}", obj.Codigo_FT);
                    db.SaveChanges();

                    //241208 Guardamos el historico
                    FT_articulosDto snapshot =
                    before?.Ficha
                    ?? obj.Adapt<FT_articulosDto>(); // fallback


                    // When no stored row was found, snapshot is mapped from the incoming entity
                    // with Adapt, so Descripcion and Fk_articulo below can be read from it.
                    var options = new JsonSerializerOptions
                    {
                        ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.Preserve,
                    };

                    string objJson = JsonSerializer.Serialize(snapshot, options);

                    // The description, e.g. "Eliminar ficha técnica " + code + " - " +
                    // description, is cut to 500 characters; DescribeContent summarizes the
                    // pre-delete snapshot.
                    dataManager.Auditoria_Insertar(
                                                   DateTime.Now,
                                                   variablesConexion.UsuarioApp,
                                                   AuditoriaTipoProcesoEnum.Articulos,
                                                   Globales.TipoObjeto.FT_articulos.ToString(),
                                                   AuditoriaTipoAccion.Eliminar,
                                                   FT_articulosAuditoria.Truncate(
                                                                                   "Eliminar ficha técnica " +obj.Codigo_FT + " - " + snapshot.Descripcion,
                                                                                   500),
                                                   FT_articulosAuditoria.DescribeContent(before),
                                                   objJson,
                                                   null, // iDIdent
                                                   null, // lId
                                                   null, // numDocExt
                                                   snapshot.Fk_articulo    // cIdent
                                                  );

                    // The catch returns without completing the scope, so a failed audit insert
                    // leaves the deletes uncommitted.
                    ts.Complete();

                    rObjGlobal.Estado = true;
                    rObjGlobal.Mensaje = "Ficha técnica eliminada correctamente";
                    rObjGlobal.Serializa(obj);
                    return rObjGlobal;
                }
                catch (Exception ex)
                {
                    rObjGlobal.Estado = false;
                    rObjGlobal.Mensaje = ex.Message;
                    rObjGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    rObjGlobal.AddException(ex);
                    rObjGlobal.Serializa(obj);
                    return rObjGlobal;
                }


        }
        #region PROCEDIMIENTOS ALMACENADOS



        /// <summary>
        /// Raw SQL search; "WHERE 1=1" lets each optional filter append " AND ...", and with no
        /// filter set every row is returned. The article code is bound as store parameter {0}.
        /// </summary>
        public List<FT_articulos> GetFichasTecnicasDeArticulo(ArticuloCentroDTO ArticuloCentro)
        {

            string myQuery = "SELECT * FROM FT_articulos WHERE 1=1";
            List<object> parametros = new List<object>();
            if (ArticuloCentro.Articulo.HasValue())
            {
                myQuery += @" AND Fk_articulo={0}";
                parametros.Add(ArticuloCentro.Articulo);
            }
            if (ArticuloCentro.Centro != null)
                myQuery += string.Format(" AND Fk_centro_habitual={0}", ArticuloCentro.Centro);
            if (ArticuloCentro.Status != null)
                myQuery += string.Format(" AND Status={0}", ArticuloCentro.Status);

            return (db.ExecuteStoreQuery<FT_articulos>(myQuery, parametros.ToArray()).ToList());
        }

        /// <summary>
        /// Next code is the article code plus a four-digit sequence. The highest existing code is
        /// found by descending string order, and its last four characters are parsed and
        /// incremented: for article ABC with highest ABC0007 the result is ABC0008. With no sheet,
        /// a code under four characters or a non-numeric tail, ABC0001 is returned.
        /// </summary>
        public string FT_Articulos_GetNewId(string codigoArticulo)
        {
            if (db.FT_articulos.Any(x => x.Fk_articulo == codigoArticulo))
            {
                var result = db.FT_articulos.Where(x => x.Fk_articulo == codigoArticulo).Select(x => x.Codigo_FT).OrderByDescending(x => x).FirstOrDefault();//Obtenemos el maximo
                Int16 lastFtNumber;
                if (!string.IsNullOrEmpty(result) && result.Length >= 4 && Int16.TryParse(result.Substring(result.Length - 4), out lastFtNumber))
                {
                    lastFtNumber++;
                    return $"{codigoArticulo}{lastFtNumber.ToString().PadLeft(4, '0')}";
                }

            }
            return $"{codigoArticulo}0001";
        }

        /// <summary>
        /// Loads the sheet with its channel, customer-service, photo, description, identifier,
        /// message and FT_com_ons collections; the dotted paths also load FT_CustServ and
        /// Documentacion. Returns null when no row matches.
        /// </summary>
        public FT_articulos FT_Articulos_GetByIdIncludesBasic(string codigoFT)
        {
            var ft = db.FT_articulos
                        .Include(nameof(FT_articulos.FT_articulo_canal))
                        .Include(nameof(FT_articulos.FT_articulo_custServ))
                        .Include($"{nameof(FT_articulos.FT_articulo_custServ)}.{nameof(FT_articulo_custServ.FT_CustServ)}")
                        .Include(nameof(FT_articulos.FT_articulo_foto))
                        .Include($"{nameof(FT_articulos.FT_articulo_foto)}.{nameof(FT_articulo_foto.Documentacion)}")                        
                        .Include(nameof(FT_articulos.FT_articulo_foto_NP))
                        .Include($"{nameof(FT_articulos.FT_articulo_foto_NP)}.{nameof(FT_articulo_foto_NP.Documentacion)}")
                        .Include(nameof(FT_articulos.FT_Descripcion))
                        .Include(nameof(FT_articulos.FT_articulos_identificadores))
                        .Include(nameof(FT_articulos.FT_Articulo_mensaje))
                        .Include(nameof(FT_articulos.FT_com_ons))
                        .Include(nameof(FT_articulos.FT_com_ons1))
                        .Include(nameof(FT_articulos.FT_com_ons2))
                        .Include(nameof(FT_articulos.FT_com_ons3))
                        .Include(nameof(FT_articulos.FT_com_ons4))
                        .SingleOrDefault(e => e.Codigo_FT == codigoFT);
            if (ft != null)
            {                
                // Only for a found sheet: lines from V_EscandallosLineas for this sheet whose
                // principal article is the sheet's own article.
                ft.EscandallosLineas = db.V_EscandallosLineas.Where(x=>x.Fk_ficha_tecnica==ft.Codigo_FT && x.Fk_articulo_principal==  ft.Fk_articulo ).ToObservableCollection();                
            }
            return ft;
        }
        /// <summary>
        /// Same includes as FT_Articulos_GetByIdIncludesBasic, without filling EscandallosLineas.
        /// </summary>
        public FT_articulos FT_Articulos_GetById(string codigoFT)
        {
            return db.FT_articulos
                        .Include(nameof(FT_articulos.FT_articulo_canal))
                        .Include(nameof(FT_articulos.FT_articulo_custServ))
                        .Include($"{nameof(FT_articulos.FT_articulo_custServ)}.{nameof(FT_articulo_custServ.FT_CustServ)}")
                        .Include(nameof(FT_articulos.FT_articulo_foto))
                        .Include($"{nameof(FT_articulos.FT_articulo_foto)}.{nameof(FT_articulo_foto.Documentacion)}")
                        .Include(nameof(FT_articulos.FT_articulo_foto_NP))
                        .Include($"{nameof(FT_articulos.FT_articulo_foto_NP)}.{nameof(FT_articulo_foto_NP.Documentacion)}")
                        .Include(nameof(FT_articulos.FT_Descripcion))
                        .Include(nameof(FT_articulos.FT_articulos_identificadores))
                        .Include(nameof(FT_articulos.FT_Articulo_mensaje))
                        .Include(nameof(FT_articulos.FT_com_ons))
                        .Include(nameof(FT_articulos.FT_com_ons1))
                        .Include(nameof(FT_articulos.FT_com_ons2))
                        .Include(nameof(FT_articulos.FT_com_ons3))
                        .Include(nameof(FT_articulos.FT_com_ons4))
                        .SingleOrDefault(e => e.Codigo_FT == codigoFT);
        }
        #endregion
    }
}
