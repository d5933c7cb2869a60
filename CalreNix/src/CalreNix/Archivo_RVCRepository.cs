/*
 * Repository for Archivo_RVC rows in an Entity Framework context. It reads single rows by Codigo,
 * runs free-text searches with optional extra conditions, pages results, updates rows and
 * bulk-saves imported lists. Most methods work through the db context, which is created on first
 * use from the connection string in variablesConexion, so that value must be set first. The Global
 * variants deserialize the entity from an incoming ObjGlobal and return results in a new one with
 * Estado, Mensaje and any exception. Bulk saving first fills the graded-kilo fields from the
 * article's escandallo, then inserts, updates or upserts each row with its own SaveChanges.
 */
using System.Data.Objects;
using System.Linq;
using System.Data;
using CalreNix;
using System;
using System.Collections.Generic;
using System.Transactions;
using Globales;

namespace CalreNix
{
    public class Archivo_RVCRepository : Repository<Archivo_RVC>
    {
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// The constructor replaces this with its argument, and db reads CadenaConexio from it, so
        /// it must hold a connection string before db is first read.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Archivo_RVCRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Created on first read from variablesConexion.CadenaConexio and reused after that;
        /// assigning a context through the setter makes every method that uses db work on that
        /// context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                    return _db = new Entities(variablesConexion.CadenaConexio);
                else
                    return _db;
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager.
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

        /// <summary>
        /// Reads through the base class's ObjectSet instead of db; SingleOrDefault gives null when
        /// no row has this Codigo and throws if several do.
        /// </summary>
        public Archivo_RVC GetById(string Codigo)
        {
            return ObjectSet.Where(e => e.Codigo == Codigo).SingleOrDefault();
        }

        public bool Existe(string Codigo)
        {
            return db.Archivo_RVC.Where(e => e.Codigo == Codigo).SingleOrDefault() != null;
        }

        /// <summary>
        /// Eagerly loads the row with its Almacene, Campañas, Articulo and Centro related entities;
        /// null when no row matches.
        /// </summary>
        public Archivo_RVC GetByIdIncludes(string Codigo)
        {
            return db.Archivo_RVC.Include("Almacene").Include("Campañas").Include("Articulo").Include("Centro").
            Where(e => e.Codigo == Codigo).SingleOrDefault();
        }

        /// <summary>
        /// On a match it returns Estado true and the serialized row with the same related entities
        /// as GetByIdIncludes; when nothing matches, the new ObjGlobal comes back with neither
        /// Estado nor payload set.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal objTransporte = new ObjGlobal();
            try
            {
                var auxObj = obj.DeSerializa<Archivo_RVC>();
                var aux = db.Archivo_RVC.Include("Almacene").Include("Campañas").Include("Articulo").Include("Centro").
                    Where(e => e.Codigo == auxObj.Codigo).SingleOrDefault();
                if (aux != null)
                {
                    objTransporte.Estado = true;
                    objTransporte.Serializa<Archivo_RVC>(aux);
                    return objTransporte;
                }
            }
            catch (Exception ex)
            {
                objTransporte.Estado = false;
                objTransporte.Mensaje = ex.Message;
                // Appends the inner exception's message after a carriage return, so the caller
                // sees both the wrapper and its cause.
                objTransporte.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objTransporte.AddException(ex);
                return objTransporte;
            }
            return objTransporte;
        }

        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal objTransporte = new ObjGlobal();
            List<Archivo_RVC> retVal = new List<Archivo_RVC>();
            String loQueQueremosFiltrar = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                // This method compares against the empty string, while GetWPages and GetWPag use
                // IsNullOrWhiteSpace, so a search text of only spaces searches here but not there.
                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                        loQueQueremosFiltrar += "it." + sqlAnd + " AND (";

                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    loQueQueremosFiltrar += "  it.Codigo LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Codigo_interno LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Bodega LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.NIF LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Variedad LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Aptitud LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Partida LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Id_articulo LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.DO1_entrada LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.DO2_entrada LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.DO3_entrada LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.DO_asignada LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Lote LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Tina LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Serie LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Usuario_importacion LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  CAST( it.Id_importacion AS System.String) LIKE @filtro";

