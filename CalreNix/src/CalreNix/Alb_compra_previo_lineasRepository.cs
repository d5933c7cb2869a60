/*
 * Serves Alb_compra_previo_lineas rows keyed by a Guid Id: single lookups, existence checks, a
 * free-text filter with paged listing, and saving of changes. Most members query through the
 * lazily created db context, while GetById reads the inherited ObjectSet. The ObjGlobal overloads
 * unpack an entity from the envelope, call the typed member, and pack the result or the error text
 * into a fresh ObjGlobal. GetWPages and GetWPag build the same predicate, so for equal sqlWhere
 * and sqlAnd the page count matches the pages served.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
    public class Alb_compra_previo_lineasRepository : Repository<Alb_compra_previo_lineas>
    {
        public DataManager _dataManager;
        Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Alb_compra_previo_lineasRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// The context is built once from variablesConexion.CadenaConexio on first read and then
        /// reused, so later changes to variablesConexion do not reach an existing context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;

            }
        }

        public DataManager dataManager
        {
            // Each read constructs a new DataManager from the current variablesConexion.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        public Alb_compra_previo_lineas GetById(System.Guid Id)
        {
            // SingleOrDefault yields null when nothing matches and throws if several rows share
            // the Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(System.Guid Id)
        {
            return (db.Alb_compra_previo_lineas.SingleOrDefault(e => e.Id == Id) != null);
        }

        /// <summary>
        /// The page count is a ceiling division: with a page size of 20, 45 rows give 45 / 20 = 2
        /// plus 1 for the remainder of 5, so 3 pages, while 40 rows give exactly 2 and no rows give
        /// 0.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlWith = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                // sqlWhere is a search term tried against every listed column, and sqlAnd is
                // Entity SQL appended after "it.", so it must start with an entity property; when
                // both are present, sqlAnd is ANDed with the whole OR group.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWith += "(it." + sqlAnd + " AND (";

                    // Wrapping the term in % makes LIKE a substring match, and passing it as
                    // @filtro keeps the term out of the query text.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    // Non-text columns are cast to strings so LIKE can test them; || is OR in
                    // Entity SQL.
                    sqlWith += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sqlWith += "  ||  CAST( it.Fk_alb_compra_previo AS System.String) LIKE @filtro";
                    sqlWith += "  ||  it.Fk_articulo LIKE @filtro";
                    sqlWith += "  ||  it.Observaciones LIKE @filtro";
                    sqlWith += "  ||  CAST( it.Cajas AS System.String) LIKE @filtro";
                    sqlWith += "  ||  CAST( it.Fk_ped_compra_linea AS System.String) LIKE @filtro";
                    sqlWith += "  ||  CAST( it.Num_linea AS System.String) LIKE @filtro";
                    sqlWith += "  ||  CAST( it.NumPalets AS System.String) LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWith += "))";
                }
                else
                {
                    // Without a search term only sqlAnd filters, and with neither, 1=1 keeps every
                    // row.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWith += "(it." + sqlAnd + ")";
                    else
                        sqlWith = "1=1";
                }

                var total = db.Alb_compra_previo_lineas.Where(sqlWith, parametros.ToArray()).Count();

                return (total % VariablesGlobales.TAMAÑO_PAG == 0) ? (total / VariablesGlobales.TAMAÑO_PAG) : ((total / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Pages are zero-based: nPag 2 with a page size of 20 skips 40 rows and returns rows 41 to
        /// 60.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlWith = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWith += "(it." + sqlAnd + " AND (";

                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    sqlWith += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sqlWith += "  ||  CAST( it.Fk_alb_compra_previo AS System.String) LIKE @filtro";
                    sqlWith += "  ||  it.Fk_articulo LIKE @filtro";
                    sqlWith += "  ||  it.Observaciones LIKE @filtro";
                    sqlWith += "  ||  CAST( it.Cajas AS System.String) LIKE @filtro";
                    sqlWith += "  ||  CAST( it.Fk_ped_compra_linea AS System.String) LIKE @filtro";
                    sqlWith += "  ||  CAST( it.Num_linea AS System.String) LIKE @filtro";
                    sqlWith += "  ||  CAST( it.NumPalets AS System.String) LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWith += "))";
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWith += "(it." + sqlAnd + ")";
                    else
                        sqlWith = "1=1";
                }

                // The fixed Id ordering keeps consecutive pages from overlapping or skipping rows
                // while the data is unchanged.
                var query = db.Alb_compra_previo_lineas.Where(sqlWith, parametros.ToArray()).OrderBy("it.Id")
                    .Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal obj = new ObjGlobal();
                obj.Serializa(query.ToList());
                return obj;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Deserialization sits outside any try, so its failures reach the caller.
            Alb_compra_previo_lineas Alb_compra_previo_lineas = aux.DeSerializa<Alb_compra_previo_lineas>();
            return Existe(Alb_compra_previo_lineas.Id);
        }

        /// <summary>
        /// When the row is found, Estado is true and the row is serialized. When it is missing, the
        /// envelope comes back with no payload and Estado as constructed. On an exception, Estado
        /// is false and Mensaje holds the message plus any inner message after a carriage return.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Alb_compra_previo_lineas Alb_compra_previo_lineas = obj.DeSerializa<Alb_compra_previo_lineas>();

                var values = db.Alb_compra_previo_lineas.FirstOrDefault(e =>e.Id==Alb_compra_previo_lineas.Id);
                if (values != null)
                {
                    aux.Estado = true;
                    aux.Serializa(values);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux; 
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Alb_compra_previo_lineas obj = aux.DeSerializa<Alb_compra_previo_lineas>();
            return Update(obj);
        }

        public ObjGlobal Update(Alb_compra_previo_lineas obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // ApplyChanges merges the change state carried by obj into db before SaveChanges
                // writes it; on failure, obj is still serialized back along with the error text.
                db.Alb_compra_previo_lineas.ApplyChanges(obj);

                db.SaveChanges();

                aux.Estado = true;

                aux.Mensaje = "Actualizado correctamente";

                aux.Serializa(obj);

                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                aux.Serializa(obj);
                return aux;
            }
        }

    }
}
