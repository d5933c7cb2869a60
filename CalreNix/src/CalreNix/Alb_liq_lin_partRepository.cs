/*
 * Serves Alb_liq_lin_part rows identified by the four-part key Serie, Numero, Linea and Persona:
 * lookups, existence checks and a free-text filter with paged listing. Queries run through the
 * lazily created db context, except GetById, which reads the inherited ObjectSet. GetWPages and
 * GetWPag share one predicate, so the page count computed for a filter matches the pages GetWPag
 * returns for it. The ObjGlobal members translate between the envelope and the typed calls.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
    public class Alb_liq_lin_partRepository : Repository<Alb_liq_lin_part>
    {
        public DataManager _dataManager;
        Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Alb_liq_lin_partRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// The first read builds the context from variablesConexion.CadenaConexio, and every later
        /// read returns that same instance until the setter replaces it.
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
            // A fresh DataManager is built on every read.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        public Alb_liq_lin_part GetById(string Serie, long Numero, short Linea, string Persona)
        {
            // All four key parts must match; SingleOrDefault gives null on no match and throws on
            // more than one.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea && e.Persona == Persona);
        }

        public bool Existe(string Serie, long Numero, short Linea, string Persona)
        {
            return (db.Alb_liq_lin_part.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea && e.Persona == Persona) != null);
        }

        /// <summary>
        /// Ceiling division turns the row count into pages: with a page size of 20, 41 rows give 2
        /// full pages plus 1 for the leftover row, so 3.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlWith = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // When sqlAnd is given, it is prefixed with "it." and ANDed with the
                    // parenthesized search group, so the group cannot widen the extra condition.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWith += "(it." + sqlAnd + " AND (";

                    // The % on both sides turns LIKE into a contains test, and the term travels as
                    // a parameter.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    sqlWith += "  it.Serie LIKE @filtro";
                    // Numeric key parts are cast to strings so a digit search can hit them, while
                    // Serie and Persona are compared as they are.
                    sqlWith += "  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    sqlWith += "  ||  CAST( it.Linea AS System.String) LIKE @filtro";
                    sqlWith += "  ||  it.Persona LIKE @filtro";
                    sqlWith += "  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWith += "))";
                }
                else
                {
                    // With no search term, sqlAnd alone filters, or 1=1 returns all rows.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWith += "(it." + sqlAnd + ")";
                    else
                        sqlWith = "1=1";
                }

                var total = db.Alb_liq_lin_part.Where(sqlWith, parametros.ToArray()).Count();

                return (total % VariablesGlobales.TAMAÑO_PAG == 0) ? (total / VariablesGlobales.TAMAÑO_PAG) : ((total / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns zero-based page nPag, serialized into a new ObjGlobal; with a page size of 20,
        /// nPag 0 covers rows 1 to 20 and nPag 1 covers rows 21 to 40.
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
                    sqlWith += "  it.Serie LIKE @filtro";
                    sqlWith += "  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    sqlWith += "  ||  CAST( it.Linea AS System.String) LIKE @filtro";
                    sqlWith += "  ||  it.Persona LIKE @filtro";
                    sqlWith += "  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE @filtro";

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

                // Sorting on the full key gives one fixed order, so Skip and Take cut
                // non-overlapping pages across calls.
                var query = db.Alb_liq_lin_part.Where(sqlWith, parametros.ToArray()).OrderBy("it.Serie, it.Numero, it.Linea, it.Persona")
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
            // A failed deserialization is not caught here and propagates.
            Alb_liq_lin_part Alb_liq_lin_part = aux.DeSerializa<Alb_liq_lin_part>();
            return Existe(Alb_liq_lin_part.Serie, Alb_liq_lin_part.Numero, Alb_liq_lin_part.Linea, Alb_liq_lin_part.Persona);
        }

        /// <summary>
        /// For a matching row, Estado is true and the row is serialized. With no match, the
        /// ObjGlobal comes back without payload. On an exception, Estado is false and Mensaje holds
        /// the message plus any inner message after a carriage return.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Alb_liq_lin_part Alb_liq_lin_part = obj.DeSerializa<Alb_liq_lin_part>();

                var values = db.Alb_liq_lin_part.FirstOrDefault(e =>e.Serie == Alb_liq_lin_part.Serie && e.Numero == Alb_liq_lin_part.Numero && e.Linea == Alb_liq_lin_part.Linea && e.Persona == Alb_liq_lin_part.Persona);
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

    }
}
