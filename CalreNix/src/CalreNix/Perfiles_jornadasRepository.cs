/*
 * Serves Perfiles_jornadas rows keyed by the string Id: single lookups, existence checks,
 * free-text search, paged search and updates. The three search methods build the same kind of
 * Entity SQL predicate over "it", the row alias. The search text becomes an @busqueda LIKE
 * parameter matched with "||" (OR) against Id, Descripcion, Color_referencia, Desc_abreviada and
 * Desc_4d, and sqlAnd is spliced in as raw text after "it.". GetWPages and GetWPag build an
 * identical filter and both page by VariablesGlobales.TAMAÑO_PAG, so the page count matches the
 * pages served. Everything but GetById runs on db, a lazily built Entities.
 */
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;



namespace CalreNix
{
    public class Perfiles_jornadasRepository : Repository<Perfiles_jornadas>
    {
        public DataManager _dataManager;
        Entities _db;
    public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public Perfiles_jornadasRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            get
            {
                // db opens lazily on variablesConexion.CadenaConexio and is then reused by every
                // later query and by Update's SaveChanges on this instance.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;
            }
        }
        public  DataManager dataManager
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

        // Override Functions

        public Perfiles_jornadas GetById(String Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(String Id)
        {
            // SingleOrDefault throws if two rows share the Id, and that exception reaches the
            // caller; no row gives false.
            return db.Perfiles_jornadas.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Returns every matching row, unsorted and unpaged, serialized into the ObjGlobal; on
        /// failure Estado is false and an empty list is serialized, because cn is replaced only
        /// after ToList succeeds.
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal aux = new ObjGlobal();
            List<Perfiles_jornadas> cn = new List<Perfiles_jornadas>();
            string w = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {
                // This tests against "" only, unlike the paged methods: whitespace-only text is
                // still searched, and a null sqlWhere also takes this branch, where it becomes the
                // pattern "%%".
                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                    {
                        w += "it." + sqlAnd + " AND (";
                    }

                    w += "  it.Id LIKE @busqueda";
                    w += "  ||  it.Descripcion LIKE @busqueda";
                    w += "  ||  it.Color_referencia LIKE @busqueda";
                    w += "  ||  it.Desc_abreviada LIKE @busqueda";
                    w += "  ||  it.Desc_4d LIKE @busqueda";
                    // Wrapping in % makes LIKE a substring match, so "ab" becomes "%ab%"; the text
                    // stays a parameter, while sqlAnd is pasted into the query text.
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    if (sqlAnd != "")
                    {
                        w += ")";
                    }
                }
                else
                {
                    if (sqlAnd != "")
                    {
                        w += "it." + sqlAnd;
                    }
                    else
                    {
                        // Where needs a non-empty predicate, so the always-true "1=1" returns all
                        // rows when there is neither search text nor extra condition.
                        w = "1=1";
                    }
                }
                var query = db.Perfiles_jornadas.Where(w, parametros);
                cn = query.ToList();

                aux.Estado = true;
                aux.Serializa(cn);
                return aux;
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                aux.Serializa(cn);
                aux.AddException(e);
                return aux;
            }
        }

        public override int GetWPages(string sqlWhere, String sqlAnd)
        {
            string w = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // The whole filter is wrapped as "(it.<sqlAnd> AND ( ...LIKE clauses...
                        // ))", and the "))" below closes both groups.
                        w += "(it." + sqlAnd + " AND (";
                    }

				    w += "  it.Id LIKE @busqueda";
				    w += "  ||  it.Descripcion LIKE @busqueda";
				    w += "  ||  it.Color_referencia LIKE @busqueda";
				    w += "  ||  it.Desc_abreviada LIKE @busqueda";
				    w += "  ||  it.Desc_4d LIKE @busqueda";
				    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        w += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        w += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        w = "1=1";
                    }
                }

                int con = db.Perfiles_jornadas.Where(w, parametros).Count();
                // Ceiling division: with a page size of 20, 45 rows give 45/20 = 2 plus 1 for the
                // remainder, so 3 pages; 40 rows give exactly 2, and 0 rows give 0.
                return con % VariablesGlobales.TAMAÑO_PAG == 0 ? con / VariablesGlobales.TAMAÑO_PAG : (con / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                // Any error, including an sqlAnd that is not valid Entity SQL, goes back to the
                // caller instead of being packed into an ObjGlobal.
                throw ex;
            }
        }

        /// <summary>
        /// nPag is zero-based: page 2 with a page size of 20 skips 40 rows and takes the next 20.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string w = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        w += "(it." + sqlAnd + " AND (";
                    }

				    w += "  it.Id LIKE @busqueda";
				    w += "  ||  it.Descripcion LIKE @busqueda";
				    w += "  ||  it.Color_referencia LIKE @busqueda";
				    w += "  ||  it.Desc_abreviada LIKE @busqueda";
				    w += "  ||  it.Desc_4d LIKE @busqueda";
				    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        w += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        w += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        w = "1=1";
                    }
                }

                // Ordering by Id before Skip and Take fixes the row order, so consecutive pages
                // neither repeat nor skip rows; Estado is never assigned on this ObjGlobal.
                IQueryable<Perfiles_jornadas> query = db.Perfiles_jornadas.Where(w, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                aux.Serializa(query.ToList());

                return aux;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Deserialization sits outside any try, so a malformed ObjGlobal throws to the caller.
            Perfiles_jornadas Perfiles_jornadas = aux.DeSerializa<Perfiles_jornadas>();
            return Existe(Perfiles_jornadas.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Perfiles_jornadas Perfiles_jornadas = obj.DeSerializa<Perfiles_jornadas>();
                // FirstOrDefault does not throw on duplicate Ids. When no row matches, the
                // ObjGlobal returned has Estado never assigned and nothing serialized.
                Perfiles_jornadas d = db.Perfiles_jornadas.FirstOrDefault(e => e.Id== Perfiles_jornadas.Id);
                if (d != null)
                {
                    aux.Estado = true;
                    aux.Serializa(d);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            return aux;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Perfiles_jornadas dto = aux.DeSerializa<Perfiles_jornadas>();
            return this.Update(dto);
        }

        public ObjGlobal Update(Perfiles_jornadas obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // ApplyChanges brings obj into db with the change state it carries, then
                // SaveChanges writes it; the ObjGlobal echoes obj back in both outcomes.
                db.Perfiles_jornadas.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                // With an outer message "A" and an inner message "B" this yields "AA\rB"; without
                // an inner exception it yields "AA".
                aux.Mensaje += (e.InnerException != null) ? e.Message + "\r" + e.InnerException.Message : e.Message;
                aux.AddException(e);
                aux.Serializa(obj);
                return aux;
            }
        }


    }
}
