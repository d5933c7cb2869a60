/*
 * Serves Pais rows keyed by the Int16 Id_isonum: single lookups, existence checks, a raw SQL
 * DataSet of the Paises table, paged search and updates. GetWPages and GetWPag build the same
 * Entity SQL filter from a free-text term and an extra condition, so the page count matches the
 * pages served; a change to one filter must be copied to the other. Entity queries and updates go
 * through a lazily built Entities context, while GetDataset uses a DataManager. Both take their
 * connection data from the VariablesServicio given to the constructor.
 */
using Globales;
using System;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class PaisRepository : Repository<Pais>
    {

        public DataManager _dataManager;
        private Entities _db;
        public DataSet GetDataset()
        {
            DataSet ds = new DataSet();
            // Runs through dataManager, which is rebuilt on every read; the first result table is
            // renamed Paises so callers can find it by name.
            ds = dataManager.TornaDataSetConsulta("SELECT * FROM Paises");
            ds.Tables[0].TableName = "Paises";
            return ds;
        }
        public override Globales.ObjGlobal GetByIdIncludesPersonalizadoGlobal(Globales.ObjGlobal aux)
        {

            Globales.ObjGlobal result = new Globales.ObjGlobal();

            try
            {
                // The payload here is a bare Int16 country number, not a serialized Pais.
                Int16 obj = aux.DeSerializa<Int16>();

                // Loads Paises_grupos with the country. A miss leaves the result untouched, and an
                // exception becomes Estado false with its messages.
                var objeto = db.Paises.Include("Paises_grupos").FirstOrDefault(e => e.Id_isonum == obj);
                if (objeto != null)
                {
                    result.Estado = true;
                    result.Serializa(objeto);
                    return result;
                }

            }
            catch (Exception e)
            {
                result.Estado = false;
                result.Mensaje = e.Message;
                result.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                result.AddException(e);
                return result;
            }

            return result;

        }
        public VariablesServicio variablesConexion = new VariablesServicio();
        public PaisRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;

        }

        /// <summary>
        /// Lazily opened on variablesConexion.CadenaConexio and reused by every entity query in
        /// this instance.
        /// </summary>
        public Entities db
        {
            get { return _db ?? (_db = new Entities(this.variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Builds a fresh DataManager on each read, so the value given to the setter is
            // replaced on the next read.
            get { return _dataManager = new DataManager(this.variablesConexion); }
            set { _dataManager = value; }
        }
        public Pais GetById(Int16 Id_isonum)
        {
            // Uses the inherited ObjectSet from the constructor's context rather than db.
            return ObjectSet.SingleOrDefault(e => e.Id_isonum == Id_isonum);
        }

        public bool Existe(Int16 Id_isonum)
        {
            // SingleOrDefault throws if two rows share Id_isonum; otherwise a null result means
            // absent.
            return db.Paises.SingleOrDefault(e => e.Id_isonum == Id_isonum) != null;
        }



        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlAux = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // A search term becomes the single @filtro parameter wrapped in % for a substring
                // LIKE, so any % or _ typed by the user also acts as a wildcard.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is appended after "it.", so it must begin with a Pais property.
                        // For example, sqlAnd "Codigo_sage > 100" with term "es" gives
                        // (it.Codigo_sage > 100 AND ( ... LIKE @filtro ... )) with @filtro = %es%.
                        sqlAux += "(it." + sqlAnd + " AND (";
                    }
                    // In Entity SQL, || is OR, so a row matches when any listed column contains
                    // the term; numeric columns are cast to string first.
                    sqlAux += "  CAST( it.Id_isonum AS System.String) LIKE @filtro";
                    sqlAux += "  ||  it.Id_iso2 LIKE @filtro";
                    sqlAux += "  ||  it.Id_iso3 LIKE @filtro";
                    sqlAux += "  ||  it.Descripcion LIKE @filtro";
                    sqlAux += "  ||  it.Texto_factura LIKE @filtro";
                    sqlAux += "  ||  it.Aux_mo LIKE @filtro";
                    sqlAux += "  ||  CAST( it.Codigo_sage AS System.String) LIKE @filtro";
                    sqlAux += "  ||  it.Identificacion_empresa1 LIKE @filtro";
                    sqlAux += "  ||  it.Identificacion_empresa2 LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes both the inner OR group and the outer parenthesis opened above.
                        sqlAux += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlAux += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With neither a term nor a condition, 1=1 lets Where keep every row and
                        // parametros stays empty.
                        sqlAux = "1=1";
                    }
                }
                var r = db.Paises.Where(sqlAux, parametros).Count();
                // Rounds up to whole pages. If TAMAÑO_PAG were 10, 25 rows give 2 full pages plus
                // a partial one, so 3; 20 rows give exactly 2; 0 rows give 0.
                return r % VariablesGlobales.TAMAÑO_PAG == 0 ? r / VariablesGlobales.TAMAÑO_PAG : r / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (System.Exception error)
            {
                throw error;
            }
        }
        /// <summary>
        /// Builds exactly the same filter as GetWPages; nPag is zero-based, so page 0 skips nothing
        /// and page 2 skips two pages of rows.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlAux = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlAux += "(it." + sqlAnd + " AND (";
                    }
                    sqlAux += "  CAST( it.Id_isonum AS System.String) LIKE @filtro";
                    sqlAux += "  ||  it.Id_iso2 LIKE @filtro";
                    sqlAux += "  ||  it.Id_iso3 LIKE @filtro";
                    sqlAux += "  ||  it.Descripcion LIKE @filtro";
                    sqlAux += "  ||  it.Texto_factura LIKE @filtro";
                    sqlAux += "  ||  it.Aux_mo LIKE @filtro";
                    sqlAux += "  ||  CAST( it.Codigo_sage AS System.String) LIKE @filtro";
                    sqlAux += "  ||  it.Identificacion_empresa1 LIKE @filtro";
                    sqlAux += "  ||  it.Identificacion_empresa2 LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlAux += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlAux += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlAux = "1=1";
                    }
                }
                // Ordering by Id_isonum before Skip and Take keeps page contents stable between
                // calls; the query runs only when ToList is reached.
                var wPage = db.Paises.Where(sqlAux, parametros).OrderBy("it.Id_isonum").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal result = new ObjGlobal();
                result.Serializa(wPage.ToList());
                return result;
            }
            catch (System.Exception error)
            {
                throw error;
            }
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            // Only Id_isonum of the deserialized Pais is used.
            Pais entidad = aux.DeSerializa<Pais>();
            return Existe(entidad.Id_isonum);
        }
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {

            Globales.ObjGlobal result = new Globales.ObjGlobal();

            try
            {
                Pais Pais = obj.DeSerializa<Pais>();

                // A miss returns the fresh ObjGlobal untouched; exceptions are reported in Estado
                // and Mensaje instead of being thrown.
                var objeto = db.Paises.FirstOrDefault(e => e.Id_isonum == Pais.Id_isonum);
                if (objeto != null)
                {
                    result.Estado = true;
                    result.Serializa(objeto);
                    return result;
                }

            }
            catch (Exception e)
            {
                result.Estado = false;
                result.Mensaje = e.Message;
                result.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                result.AddException(e);
                return result;
            }

            return result;

        }
        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            // Unwraps the envelope and hands the Pais to the typed overload.
            Pais entidad = aux.DeSerializa<Pais>();
            return Update(entidad);
        }
        public Globales.ObjGlobal Update(Pais obj)
        {
            ObjGlobal regreso = new ObjGlobal();

            try
            {
                // ApplyChanges merges obj and its tracked changes into db, and SaveChanges then
                // writes them in one call.
                db.Paises.ApplyChanges(obj);

                db.SaveChanges();

                regreso.Estado = true;
                regreso.Mensaje = "Actualizado correctamente";
                // obj is serialized back on success and again on failure, so the caller receives
                // the entity it sent either way.
                regreso.Serializa(obj);
                return regreso;

            }
            catch (Exception ex)
            {
                regreso.Estado = false;
                regreso.Mensaje = ex.Message;
                regreso.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                regreso.AddException(ex);
                regreso.Serializa(obj);

                return regreso;
            }

        }


    }

}
