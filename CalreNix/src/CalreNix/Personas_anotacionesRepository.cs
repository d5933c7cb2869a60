/*
 * Serves Personas_anotaciones rows keyed by the Int64 Codigo: existence checks, a page count and
 * page fetch for a text search, lookups and updates. GetWPages and GetWPag build the same Entity
 * SQL filter and page by VariablesGlobales.TAMAÑO_PAG, so a count from one matches the pages the
 * other returns for the same arguments. Everything except GetById runs on db, an Entities opened
 * lazily from variablesConexion.CadenaConexio; GetById uses the base class's ObjectSet instead.
 * Lookup and update failures come back inside ObjGlobal, while paging failures are rethrown.
 */
using CalreNix;
using Globales;
using System;
using System.Data.Objects;
using System.Linq;



namespace CalreNix
{
    public class Personas_anotacionesRepository : Repository<Personas_anotaciones>
    {
        public DataManager _dataManager;
        Entities _db;
    public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public Personas_anotacionesRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            get
            {
                // Lazy and cached: there is one Entities per repository instance unless it is
                // replaced through the setter.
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

        public Personas_anotaciones GetById(System.Int64 Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(System.Int64 Codigo)
        {
            // SingleOrDefault throws if Codigo is not unique; no row gives false.
            return db.Personas_anotaciones.SingleOrDefault(e => e.Codigo == Codigo) != null;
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
                        // With both inputs present the filter reads "(it.<sqlAnd> AND ( ...LIKE
                        // clauses... ))"; sqlAnd is raw Entity SQL that must start with a property
                        // name, because "it." is prefixed to it.
                        w += "(it." + sqlAnd + " AND (";
                    }

				    // Codigo is numeric, so it is cast to a string for LIKE; the text "12" then
				    // matches codes such as 12, 312 or 1205.
				    w += "  CAST( it.Codigo AS System.String) LIKE @busqueda";
				    w += "  ||  it.Codigo_persona LIKE @busqueda";
				    w += "  ||  it.Tipo_anotacion LIKE @busqueda";
				    w += "  ||  it.Anotacion LIKE @busqueda";
				    w += "  ||  it.Usuario LIKE @busqueda";
				    // Only the search text is a parameter, and it is wrapped as "%text%" for a
				    // substring match across all five columns.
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
                        // The always-true "1=1" stands in when there is neither search text nor
                        // condition, since Where needs a non-empty predicate.
                        w = "1=1";
                    }
                }

                int con = db.Personas_anotaciones.Where(w, parametros).Count();
                // Rounds up: if the page size were 25, 60 matches give 60/25 = 2 plus 1 for the 10
                // left over, so 3 pages.
                return con % VariablesGlobales.TAMAÑO_PAG == 0 ? con / VariablesGlobales.TAMAÑO_PAG : (con / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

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

				    w += "  CAST( it.Codigo AS System.String) LIKE @busqueda";
				    w += "  ||  it.Codigo_persona LIKE @busqueda";
				    w += "  ||  it.Tipo_anotacion LIKE @busqueda";
				    w += "  ||  it.Anotacion LIKE @busqueda";
				    w += "  ||  it.Usuario LIKE @busqueda";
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

                // Ordering by Codigo fixes the row order, so the Skip/Take pages are consistent;
                // nPag is zero-based, so nPag 1 skips one page of rows. Estado is never assigned
                // here.
                IQueryable<Personas_anotaciones> query = db.Personas_anotaciones.Where(w, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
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
            Personas_anotaciones Personas_anotaciones = aux.DeSerializa<Personas_anotaciones>();
            // Deserialization is outside any try, so a bad payload throws to the caller.
            return Existe(Personas_anotaciones.Codigo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Personas_anotaciones Personas_anotaciones = obj.DeSerializa<Personas_anotaciones>();
                // No match leaves the ObjGlobal with Estado never assigned and nothing serialized;
                // errors set Estado false and Mensaje to "outer\rinner", or to just the outer
                // message.
                Personas_anotaciones d = db.Personas_anotaciones.FirstOrDefault(e => e.Codigo== Personas_anotaciones.Codigo);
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
            Personas_anotaciones dto = aux.DeSerializa<Personas_anotaciones>();
            return this.Update(dto);
        }

        public ObjGlobal Update(Personas_anotaciones obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // The change state carried by obj decides what SaveChanges writes; obj is
                // serialized back whether the save succeeds or fails.
                db.Personas_anotaciones.ApplyChanges(obj);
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
                // Outer "A" and inner "B" give Mensaje "AA\rB"; with no inner exception the result
                // is "AA".
                aux.Mensaje += (e.InnerException != null) ? e.Message + "\r" + e.InnerException.Message : e.Message;
                aux.AddException(e);
                aux.Serializa(obj);
                return aux;
            }
        }


    }
}
