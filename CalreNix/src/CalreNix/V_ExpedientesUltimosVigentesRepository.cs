/*
 * Reads rows of the V_ExpedientesUltimosVigentes view: single lookups by Id, existence checks, a
 * page count, and one page of rows at a time. Paging can filter by a free-text term matched
 * against many columns and by an optional extra Entity SQL condition. GetWPages and GetWPag build
 * the same filter text, so the page count and the pages describe the same rows. Most queries go
 * through the lazily created db context, which is built from the connection string in
 * variablesConexion. GetById instead uses the base class ObjectSet, which comes from the context
 * passed to the constructor. Results for remote callers are serialized into ObjGlobal objects.
 */
using BelteFen;
using Globales;
using log4net;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{

    /// <summary>
    /// The repository that maintains <see cref="V_ExpedientesUltimosVigentes"/> entities
    /// </summary>
    public class V_ExpedientesUltimosVigentesRepository : Repository<V_ExpedientesUltimosVigentes>
    {
        /// <summary>
        /// Backing field for db; stays null until the getter first runs or a caller assigns it.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Public backing field; the dataManager getter overwrites it on every read.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// The context goes to the base class, while aux replaces the default VariablesServicio, so
        /// the db context created later uses aux's connection string.
        /// </summary>
        public V_ExpedientesUltimosVigentesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }

        /// <summary>
        /// The field initializer runs before the constructor body, so this default instance is
        /// replaced by aux whenever the constructor above is used.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// Gets <see cref="Entities"/> context instance that own <see cref="CalreNix.V_ExpedientesUltimosVigentes"/> entity
        /// </summary>
        public Entities db
        {
            // Created on first access and cached afterwards, so every later query through db
            // shares one context unless the setter injects another.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            // Builds a new DataManager on every read and stores it in _dataManager, so a value
            // assigned through the setter is never returned.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        public V_ExpedientesUltimosVigentes GetById(Guid Id)
        {
            // Queries the base ObjectSet, not db; returns null when no row matches and throws if
            // more than one row has the Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);

        }

        public bool Existe(Guid Id)
        {
            // Goes through the db context; like GetById, SingleOrDefault throws when the Id
            // appears on several rows.
            var Item = db.V_ExpedientesUltimosVigentes.SingleOrDefault(e => e.Id == Id);
            return (Item != null);
        }



        /// <summary>
        /// Returns how many pages of VariablesGlobales.TAMAÑO_PAG rows the filtered view holds.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string consulta = "";
            // With no search term the query runs with no parameters at all.
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is wrapped in % for a substring match and passed as a parameter,
                    // whereas sqlAnd is pasted into the query text.
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd gets the "it." prefix, so it must begin with a view property; for
                        // example "Fk_estado = 3" becomes "(it.Fk_estado = 3 AND (" followed by
                        // the search alternatives.
                        consulta += "(it." + sqlAnd + " AND (";
                    }

                    // Numeric and Guid columns are cast to System.String so LIKE can match them,
                    // and the alternatives are joined with || as a logical OR.
                    consulta += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Serie LIKE @busqueda";
                    consulta += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    consulta += "  ||  CAST( it.Fk_tipo_expediente AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Fk_persona LIKE @busqueda";
                    consulta += "  ||  it.Descripcion LIKE @busqueda";
                    consulta += "  ||  it.Fk_representante1 LIKE @busqueda";
                    consulta += "  ||  it.Fk_representante2 LIKE @busqueda";
                    consulta += "  ||  CAST( it.Fk_estado AS System.String) LIKE @busqueda";
                    consulta += "  ||  CAST( it.Fk_do AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Id_alternativo LIKE @busqueda";
                    consulta += "  ||  it.Numero_certificado LIKE @busqueda";
                    consulta += "  ||  it.Nombre_representante_empresa LIKE @busqueda";
                    consulta += "  ||  it.Serie_presupuesto LIKE @busqueda";
                    consulta += "  ||  CAST( it.Numero_presupuesto AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.DescDo LIKE @busqueda";
                    consulta += "  ||  it.NombreCompleto LIKE @busqueda";
                    consulta += "  ||  it.Telefono_particular LIKE @busqueda";
                    consulta += "  ||  it.Telefono_trabajo LIKE @busqueda";
                    consulta += "  ||  it.Email1 LIKE @busqueda";
                    consulta += "  ||  it.Email2 LIKE @busqueda";
                    consulta += "  ||  it.Serie_exp_relacionado LIKE @busqueda";
                    consulta += "  ||  CAST( it.Numero_exp_relacionado AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Nombre_tecnico LIKE @busqueda";
                    consulta += "  ||  it.Iniciales_tecnico LIKE @busqueda";
                    consulta += "  ||  it.Nombre_director_CT LIKE @busqueda";
                    consulta += "  ||  it.Dir_direccion LIKE @busqueda";
                    consulta += "  ||  it.Dir_codigo_postal LIKE @busqueda";
                    consulta += "  ||  it.Dir_municipio LIKE @busqueda";
                    consulta += "  ||  it.Dir_provincia LIKE @busqueda";
                    consulta += "  ||  it.Estado_descripcion LIKE @busqueda";
                    consulta += "  ||  it.Identificacion LIKE @busqueda";
                    consulta += "  ||  it.Serie_factura LIKE @busqueda";
                    consulta += "  ||  CAST( it.Numero_factura AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Texto_revision LIKE @busqueda";
                    consulta += "  ||  it.Motivo_resolucion LIKE @busqueda";
                    consulta += "  ||  CAST( it.Fk_direccion AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Pliego_condiciones LIKE @busqueda";
                    consulta += "  ||  it.Actividades LIKE @busqueda";
                    consulta += "  ||  it.Estado_cobrado LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes both the OR group and the outer parenthesis opened with sqlAnd.
                        consulta += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // Without a search term, only the extra condition filters the rows.
                    consulta += "(it." + sqlAnd + ")";
                }
                else
                {
                    // With neither input, this always-true condition makes the count cover the
                    // whole view.
                    consulta = "1=1";
                }

                var query = db.V_ExpedientesUltimosVigentes.Where(consulta, parametros).Count();
                // Ceiling division. With a page size of 20, 45 rows leave a remainder of 5 and
                // give 45/20+1 = 3 pages; 40 rows give exactly 2; 0 rows give 0 pages.
                return (query % VariablesGlobales.TAMAÑO_PAG == 0 ? query / VariablesGlobales.TAMAÑO_PAG : query / VariablesGlobales.TAMAÑO_PAG + 1);
            }
            catch (Exception ex)
            {

                // Errors are not wrapped in ObjGlobal here; they propagate to the caller.
                throw ex;
            }
        }


        /// <summary>
        /// nPag is zero-based: page 0 holds the first TAMAÑO_PAG rows.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string consulta = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {

                #region consulta
                // This block must stay identical to the one in GetWPages, or page counts and page
                // contents will disagree.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        consulta += "(it." + sqlAnd + " AND (";
                    }

                    consulta += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Serie LIKE @busqueda";
                    consulta += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    consulta += "  ||  CAST( it.Fk_tipo_expediente AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Fk_persona LIKE @busqueda";
                    consulta += "  ||  it.Descripcion LIKE @busqueda";
                    consulta += "  ||  it.Fk_representante1 LIKE @busqueda";
                    consulta += "  ||  it.Fk_representante2 LIKE @busqueda";
                    consulta += "  ||  CAST( it.Fk_estado AS System.String) LIKE @busqueda";
                    consulta += "  ||  CAST( it.Fk_do AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Id_alternativo LIKE @busqueda";
                    consulta += "  ||  it.Numero_certificado LIKE @busqueda";
                    consulta += "  ||  it.Nombre_representante_empresa LIKE @busqueda";
                    consulta += "  ||  it.Serie_presupuesto LIKE @busqueda";
                    consulta += "  ||  CAST( it.Numero_presupuesto AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.DescDo LIKE @busqueda";
                    consulta += "  ||  it.NombreCompleto LIKE @busqueda";
                    consulta += "  ||  it.Telefono_particular LIKE @busqueda";
                    consulta += "  ||  it.Telefono_trabajo LIKE @busqueda";
                    consulta += "  ||  it.Email1 LIKE @busqueda";
                    consulta += "  ||  it.Email2 LIKE @busqueda";
                    consulta += "  ||  it.Serie_exp_relacionado LIKE @busqueda";
                    consulta += "  ||  CAST( it.Numero_exp_relacionado AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Nombre_tecnico LIKE @busqueda";
                    consulta += "  ||  it.Iniciales_tecnico LIKE @busqueda";
                    consulta += "  ||  it.Nombre_director_CT LIKE @busqueda";
                    consulta += "  ||  it.Dir_direccion LIKE @busqueda";
                    consulta += "  ||  it.Dir_codigo_postal LIKE @busqueda";
                    consulta += "  ||  it.Dir_municipio LIKE @busqueda";
                    consulta += "  ||  it.Dir_provincia LIKE @busqueda";
                    consulta += "  ||  it.Estado_descripcion LIKE @busqueda";
                    consulta += "  ||  it.Identificacion LIKE @busqueda";
                    consulta += "  ||  it.Serie_factura LIKE @busqueda";
                    consulta += "  ||  CAST( it.Numero_factura AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Texto_revision LIKE @busqueda";
                    consulta += "  ||  it.Motivo_resolucion LIKE @busqueda";
                    consulta += "  ||  CAST( it.Fk_direccion AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Pliego_condiciones LIKE @busqueda";
                    consulta += "  ||  it.Actividades LIKE @busqueda";
                    consulta += "  ||  it.Estado_cobrado LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        consulta += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    consulta += "(it." + sqlAnd + ")";
                }
                else
                {
                    consulta = "1=1";
                }
                #endregion

                // Ordering by Id gives Skip/Take a fixed sequence, so pages do not overlap. With a
                // size of 20, nPag 2 skips 40 rows and returns rows 41 to 60. The query runs at
                // ToList below.
                var x = db.V_ExpedientesUltimosVigentes.Where(consulta, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal result = new ObjGlobal();
                // The page is sent as a serialized list; Estado is not set on this path.
                result.Serializa<List<V_ExpedientesUltimosVigentes>>(x.ToList());

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Only the Id of the deserialized entity is used; its other fields are ignored.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_ExpedientesUltimosVigentes x = aux.DeSerializa<V_ExpedientesUltimosVigentes>();
            return Existe(x.Id);
        }

        /// <summary>
        /// A found row comes back serialized with Estado true; errors come back as Estado false
        /// with messages instead of being thrown.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            V_ExpedientesUltimosVigentes x;
            try
            {
                x = obj.DeSerializa<V_ExpedientesUltimosVigentes>();

                // FirstOrDefault means duplicate Ids return the first match instead of throwing,
                // unlike GetById and Existe.
                V_ExpedientesUltimosVigentes ret = db.V_ExpedientesUltimosVigentes.FirstOrDefault(e => e.Id == x.Id);
                if (ret != null)
                {
                    result.Estado = true;
                    result.Serializa<V_ExpedientesUltimosVigentes>(ret);
                    return result;
                }
            }
            catch (Exception e)
            {
                // This also catches deserialization failures from obj, not only database errors.
                result.Estado = false;
                result.Mensaje = e.Message;
                // The inner exception's message, when present, is appended after a carriage
                // return, e.g. "Outer" + "\r" + "Inner".
                result.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                result.AddException(e);
                return result;
            }
            // When no row matches, the new ObjGlobal is returned with neither Estado nor a payload
            // set here.
            return result;
        }
    }
}
