/*
 * Reads and writes Articulos_grupos_dto rows and lists the articles that reference a group through
 * Fk_grupo_dto_compras or Fk_grupo_dto_ventas. Queries run on db, an Entities context created on
 * first use from variablesConexion, except GetById, which reads the constructor's ObjectSet. The
 * three search methods share one Entity SQL filter over Codigo, Descripcion and Notas, with the
 * search text bound as a %-wrapped LIKE parameter and sqlAnd prepended as a raw condition. Codes
 * are Int16, and the ObjGlobal methods move records and error text in and out of the envelope.
 */
using System.Collections.Generic;
using BelteFen;
using Mapster;
using System;
using System.Linq;
using Globales;
using System.Data.Objects;
using System.Data;


namespace CalreNix
{
    public class Articulos_grupos_dtoRepository : Repository<Articulos_grupos_dto>
    {
        public DataManager _dataManager;
        private Entities _db;

        public override object GetNumeroLibre()
        {
            // Highest code plus one, or 1 on an empty table since FirstOrDefault returns 0. aux +
            // 1 is computed as int, so a maximum of 32767 yields 32768 rather than wrapping.
            Int16 aux = db.Articulos_grupos_dto.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            return aux == 0 ? 1 : aux + 1;
        }

        public bool ExistsCodigo(int codigo)
        {
            // The Int16 column is compared as int, so an argument outside the Int16 range finds no
            // row; Any checks for existence without loading a row.
            return db.Articulos_grupos_dto.Any(x => x.Codigo == codigo);
        }

        /// <summary>
        /// An article matches when either foreign key equals codigo, and it appears once even if
        /// both do; only code and description are loaded.
        /// </summary>
        public List<ArticulosNombreDto> GetArticulosPertenecientesAGrupoDto(Int16? codigo) {
            return db.Articulos.Where(x => (x.Fk_grupo_dto_compras == codigo) || (x.Fk_grupo_dto_ventas == codigo)).
            Select(x => new ArticulosNombreDto { Codigo = x.Codigo, Descripcion = x.Descripcion }).ToList();
        }

        /// <summary>
        /// Replaced by the constructor argument; db and dataManager take their connection data from
        /// it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Articulos_grupos_dtoRepository(ObjectContext context, VariablesServicio aux) : base(context) {
            variablesConexion = aux;
        }

