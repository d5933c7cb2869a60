/*
 * Supplies the repository's construction, its lazily created `Entities` context and `DataManager`,
 * lookups of `V_LibrosMovimientos` rows by `Id`, and a paged free-text search. `GetWPages` and
 * `GetWPag` build the same Entity SQL predicate string: one `@busqueda` LIKE parameter tested
 * against many columns of the view, optionally combined with a caller-supplied condition.
 * `GetWPages` turns the match count into a page count, and `GetWPag` returns one page of matches
 * ordered by `Id`. The `db` and `dataManager` properties store their objects in the `_db` and
 * `_dataManager` fields, so every query in this class shares one context. `variablesConexion` must
 * hold the right connection data before `db` or `dataManager` is first read.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

using BelteFen;
using Globales;

namespace CalreNix
{
    public partial class V_LibrosMovimientosRepository : Repository<V_LibrosMovimientos>
    {
        /// <summary>
        /// Starts as an empty `VariablesServicio`, and the constructor replaces it with the
        /// caller's instance, which `db` and `dataManager` read when they first build their
        /// objects.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The given `ObjectContext` only goes to the base constructor; `db` builds its own
        /// `Entities` from `variablesConexion.CadenaConexio`, so `GetById` (through `ObjectSet`)
        /// and the other methods (through `db`) read through different objects.
        /// </summary>
        public V_LibrosMovimientosRepository(ObjectContext context, VariablesServicio aux) : base(context)
        { variablesConexion = aux; }

        /// <summary>
        /// Creates the `Entities` context on first read and returns the cached `_db` afterwards;
        /// assigning null through the setter makes the next read build a fresh context from the
        /// current connection string.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                    _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        /// <summary>
        /// Same lazy pattern as `db`: the `DataManager` is built from `variablesConexion` on first
        /// read and cached in `_dataManager`.
        /// </summary>
        public DataManager dataManager { 
            get 
            {
                if (_dataManager == null)
                    _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            } 
            set
            {
                _dataManager = value;
            }
        }
        /// <summary>
        /// `SingleOrDefault` returns null when no row has this `Id` and throws if more than one row
        /// matches.
        /// </summary>
        public V_LibrosMovimientos GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// True only when exactly one row has the `Id`; zero rows gives false, and duplicate rows
        /// make `SingleOrDefault` throw instead.
        /// </summary>
        public bool Existe(Guid Id)
        {
            return (db.V_LibrosMovimientos.SingleOrDefault(e => e.Id == Id) != null);
        }

        /// <summary>
        /// Returns how many pages of `TAMAÑO_PAG` rows the filtered view fills, using the same
        /// predicate that `GetWPag` pages through.
        /// </summary>
        public override Int32 GetWPages(string sqlWhere,string sqlAnd)
        {
            string aux = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The search text is wrapped in `%` on both sides, so each LIKE below is a
                    // contains-match, and the single parameter is bound to every `@busqueda`
                    // reference.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    // With both a search text and `sqlAnd`, this opens `(it.<sqlAnd> AND (` so the
                    // whole OR chain below is grouped under the extra condition; the matching `))`
                    // is appended at the end of the chain. The `it.` prefix means `sqlAnd` must
                    // begin with a property of the view.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux+= "(it."+sqlAnd+ " AND (";
                    }
                    // `||` is the Entity SQL OR, so a row matches if any listed column contains
                    // the text; non-text columns are cast to `System.String` first so LIKE can
                    // apply to them.
                    aux += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    aux += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    aux += "  ||  CAST( it.Fk_movimiento AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Fk_tipo_movimiento LIKE @busqueda";
                    aux += "  ||  it.Desc_tipo_movimiento LIKE @busqueda";
                    aux += "  ||  CAST( it.Fk_libro AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Desc_libro LIKE @busqueda";
                    aux += "  ||  CAST( it.Orden AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Fk_clase_doc_acomp LIKE @busqueda";
                    aux += "  ||  it.Desc_clase_doc_acomp LIKE @busqueda";
                    aux += "  ||  it.Numero_doc_acomp LIKE @busqueda";
                    aux += "  ||  it.Numero_control_validacion LIKE @busqueda";
                    aux += "  ||  it.Fk_persona LIKE @busqueda";
                    aux += "  ||  it.NombreCompleto LIKE @busqueda";
                    aux += "  ||  CAST( it.Fk_municipio AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Municipio_descripcion LIKE @busqueda";
                    aux += "  ||  CAST( it.Fk_denom_origen AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Desc_denom_origen LIKE @busqueda";
                    aux += "  ||  it.Fk_color LIKE @busqueda";
                    aux += "  ||  it.Desc_color LIKE @busqueda";
                    aux += "  ||  it.Fk_variedad LIKE @busqueda";
                    aux += "  ||  it.Desc_variedad LIKE @busqueda";
                    aux += "  ||  CAST( it.Anyada AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Fk_zona_vinicola LIKE @busqueda";
                    aux += "  ||  it.Fk_almacen LIKE @busqueda";
                    aux += "  ||  it.Desc_almacen LIKE @busqueda";
                    aux += "  ||  it.Otros LIKE @busqueda";
                    aux += "  ||  it.Numero_registro LIKE @busqueda";
                    aux += "  ||  it.Lote LIKE @busqueda";
                    aux += "  ||  CAST( it.Numero_botellas AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Numero_doc_certificacion LIKE @busqueda";
                    aux += "  ||  it.Tipo_prod_azucar_resifual LIKE @busqueda";
                    aux += "  ||  it.Fk_tipo_practica LIKE @busqueda";
                    aux += "  ||  it.Desc_tipo_practica LIKE @busqueda";
                    aux += "  ||  CAST( it.Fk_id_origen AS System.String) LIKE @busqueda";
                    aux += "  ||  it.E_S LIKE @busqueda";
                    aux += "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Fk_categoria LIKE @busqueda";
                    aux += "  ||  it.Desc_categoria LIKE @busqueda";
                    aux += "  ||  it.Fk_tipo_producto LIKE @busqueda";
                    aux += "  ||  it.Desc_tipo_producto LIKE @busqueda";
                    aux += "  ||  it.Fk_manipulacion LIKE @busqueda";
                    aux += "  ||  it.Fk_formato LIKE @busqueda";
                    aux += "  ||  it.Desc_formato LIKE @busqueda";
                    aux += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Desc_manipulaciones LIKE @busqueda";
                    aux += "  ||  it.Desc_zona_vinicola LIKE @busqueda";
                    aux += "  ||  it.SerieTipoDoc_asociado LIKE @busqueda";
                    aux += "  ||  it.Serie_doc_asociado LIKE @busqueda";
                    aux += "  ||  CAST( it.Numero_doc_asociado AS System.String) LIKE @busqueda";
                    aux += "  ||  CAST( it.Linea_doc_asociado AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Silicie_diferencia_menos LIKE @busqueda";
                    aux += "  ||  it.Silicie_tipo_movimiento LIKE @busqueda";
                    aux += "  ||  it.Silicie_tipo_operacion LIKE @busqueda";
                    aux += "  ||  it.Silicie_tipo_justificante LIKE @busqueda";
                    aux += "  ||  it.Silicie_tipo_asiento LIKE @busqueda";
                    aux += "  ||  it.Silicie_clave_producto LIKE @busqueda";
                    aux += "  ||  it.Silicie_epigrafe_producto LIKE @busqueda";
                    aux += "  ||  it.Silicie_tipo_envase LIKE @busqueda";
                    aux += "  ||  it.Silicie_unidad_medida LIKE @busqueda";
                    aux += "  ||  it.Tipo_identificacion LIKE @busqueda";
                    aux += "  ||  it.Silicie_regimen_fiscal LIKE @busqueda";
                    aux += "  ||  it.Fk_art_solrelor LIKE @busqueda";
                    aux += "  ||  it.Silicie_num_operacion LIKE @busqueda";
                    aux += "  ||  CAST( it.Id_doc_asociado AS System.String) LIKE @busqueda";
                    // Closes both parentheses opened above; it must stay paired with the `sqlAnd`
                    // test that opened them.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux+="))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // Only the extra condition is given, so it alone filters the rows and no
                    // parameter is added.
                    aux+= "(it."+sqlAnd+")";
                }
                else
                {
                    // With neither input, `1=1` selects every row and `parametros` stays empty.
                    aux = "1=1";
                }
                // This is the `ObjectQuery` builder `Where(string, params ObjectParameter[])`,
                // where `it` is the default alias of the queried set; `Count` runs the query on
                // the server.
                Int32 total = db.V_LibrosMovimientos.Where(aux, parametros.ToArray()).Count();

                // Ceiling division: with `TAMAÑO_PAG` 20, a total of 45 gives 45 / 20 = 2 plus 1
                // for the remainder 5, so 3 pages; 40 gives exactly 2; 0 gives 0.
                return total % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? (total / Globales.VariablesGlobales.TAMAÑO_PAG) : (total / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// The predicate built below must stay identical to the one in `GetWPages`; otherwise the
        /// page count shown to callers will not match the pages returned here.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere , string sqlAnd)
        {
            string aux ="";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
    {
                        aux+= "(it."+sqlAnd+ " AND (";
                    }
                    aux += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    aux += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    aux += "  ||  CAST( it.Fk_movimiento AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Fk_tipo_movimiento LIKE @busqueda";
                    aux += "  ||  it.Desc_tipo_movimiento LIKE @busqueda";
                    aux += "  ||  CAST( it.Fk_libro AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Desc_libro LIKE @busqueda";
                    aux += "  ||  CAST( it.Orden AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Fk_clase_doc_acomp LIKE @busqueda";
                    aux += "  ||  it.Desc_clase_doc_acomp LIKE @busqueda";
                    aux += "  ||  it.Numero_doc_acomp LIKE @busqueda";
                    aux += "  ||  it.Numero_control_validacion LIKE @busqueda";
                    aux += "  ||  it.Fk_persona LIKE @busqueda";
                    aux += "  ||  it.NombreCompleto LIKE @busqueda";
                    aux += "  ||  CAST( it.Fk_municipio AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Municipio_descripcion LIKE @busqueda";
                    aux += "  ||  CAST( it.Fk_denom_origen AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Desc_denom_origen LIKE @busqueda";
                    aux += "  ||  it.Fk_color LIKE @busqueda";
                    aux += "  ||  it.Desc_color LIKE @busqueda";
                    aux += "  ||  it.Fk_variedad LIKE @busqueda";
                    aux += "  ||  it.Desc_variedad LIKE @busqueda";
                    aux += "  ||  CAST( it.Anyada AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Fk_zona_vinicola LIKE @busqueda";
                    aux += "  ||  it.Fk_almacen LIKE @busqueda";
                    aux += "  ||  it.Desc_almacen LIKE @busqueda";
                    aux += "  ||  it.Otros LIKE @busqueda";
                    aux += "  ||  it.Numero_registro LIKE @busqueda";
                    aux += "  ||  it.Lote LIKE @busqueda";
                    aux += "  ||  CAST( it.Numero_botellas AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Numero_doc_certificacion LIKE @busqueda";
                    aux += "  ||  it.Tipo_prod_azucar_resifual LIKE @busqueda";
                    aux += "  ||  it.Fk_tipo_practica LIKE @busqueda";
                    aux += "  ||  it.Desc_tipo_practica LIKE @busqueda";
                    aux += "  ||  CAST( it.Fk_id_origen AS System.String) LIKE @busqueda";
                    aux += "  ||  it.E_S LIKE @busqueda";
                    aux += "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Fk_categoria LIKE @busqueda";
                    aux += "  ||  it.Desc_categoria LIKE @busqueda";
                    aux += "  ||  it.Fk_tipo_producto LIKE @busqueda";
                    aux += "  ||  it.Desc_tipo_producto LIKE @busqueda";
                    aux += "  ||  it.Fk_manipulacion LIKE @busqueda";
                    aux += "  ||  it.Fk_formato LIKE @busqueda";
                    aux += "  ||  it.Desc_formato LIKE @busqueda";
                    aux += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Desc_manipulaciones LIKE @busqueda";
                    aux += "  ||  it.Desc_zona_vinicola LIKE @busqueda";
                    aux += "  ||  it.SerieTipoDoc_asociado LIKE @busqueda";
                    aux += "  ||  it.Serie_doc_asociado LIKE @busqueda";
                    aux += "  ||  CAST( it.Numero_doc_asociado AS System.String) LIKE @busqueda";
                    aux += "  ||  CAST( it.Linea_doc_asociado AS System.String) LIKE @busqueda";
                    aux += "  ||  it.Silicie_diferencia_menos LIKE @busqueda";
                    aux += "  ||  it.Silicie_tipo_movimiento LIKE @busqueda";
                    aux += "  ||  it.Silicie_tipo_operacion LIKE @busqueda";
                    aux += "  ||  it.Silicie_tipo_justificante LIKE @busqueda";
                    aux += "  ||  it.Silicie_tipo_asiento LIKE @busqueda";
                    aux += "  ||  it.Silicie_clave_producto LIKE @busqueda";
                    aux += "  ||  it.Silicie_epigrafe_producto LIKE @busqueda";
                    aux += "  ||  it.Silicie_tipo_envase LIKE @busqueda";
                    aux += "  ||  it.Silicie_unidad_medida LIKE @busqueda";
                    aux += "  ||  it.Tipo_identificacion LIKE @busqueda";
                    aux += "  ||  it.Silicie_regimen_fiscal LIKE @busqueda";
                    aux += "  ||  it.Fk_art_solrelor LIKE @busqueda";
                    aux += "  ||  it.Silicie_num_operacion LIKE @busqueda";
                    aux += "  ||  CAST( it.Id_doc_asociado AS System.String) LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux+="))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    aux+= "(it."+sqlAnd+")";
                }
                else
                {
                    aux = "1=1";
                }
                // Ordering by `Id` gives a fixed order, so consecutive pages do not overlap or
                // skip rows; Entity Framework also requires an ordering before `Skip`.
                var sort = db.V_LibrosMovimientos.Where(aux, parametros.ToArray()).OrderBy("it.Id");
                // `nPag` is zero-based: with `TAMAÑO_PAG` 20, `nPag` 0 returns rows 1 to 20, and
                // `nPag` 2 skips 40 rows and returns rows 41 to 60 (or fewer on the last page).
                var paged = sort.Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal retorno = new ObjGlobal();
                // Only the serialized list is set here; `Estado` is left as a new `ObjGlobal` has
                // it, even when the page is empty.
                retorno.Serializa(paged.ToList());
                return retorno;
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// Only the `Id` of the deserialized row is used; the other fields in the payload are
        /// ignored.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_LibrosMovimientos V_LibrosMovimientos = aux.DeSerializa<V_LibrosMovimientos>();
            return Existe(V_LibrosMovimientos.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                V_LibrosMovimientos V_LibrosMovimientos = obj.DeSerializa<V_LibrosMovimientos>();
                V_LibrosMovimientos aux = db.V_LibrosMovimientos.FirstOrDefault(e => e.Id == V_LibrosMovimientos.Id);
                // `Estado` becomes true and the row is serialized only on a match; with no match
                // the new `ObjGlobal` is returned with no data and `Estado` untouched.
                if (aux != null)
                {
                    retorno.Estado = true;
                    retorno.Serializa<V_LibrosMovimientos>(aux);
                    return retorno;
                }
            }
            catch (Exception ex)
            {
                // Errors are returned inside the `ObjGlobal` rather than thrown: the message plus
                // any inner message, joined by `\r`, and the exception itself. `GetWPages` and
                // `GetWPag` rethrow instead.
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                if (ex.InnerException != null && ex.InnerException.Message != null)
                    retorno.Mensaje += "\r" + ex.InnerException.Message;
                retorno.AddException(ex);
                return retorno;
            }
            return retorno;
        }
    }
}
