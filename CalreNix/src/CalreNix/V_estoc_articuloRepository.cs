/*
 * Looks up stock rows of V_estoc_articulo keyed by article code and centre, and wraps results in
 * ObjGlobal envelopes that carry a serialized payload, a success flag and error text. Single-row
 * reads go through the base ObjectSet or a lazily built Entities context, both driven by the
 * connection string in variablesConexion. Listing calls the stored procedure
 * sp_Get_V_estoc_articulo and can then keep only rows below their minimum stock. SqlArticulos
 * separately builds an OR filter fragment as plain SQL text.
 */
using System;
using Mapster;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Globales;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.SqlClient;
using BelteFen;
namespace CalreNix
{
    public class V_estoc_articuloRepository : Repository<V_estoc_articulo>
    {

        public DataManager _dataManager;
        private Entities _db;
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        #region ObjGlobal

        /// <summary>
        /// The passed VariablesServicio replaces the one created by the field initializer, so db
        /// and dataManager use the caller's connection string.
        /// </summary>
        public V_estoc_articuloRepository(ObjectContext context , Globales.VariablesServicio aux) : base(context) {
            variablesConexion = aux;
        }

        /// <summary>
        /// Builds the context on first read and reuses it afterwards; a value assigned through the
        /// setter is returned as is.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;

                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set
            {
                _db = value;
            }
        }
        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and overwrites _dataManager,
        /// so a value set earlier is not what the getter returns.
        /// </summary>
        public DataManager dataManager
        {

            get
            {
                return _dataManager = new DataManager(variablesConexion);

            }
            set { _dataManager = value; }
        }


        /// <summary>
        /// SingleOrDefault returns null when nothing matches and throws if more than one row has
        /// the same article and centre.
        /// </summary>
        public V_estoc_articulo GetById(string Articulo, int Fk_centro)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Articulo == Articulo
															&& e.Fk_centro == Fk_centro);
        }

        public bool Existe(string Articulo, int Fk_centro)
        {
            return ( db.V_estoc_articulo.SingleOrDefault(e => e.Articulo == Articulo
															&& e.Fk_centro == Fk_centro)!=null);
        }

        /// <summary>
        /// Only the deserialized article and centre are used for the lookup.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {

            V_estoc_articulo obj = aux.DeSerializa<V_estoc_articulo>();

            return Existe(obj.Articulo, obj.Fk_centro);
        }

        /// <summary>
        /// When no row matches and nothing throws, the new envelope is returned without setting
        /// Estado or a payload.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {

            ObjGlobal auxobj = new ObjGlobal();
            try
            {
                V_estoc_articulo aux = obj.DeSerializa<V_estoc_articulo>();
                var findList = db.V_estoc_articulo.FirstOrDefault(e => e.Articulo == aux.Articulo && e.Fk_centro == aux.Fk_centro);
                if (findList != null)
                {
                    auxobj.Estado = true;
                    auxobj.Serializa<V_estoc_articulo>(findList);

                    return auxobj;
                }
            }
            catch (Exception ex)
            {
                auxobj.Estado = false;
                auxobj.Mensaje = ex.Message;
                // Appends the inner exception message after a carriage return when one exists.
                auxobj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                auxobj.AddException(ex);
                return auxobj;
            }

            return auxobj;

        }

        #endregion


        #region Procedimiento Almacenado
        /// <summary>
        /// Returns an envelope holding the procedure's rows, or an empty list with the error text
        /// when anything fails.
        /// </summary>
        public Globales.ObjGlobal Get_Lista_V_estoc_articulo(InventarioCondicion cond)
        {
            Globales.ObjGlobal rObjGlobal = new Globales.ObjGlobal();
            rObjGlobal.opEspecial = Globales.OperacionEspecial.GET_LISTA_V_ESTOC_ARTICULO;
            List<V_estoc_articulo> ListaSalida = new List<V_estoc_articulo>();

            try
            {
                using (var context = new Entities(dataManager.Variables.CadenaConexio))
                {
                    // Se pasan parámetros y se pide la conversion a una lista de entidades.
                    string sql = "EXEC [sp_Get_V_estoc_articulo]  @Parametros = @articulos_param";

                    // Crear parámetros para el SP
                    SqlParameter[] parametros = new SqlParameter[]
                    {                   // Conversión explícita      
                        new SqlParameter("articulos_param", Funciones.GetAggregateList(((Condicion)cond).ListArticulos,",")),
                    };

                    // Ejecutar el SP
                    List<V_estoc_articulo> registros = context.ExecuteStoreQuery<V_estoc_articulo>(sql, parametros).ToList();


                    // The comparison is strict: a row with Cantidad_virtual_futura 3 and
                    // Estoc_minimo 5 is kept, while one with both at 5 is dropped.
                    if(cond.SoloArticulosBajoMinimos)
                    {
                            registros = registros.Where(x => x.Cantidad_virtual_futura < x.Estoc_minimo).ToList();
                    }

                    rObjGlobal.Serializa(registros);
                    rObjGlobal.Estado = true;
                    return rObjGlobal;

                }
      
                
            }
            catch (Exception ex)
            {
                rObjGlobal.Estado = false;
                rObjGlobal.Mensaje = ex.Message;
                rObjGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                rObjGlobal.AddException(ex);
                // An empty list is still serialized, so callers get a list payload even on
                // failure.
                rObjGlobal.Serializa(ListaSalida);
                return rObjGlobal;
            }
        }


        /// <summary>
        /// For ["A","B"] this returns " AND ( Articulo = 'A' OR  Articulo = 'B')"; an empty list
        /// gives an empty string.
        /// </summary>
        public string SqlArticulos(List<string> listaArticulos, string nombreCampo = "Articulo")
        {
            StringBuilder sb = new StringBuilder();
            // Sección de artículos.
            foreach (string art in listaArticulos)
            {
                // A null entry becomes an empty literal, and each single quote is doubled so it
                // stays inside the quoted value.
                string artSeguro = (art ?? string.Empty).Replace("'", "''");
                // An empty builder marks the first item, which opens the parenthesis with AND;
                // later items add OR.
                sb.Append(string.IsNullOrEmpty(sb.ToString()) ? string.Format(@" AND ( {0} = '{1}'", nombreCampo, artSeguro) : string.Format(@" OR  {0} = '{1}'", nombreCampo, artSeguro));
            }
            // The closing parenthesis is added only when at least one item opened the group.
            if (!string.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(@")");
            }


            return sb.ToString();
        }

        #endregion

    }
}