        public CalreNix.Entities db
        {
            // Created on first read from CadenaConexio and reused afterwards; the setter swaps in
            // another context.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Each read builds and stores a new DataManager, replacing anything assigned through
            // the setter.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        /// <summary>
        /// Reads from the constructor's context, not db. SingleOrDefault returns null when no row
        /// matches and throws if the code is duplicated.
        /// </summary>
        public Articulos_grupos_dto GetById(Int16 Codigo)
        {
            return ObjectSet.Where(e => e.Codigo == Codigo).SingleOrDefault();
        }
        public bool Existe(Int16 Codigo)
        {
            // Loads the row only to test it for null; a duplicated code throws instead of
            // returning true.
            return db.Articulos_grupos_dto.Where(e => e.Codigo == Codigo).SingleOrDefault() != null;
        }
        /// <summary>
        /// Returns all matching rows with Estado true, or Estado false with the error text when the
        /// query fails.
        /// </summary>
        public override ObjGlobal GetW(String sqlWhere, String sqlAnd)
        { 
        
        ObjGlobal O = new ObjGlobal();
        List<Articulos_grupos_dto> lst = new List<Articulos_grupos_dto>();
        String where = "";
        List<ObjectParameter> parametros = new List<ObjectParameter>();
        try
            {
                // Only the empty string means no search text, so whitespace still filters, and a
                // null sqlWhere becomes the pattern %%.
                if (sqlWhere != "")
                {
                   
                    if (sqlAnd != "")
                    {
                        where += "it." + sqlAnd + " AND (";
                    }

                    // With sqlAnd "Codigo > 5" and text "pro", the filter reads it.Codigo > 5 AND
                    // ( ...Codigo... LIKE @filtro || it.Descripcion LIKE @filtro || it.Notas LIKE
                    // @filtro ) with @filtro = %pro%.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    where += "  CAST( it.Codigo AS System.String) LIKE @filtro";                    where += "  ||  it.Descripcion LIKE @filtro";                    where += "  ||  it.Notas LIKE @filtro";
                    if (sqlAnd != "")
                    {
                        where += ")";
                    }

                }
                else
                {
                    // Without search text the parameter list stays empty. If sqlAnd is empty too,
                    // the 1=1 branch appends nothing after 1=1 and every row is returned.
                    if (sqlAnd != "")
                    {
                        where += "it." + sqlAnd;
                    }
                    else
                    {
                        where += "1=1" + sqlAnd;
                    }
                }
                var pac = db.Articulos_grupos_dto.Where(where, parametros.ToArray());
                lst = pac.ToList<Articulos_grupos_dto>();

                O.Estado = true;
                O.Serializa(lst);
                return O;
            }
            catch (Exception e)
            {
                // lst is still empty unless the failure came after ToList, so callers get an empty
                // collection along with the error text.
                O.Estado = false;
                O.Mensaje = e.Message;
                O.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                O.Serializa(lst);
                O.AddException(e);
                return O;
            }
 
        }
        /// <summary>
        /// Page count under the same filter as GetWPag, rounded up: if TAMAÑO_PAG were 10, 25 rows
        /// give 3 pages, 30 give 3 and 0 give 0.
        /// </summary>
        public override Int32 GetWPages(String sqlWhere, String sqlAnd)
        {
            String where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // Null and whitespace-only arguments count as absent here, and one pair of
                // parentheses encloses both sqlAnd and the search group.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }

                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    where += "  CAST( it.Codigo AS System.String) LIKE @filtro";                    where += "  ||  it.Descripcion LIKE @filtro";                    where += "  ||  it.Notas LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }

                }
                // Count runs in the database, so no rows are loaded to work out the page count.
                Int32  registros = db.Articulos_grupos_dto.Where(where, parametros.ToArray()).Count();

                return registros % VariablesGlobales.TAMAÑO_PAG == 0 ? registros / VariablesGlobales.TAMAÑO_PAG : (registros / VariablesGlobales.TAMAÑO_PAG) + 1;

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Page numbers start at 0 and TAMAÑO_PAG × nPag rows are skipped after ordering by Codigo,
        /// which gives Skip a defined order; a page past the end yields an empty list.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, String sqlWhere, String sqlAnd)
        {
            String where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }

                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    where += "  CAST( it.Codigo AS System.String) LIKE @filtro";                    where += "  ||  it.Descripcion LIKE @filtro";                    where += "  ||  it.Notas LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }

                }

                var poi = db.Articulos_grupos_dto.Where(where, parametros.ToArray())
                        .OrderBy("it.Codigo")
                        .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                        .Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal O = new ObjGlobal();
                O.Serializa(poi.ToList<Articulos_grupos_dto>());
                return O;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Deserializes outside any try, so a malformed envelope throws to the caller; only Codigo
        /// is used.
        /// </summary>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            Articulos_grupos_dto obj = aux.DeSerializa<Articulos_grupos_dto>();
            return this.Existe(obj.Codigo);
        }
        /// <summary>
        /// When no row has the decoded Codigo, the result keeps its default values and gets no
        /// message; failures return Estado false with the error text.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal O = new ObjGlobal();
            try
            {
                Articulos_grupos_dto obj1 = obj.DeSerializa<Articulos_grupos_dto>();
                Articulos_grupos_dto encontrado = db.Articulos_grupos_dto.Where(e => e.Codigo == obj1.Codigo).FirstOrDefault();
                if (encontrado != null)
                {
                    O.Estado = true;
                    O.Serializa(encontrado);
                    return O;
                }
            }
            catch (Exception e)
            {
                O.Estado = false;
                O.Mensaje = e.Message;
                O.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                O.AddException(e);
                return O;
            }
            return O;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Articulos_grupos_dto obj = aux.DeSerializa<Articulos_grupos_dto>();
            return this.Update(obj);
        }
        /// <summary>
        /// ApplyChanges copies the state recorded by the record's own change tracker into db, so
        /// SaveChanges inserts, updates or deletes according to that state. Both the success and
        /// the failure result carry the record serialized back.
        /// </summary>
        public ObjGlobal Update(Articulos_grupos_dto obj)
        {
            ObjGlobal O = new ObjGlobal();
            try
            {
                db.Articulos_grupos_dto.ApplyChanges(obj);
                db.SaveChanges();
                O.Estado = true;
                O.Mensaje = "Actualizado correctamente";
                O.Serializa(obj);
                return O;
            }
            catch (Exception e)
            {
                O.Estado = false;
                O.Mensaje = e.Message;
                O.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                O.AddException(e);
                O.Serializa(obj);
                return O;
            }
        }
    }
}
