/*
 * Serves the transport document view in two ways, both read-only. GetNumRegistrosFiltrado and
 * GetPagFiltrado build raw SQL with optional date bounds and return three-month windows that the
 * caller moves backward through with FechaUltimaPagina. GetWPages and GetWPag build an Entity SQL
 * predicate from a free-text search and an extra condition, then count pages or return one page
 * ordered by Numero. Rows are identified by Numero alone. The typed context `db` is created lazily
 * from the connection string passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;
using BelteFen;
using System.Transactions;
using System.Data.Objects.DataClasses;
using System.Data;
using Newtonsoft.Json;

namespace CalreNix
{
    public class V_DocTransporteRepository : Repository<V_DocTransporte>
    {

        /// <summary>
        /// Counts rows using only the date filters; no parameters are involved, and every value is
        /// written into the SQL text.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {

                string sqlString = "SELECT COUNT (*) as cuenta FROM V_DocTransporte";

                // An always-true condition, so each optional date filter can be added with AND.
                sqlString += " WHERE 1=1";

                if (filtro.FechaInicio.IsDate())
                    sqlString += " AND V_DocTransporte.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";

                if (filtro.FechaFin.IsDate())
                    sqlString += " AND V_DocTransporte.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";

                var result = db.ExecuteStoreQuery<int>(sqlString);

                // A COUNT returns one row; FirstOrDefault would give 0 if none came back.
                var id = result.FirstOrDefault();
                return id;

            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Returns all rows in a window of up to three months ending at the computed end date,
        /// newest first.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {

            try
            {
                // Both bounds start at the smallest SQL datetime, which the start keeps if the end
                // is too early to move back three months.
                DateTime FechaInic = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime FechaFin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    // On later pages the end is the day before the last date already shown.
                    FechaFin = filtro.FechaUltimaPagina.ToDateTime();
                    FechaFin = FechaFin.AddDays(-1);
                }
                else
                {
                    System.DateTime? fechaAux = ((DateTime?)filtro.FechaFin.FechaConHoraMaxima()).ToDateTimeNullable();
                    // On the first page the end is the newest Fecha in the view itself, at or
                    // before the requested end if one was given; an empty view yields null, and
                    // DateTime.Now is used instead.
                    fechaAux = (filtro.FechaFin.IsDate() ? db.V_DocTransporte.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x) : db.V_DocTransporte.Select(x => x.Fecha).Max(x => x));
                    FechaFin = fechaAux.GetValueOrDefault(DateTime.Now);
                }
                // The computed end is clamped to the requested FechaFin.
                if (filtro.FechaFin.IsDate() && (FechaFin > filtro.FechaFin))
                {
                    FechaFin = filtro.FechaFin.ToDateTime();
                }
                // The start moves back three months only if that stays above the SQL datetime
                // minimum.
                if (FechaFin > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                    FechaInic = FechaFin.AddMonths(-3);



                string sqlString = "SELECT DISTINCT V_DocTransporte.*  FROM V_DocTransporte ";

                sqlString += " WHERE 1=1";

                if (filtro.FechaInicio.IsDate())
                    sqlString += " AND V_DocTransporte.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima() + "', 103)";

                if (filtro.FechaFin.IsDate())
                    sqlString += " AND V_DocTransporte.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";



                // The window bounds are added on top of the user's date filters.
                sqlString += " AND V_DocTransporte.Fecha <= convert(datetime, '" + FechaFin.FechaConHoraMaxima() + "', 103) AND V_DocTransporte.Fecha>=convert(datetime, '" + FechaInic.FechaConHoraMinima() + "', 103)";
                // The last row carries the oldest date, which the caller sends back as
                // FechaUltimaPagina for the next window.
                sqlString += " ORDER BY V_DocTransporte.Fecha DESC,V_DocTransporte.Numero DESC";


                var result = db.ExecuteStoreQuery<V_DocTransporte>(sqlString);

                var aux = new Globales.ObjGlobal();

                aux.Serializa(result.ToList());

                return aux;


            }
            catch (Exception err)
            {
                throw err;
            }
        }


        /// <summary>
        /// Replaced by the constructor argument before any query runs.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();



        public V_DocTransporteRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }



        Entities _db;
        public Entities db { // returns the underlying typed context object
            get
            {

                // Created on first use from CadenaConexio and cached for the repository's
                // lifetime.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set { _db = value; }

        }

        public DataManager _dataManager;


        public DataManager dataManager
        {
            get
            {
                // Each read builds and stores a new DataManager.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }

        }

        public V_DocTransporte GetById(long Numero)
        {
            // Numero alone identifies a row; SingleOrDefault throws if the view repeats a number.
            return ObjectSet.SingleOrDefault(e => e.Numero == Numero);
        }

        public Boolean Existe(long Numero)
        {
            return db.V_DocTransporte.SingleOrDefault(e => e.Numero == Numero) != null;
        }


        /// <summary>
        /// Counts matching rows with the same predicate GetWPag uses and turns the count into a
        /// number of pages, so both methods agree on the result set.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string Filtre = "";
            var parametros = new List<System.Data.Objects.ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // The condition in sqlAnd is prefixed with "it.", so it must start with a
                        // property name; for sqlAnd "Fk_empresa = 3" this opens "(it.Fk_empresa =
                        // 3 AND (".
                        Filtre += "(it." + sqlAnd + " AND (";
                    }

                    // Five fields are combined with || (OR), numeric ones cast to strings, so the
                    // text matches a substring of any of them.
                    Filtre += "  CAST( it.Numero AS System.String) LIKE @texto";
                    Filtre += "  ||  it.Doc_transporte LIKE @texto";
                    Filtre += "  ||  it.Usuario_creacion LIKE @texto";
                    Filtre += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @texto";
                    Filtre += "  ||  it.Desc_empresa LIKE @texto";
                    // The text is wrapped in % for a contains match; the parameter is named
                    // without @ here and referenced as @texto in the predicate.
                    parametros.Add(new System.Data.Objects.ObjectParameter("texto", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes both parentheses opened above only when the extra condition was
                        // used.
                        Filtre += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        Filtre += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With no text and no condition the predicate matches every row.
                        Filtre = "1=1";
                    }
                }

                int registres = db.V_DocTransporte.Where(Filtre, parametros.ToArray()).Count();



                // Ceiling division; for example, with a page size of 20, 45 rows give 2 + 1 = 3
                // pages, 40 rows give exactly 2, and 0 rows give 0.
                return registres % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? registres / Globales.VariablesGlobales.TAMAÑO_PAG : registres / Globales.VariablesGlobales.TAMAÑO_PAG + 1;

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Returns page nPag of the same filtered set; nPag is zero-based, so the last valid page
        /// is one less than the count from GetWPages.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string Filtre = "";
            var parametros = new List<System.Data.Objects.ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Same predicate as GetWPages; a change here must be repeated there, or
                        // the page count and the pages will disagree.
                        Filtre += "(it." + sqlAnd + " AND (";
                    }

                    Filtre += "  CAST( it.Numero AS System.String) LIKE @texto";
                    Filtre += "  ||  it.Doc_transporte LIKE @texto";
                    Filtre += "  ||  it.Usuario_creacion LIKE @texto";
                    Filtre += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @texto";
                    Filtre += "  ||  it.Desc_empresa LIKE @texto";
                    parametros.Add(new System.Data.Objects.ObjectParameter("texto", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        Filtre += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        Filtre += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        Filtre = "1=1";
                    }
                }

                // Ordering by Numero ascending gives Skip a fixed order; for example, with a page
                // size of 20, nPag 2 skips 40 rows and takes the next 20.
                var result = db.V_DocTransporte.Where(Filtre, parametros.ToArray()).OrderBy(@"it.Numero").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);

                var aux = new Globales.ObjGlobal();

                // Only the requested page is materialized and serialized.
                aux.Serializa(result.ToList());

                return aux;

            }
            catch (Exception err)
            {
                throw err;
            }
        }
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            var obj = aux.DeSerializa<V_DocTransporte>();

            // Existence is checked by Numero taken from the unwrapped entity.
            return this.Existe(obj.Numero);

        }
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal global = new Globales.ObjGlobal();

            try
            {
                var vDocTransporte = obj.DeSerializa<V_DocTransporte>();

                // FirstOrDefault tolerates repeated numbers; on no match the envelope returns with
                // Estado at its default and no payload.
                var result = this.db.V_DocTransporte.FirstOrDefault(e => e.Numero == vDocTransporte.Numero);

                if (result != null)
                {
                    global.Estado = true;
                    global.Serializa(result);

                    return global;
                }
            }
            catch (Exception ex)
            {
                global.Estado = false;
                global.Mensaje = ex.Message;
                // The inner exception message is appended after a carriage return when present.
                global.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                global.AddException(ex);
                return global;
            }

            return global;
        }

    }
}
