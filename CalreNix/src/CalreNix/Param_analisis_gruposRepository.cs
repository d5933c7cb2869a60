/*
 * Provides data access for parameter-analysis groups: existence checks, lookups, filtered
 * listings, page counts, paged listings and updates. Most queries go through the lazily created db
 * context, which is built from the connection string in variablesConexion. GetById instead uses
 * the base repository's ObjectSet, which comes from the context passed to the constructor. The
 * filter methods build an Entity SQL predicate over alias "it" and pass the free-text term as the
 * @filtro parameter. Results and errors are wrapped in ObjGlobal, except that GetWPages and
 * GetWPag rethrow their errors.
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
    public class Param_analisis_gruposRepository : Repository<Param_analisis_grupos>
    {
        public DataManager _dataManager;
        private Entities _db;
        public bool ExistsCodigo(string codigo)
        {
            // Matches the code exactly, with no wildcard, so this is a key lookup rather than a
            // search.
            return db.Param_analisis_grupos.Any(x => x.Codigo == codigo);
        }
        public List<BelteFen.Parametros_analisisDto> GetArticulosPertenecientesAGrupo(string codigo)
        {
            // Projects only Codigo and Descripcion, so the returned DTOs never carry other columns
            // of the parameter rows.
            return db.Parametros_analisis.Where(x => x.Fk_grupo == codigo).Select(x => new BelteFen.Parametros_analisisDto { Codigo = x.Codigo, Descripcion = x.Descripcion }).ToList();
        }
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context feeds only the base class (ObjectSet). The db property needs aux to be set
        /// before first use, because it reads the connection string from it.
        /// </summary>
        public Param_analisis_gruposRepository(ObjectContext context, VariablesServicio aux) : base(context) {
            variablesConexion = aux;
        }

        public CalreNix.Entities db
        {
            // Created on first access and reused afterwards, so every query in this instance
            // shares one context and its change tracking.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Builds a new DataManager on every read and overwrites _dataManager, so a value
            // assigned through the setter is not returned by the getter.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        public Param_analisis_grupos GetById(String Codigo)
        {
            // SingleOrDefault returns null when nothing matches and throws when more than one row
            // shares the code.
            return ObjectSet.Where(e => e.Codigo == Codigo).SingleOrDefault();
        }
        public bool Existe(String Codigo)
        {
            // Unlike GetById, this goes through db rather than ObjectSet.
            return db.Param_analisis_grupos.Where(e => e.Codigo == Codigo).SingleOrDefault() != null;
        }
        public override ObjGlobal GetW(String sqlWhere, String sqlAnd)
        { 
        
        ObjGlobal O = new ObjGlobal();
        List<Param_analisis_grupos> lst = new List<Param_analisis_grupos>();
        String where = "";
        List<ObjectParameter> parametros = new List<ObjectParameter>();
        try
            {
                // Compares against the empty string exactly, so whitespace counts as a filter
                // here, while the paging methods treat whitespace as no filter.
                if (sqlWhere != "")
                {
                   
                    if (sqlAnd != "")
                    {
                        where += "it." + sqlAnd + " AND (";
                    }

                    // The term is wrapped in % wildcards and sent as a parameter, so "ab" matches
                    // any code or description containing "ab".
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    where += "  it.Codigo LIKE @filtro";                    where += "  ||  it.Descripcion LIKE @filtro";
                    if (sqlAnd != "")
                    {
                        where += ")";
                    }

                }
                else
                {
                    if (sqlAnd != "")
                    {
                        where += "it." + sqlAnd;
                    }
                    else
                    {
                        where += "1=1" + sqlAnd;
                    }
                }
                // The where text is Entity SQL over alias "it". sqlAnd is inserted verbatim after
                // "it.", so it must start with a property name.
                var pac = db.Param_analisis_grupos.Where(where, parametros.ToArray());
                lst = pac.ToList<Param_analisis_grupos>();

                O.Estado = true;
                O.Serializa(lst);
                return O;
            }
            catch (Exception e)
            {
                O.Estado = false;
                O.Mensaje = e.Message;
                O.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                // The empty list is still serialized, so callers can always deserialize a payload
                // even when Estado is false.
                O.Serializa(lst);
                O.AddException(e);
                return O;
            }
 
        }
        public override Int32 GetWPages(String sqlWhere, String sqlAnd)
        {
            String where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // The predicate is built the same way as in GetWPag, so the page count agrees with
                // the pages that method returns.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }

                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    where += "  it.Codigo LIKE @filtro";                    where += "  ||  it.Descripcion LIKE @filtro";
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
                Int32  registros = db.Param_analisis_grupos.Where(where, parametros.ToArray()).Count();

                // Rounds up. With a page size of 20, 45 rows give 45/20 = 2 with remainder 5, so 3
                // pages; 40 rows give exactly 2; 0 rows give 0.
                return registros % VariablesGlobales.TAMAÑO_PAG == 0 ? registros / VariablesGlobales.TAMAÑO_PAG : (registros / VariablesGlobales.TAMAÑO_PAG) + 1;

            }
            catch (Exception e)
            {
                throw e;
            }
        }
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
                    where += "  it.Codigo LIKE @filtro";                    where += "  ||  it.Descripcion LIKE @filtro";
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

                // Ordering by Codigo gives a stable sequence for Skip and Take. nPag is
                // zero-based, so page 2 with size 20 skips 40 rows.
                var poi = db.Param_analisis_grupos.Where(where, parametros.ToArray())
                        .OrderBy("it.Codigo")
                        .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                        .Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal O = new ObjGlobal();
                O.Serializa(poi.ToList<Param_analisis_grupos>());
                return O;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only Codigo from the deserialized object is used for the check.
            Param_analisis_grupos obj = aux.DeSerializa<Param_analisis_grupos>();
            return this.Existe(obj.Codigo);
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal O = new ObjGlobal();
            try
            {
                Param_analisis_grupos obj1 = obj.DeSerializa<Param_analisis_grupos>();
                // When no row matches, execution falls through to the final return with a fresh
                // ObjGlobal that has no payload and Estado left unset.
                Param_analisis_grupos encontrado = db.Param_analisis_grupos.Where(e => e.Codigo == obj1.Codigo).FirstOrDefault();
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
            Param_analisis_grupos obj = aux.DeSerializa<Param_analisis_grupos>();
            // Deserializes the incoming payload and delegates to the typed overload.
            return this.Update(obj);
        }
        public ObjGlobal Update(Param_analisis_grupos obj)
        {
            ObjGlobal O = new ObjGlobal();
            try
            {
                // ApplyChanges merges the detached object's tracked state into db, and SaveChanges
                // then writes it. Success and failure both serialize the object back to the
                // caller.
                db.Param_analisis_grupos.ApplyChanges(obj);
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