                    if (sqlAnd != "")
                        loQueQueremosFiltrar += ")";
                }
                else
                {
                    // With no search text, sqlAnd alone is the filter; with neither, 1=1 matches
                    // every row.
                    if (sqlAnd != "")
                        loQueQueremosFiltrar += "it." + sqlAnd;
                    else
                        loQueQueremosFiltrar += "1=1";
                }

                // In Entity SQL, it is the default alias of the queried entity, which is why every
                // column in the filter is written as it.Column.
                retVal = db.Archivo_RVC.Where(loQueQueremosFiltrar, parametros.ToArray()).ToList();
                objTransporte.Estado = true;
                objTransporte.Serializa<List<Archivo_RVC>>(retVal);
                return objTransporte;
            }
            catch (System.Exception Ex)
            {
                objTransporte.Estado = false;
                objTransporte.Mensaje = Ex.Message;
                objTransporte.Mensaje += Ex.InnerException != null && Ex.InnerException.Message != null ? "\r" + Ex.InnerException.Message : string.Empty;
                // If the query throws, retVal is still the empty list created above, so the error
                // response carries an empty serialized list.
                objTransporte.Serializa<List<Archivo_RVC>>(retVal);
                objTransporte.AddException(Ex);
                return objTransporte;
            }
        }

        /// <summary>
        /// Returns how many pages of VariablesGlobales.TAMAÑO_PAG rows the filter yields, on the
        /// same numbering that GetWPag pages through; failures are rethrown instead of being
        /// wrapped in an ObjGlobal.
        /// </summary>
        public override Int32 GetWPages(string sqlWhere, string sqlAnd)
        {
            String loQueQueremosFiltrar = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Unlike GetW, the sqlAnd condition and the OR group get an extra outer pair
                    // of parentheses, closed by the )) below.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        loQueQueremosFiltrar += "(it." + sqlAnd + " AND (";

                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    loQueQueremosFiltrar += "  it.Codigo LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Codigo_interno LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Bodega LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.NIF LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Variedad LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Aptitud LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Partida LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Id_articulo LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.DO1_entrada LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.DO2_entrada LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.DO3_entrada LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.DO_asignada LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Lote LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Tina LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Serie LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Usuario_importacion LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  CAST( it.Id_importacion AS System.String) LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        loQueQueremosFiltrar += "))";
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        loQueQueremosFiltrar += "(it." + sqlAnd + ")";
                    else
                        loQueQueremosFiltrar += "1=1";
                }

                int registrosTotales = db.Archivo_RVC.Where(loQueQueremosFiltrar, parametros.ToArray()).Count();

                // Integer division rounded up: with a page size of 20, 45 rows leave 45 % 20 = 5,
                // so the result is 45 / 20 + 1 = 3 pages; 40 rows give exactly 2, and no rows give
                // 0.
                return registrosTotales % VariablesGlobales.TAMAÑO_PAG == 0 ? registrosTotales / VariablesGlobales.TAMAÑO_PAG
                    : registrosTotales / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (System.Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// nPag is zero-based, and the filter is built the same way as in GetWPages, so both agree
        /// on the row set.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            String loQueQueremosFiltrar = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        loQueQueremosFiltrar += "(it." + sqlAnd + " AND (";

                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    loQueQueremosFiltrar += "  it.Codigo LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Codigo_interno LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Bodega LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.NIF LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Variedad LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Aptitud LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Partida LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Id_articulo LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.DO1_entrada LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.DO2_entrada LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.DO3_entrada LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.DO_asignada LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Lote LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Tina LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Serie LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  it.Usuario_importacion LIKE @filtro";
                    loQueQueremosFiltrar += "  ||  CAST( it.Id_importacion AS System.String) LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        loQueQueremosFiltrar += "))";
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        loQueQueremosFiltrar += "(it." + sqlAnd + ")";
                    else
                        loQueQueremosFiltrar += "1=1";
                }

                // Ordering by Codigo before Skip and Take fixes which rows fall on each page; page
                // n skips n × TAMAÑO_PAG rows, so page 2 with a size of 20 returns rows 41 to 60.
                var aux = db.Archivo_RVC.Where(loQueQueremosFiltrar, parametros.ToArray()).
                        OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).
                        Take(VariablesGlobales.TAMAÑO_PAG);
                // Only the serialized list is set on this result; Estado and Mensaje stay as a new
                // ObjGlobal has them.
                Globales.ObjGlobal retVal = new Globales.ObjGlobal();
                retVal.Serializa<List<Archivo_RVC>>(aux.ToList());
                return retVal;
            }
            catch (System.Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Only the Codigo of the deserialized entity is used.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Archivo_RVC tmppk = aux.DeSerializa<Archivo_RVC>();
            return Existe(tmppk.Codigo);
        }

        /// <summary>
        /// Works like GetByIdIncludesGlobal but without related entities, and FirstOrDefault
        /// returns the first row on duplicate Codigo values instead of throwing.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objTransporte = new ObjGlobal();
            try
            {
                Archivo_RVC tmppk = obj.DeSerializa<Archivo_RVC>();
                var aux = db.Archivo_RVC.Where(e => e.Codigo == tmppk.Codigo).FirstOrDefault();
                if (aux != null)
                {
                    objTransporte.Estado = true;
                    objTransporte.Serializa<Archivo_RVC>(aux);
                    return objTransporte;
                }
            }
            catch (Exception ex)
            {
                objTransporte.Estado = false;
                objTransporte.Mensaje = ex.Message;
                objTransporte.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objTransporte.AddException(ex);
                return objTransporte;
            }
            return objTransporte;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Archivo_RVC a = aux.DeSerializa<Archivo_RVC>();

            return Update(a);
        }

        /// <summary>
        /// Passes the entity to ApplyChanges on the set and saves it; the response carries the same
        /// object that was passed in, with Estado true and a fixed message on success, or Estado
        /// false and the error text on failure.
        /// </summary>
        public ObjGlobal Update(Archivo_RVC obj)
        {
            ObjGlobal objTransporte = new ObjGlobal();
            try
            {
                db.Archivo_RVC.ApplyChanges(obj);
                db.SaveChanges();

                objTransporte.Estado = true;
                objTransporte.Mensaje = "Actualizado correctamente";
                objTransporte.Serializa<Archivo_RVC>(obj);
                return objTransporte;
            }
            catch (System.Exception Ex)
            {
                objTransporte.Estado = false;
                objTransporte.Mensaje = Ex.Message;
                objTransporte.Mensaje += Ex.InnerException != null ? "\r" + Ex.InnerException.Message : string.Empty;
                objTransporte.AddException(Ex);
                objTransporte.Serializa<Archivo_RVC>(obj);
                return objTransporte;
            }
        }

        /// <summary>
        /// Fills Kilos_grado_1a and Kilos_grado_2a from the article's first escandallo of Tipo 1,
        /// taking its lines by ascending Orden and multiplying each line's Cantidad by Kilos_grado.
        /// Example: Cantidad values of 0.6 and 0.3 with Kilos_grado 1000 give 600 and 300. With no
        /// header or no lines, both fields keep their incoming values; with a single line, only
        /// Kilos_grado_1a is set.
        /// </summary>
        private void SetKilosGrado(Archivo_RVC rvc) {
            var articulo = rvc.Id_articulo;

            // Include loads the lines with the header, so the ordering below runs in memory on
            // that collection.
            var escandallo = db.Escandallo_cabecera.Include("Escandallo_linea")
                .Where(x => x.Fk_articulo == articulo && x.Tipo == 1).FirstOrDefault();
            if (escandallo == null)
                return;

            var escandallo1 = escandallo.Escandallo_linea.OrderBy(x => x.Orden).FirstOrDefault();
            if (escandallo1 == null)
                return;

            rvc.Kilos_grado_1a = escandallo1.Cantidad * rvc.Kilos_grado;

            var escandallo2 = escandallo.Escandallo_linea.OrderBy(x => x.Orden).Skip(1).FirstOrDefault();
            if (escandallo2 == null)
                return;

            rvc.Kilos_grado_2a = escandallo2.Cantidad * rvc.Kilos_grado;
        }

        /// <summary>
        /// Dispatches by tipo: 0 inserts only rows with a new Codigo, 1 updates only rows that
        /// already exist, 2 does both, and any other value saves nothing.
        /// </summary>
        public void GuardarArchivo(List<Archivo_RVC> colDatos, int tipo)
        {
            switch (tipo)
            {
                case 0:
                    GuardarSoloNuevos(colDatos);
                    break;

                case 1:
                    GuardarSoloExistentes(colDatos);
                    break;

                case 2:
                    GuardarSoloTodos(colDatos);
                    break;
            }
        }

        /// <summary>
        /// Each item is committed by its own SaveChanges and nothing here catches exceptions, so a
        /// failure stops the loop with the earlier items already written.
        /// </summary>
        private void GuardarSoloNuevos(List<Archivo_RVC> colDatos)
        {
            foreach (var item in colDatos)
            {
                // The graded kilos are set before the existence check, so items skipped as
                // existing still have these fields changed in the caller's list.
                SetKilosGrado(item);
                if (db.Archivo_RVC.Any(x => x.Codigo == item.Codigo))
                {
                    // Ya existe
                    continue;
                }

                // Each insert is saved before the next check, so a Codigo repeated within colDatos
                // is inserted once and its later copies are skipped.
                db.Archivo_RVC.ApplyChanges(item);
                db.SaveChanges();
            }
        }

        private void GuardarSoloExistentes(List<Archivo_RVC> colDatos)
        {
            foreach (var item in colDatos)
            {
                SetKilosGrado(item);
                // Attach requires that db is not already tracking an entity with the same key, for
                // example one loaded earlier through db or a Codigo attached earlier in this list.
                if (db.Archivo_RVC.Any(x => x.Codigo == item.Codigo))
                {
                    // Actualizar
                    db.Archivo_RVC.Attach(item);
                    // Marking the entity Modified makes SaveChanges write every mapped property,
                    // so empty fields in the imported item overwrite the stored values.
                    db.ObjectStateManager.ChangeObjectState(item, EntityState.Modified);
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Existing Codigo values are attached and marked Modified, and new ones go through
        /// ApplyChanges; each row is saved on its own.
        /// </summary>
        private void GuardarSoloTodos(List<Archivo_RVC> colDatos)
        {
            foreach (var item in colDatos)
            {
                SetKilosGrado(item);
                if (db.Archivo_RVC.Any(x => x.Codigo == item.Codigo))
                {
                    // Actualizar
                    db.Archivo_RVC.Attach(item);
                    db.ObjectStateManager.ChangeObjectState(item, EntityState.Modified);
                    db.SaveChanges();
                }
                else
                {
                    // Nuevo
                    db.Archivo_RVC.ApplyChanges(item);
                    db.SaveChanges();
                }
            }
        }
    }
}
