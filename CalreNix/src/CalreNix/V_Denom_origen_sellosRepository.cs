/*
 * Serves rows of the V_Denom_origen_sellos entity set, keyed by a Guid Id, through lookup,
 * existence checks and paged free-text search. Key checks and searches run on an Entities context
 * created lazily from variablesConexion, while GetById uses the base repository's ObjectSet.
 * GetWPages counts pages and GetWPag returns one page, and both build the same Entity SQL filter,
 * so their results agree. The ObjGlobal overloads deserialize a V_Denom_origen_sellos only to read
 * its Id.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class V_Denom_origen_sellosRepository : Repository<V_Denom_origen_sellos>
    {
        public DataManager _dataManager;

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public V_Denom_origen_sellosRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        private Entities _db;
        public Entities db
        {
            // The first read creates the context from CadenaConexio, and later reads reuse it
            // until the setter replaces it.
            get { return this._db ?? (this._db = new Entities(this.variablesConexion.CadenaConexio)); }
            set { this._db = value; }
        }

        public DataManager dataManager
        {
            // Every read replaces _dataManager with a new DataManager built from
            // variablesConexion, discarding anything assigned earlier.
            get { return _dataManager = new DataManager(this.variablesConexion); }
            set { _dataManager = value; }
        }


        /// <summary>
        /// Searches the inherited ObjectSet, not db. Returns null for an unknown Id and throws if
        /// several rows share it.
        /// </summary>
        public CalreNix.V_Denom_origen_sellos GetById(System.Guid Id)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
        }



        /// <summary>
        /// Returns true for exactly one row with this Id and false for none. More than one match
        /// throws.
        /// </summary>
        public bool Existe(System.Guid Id)
        {
            return
                this.db.V_Denom_origen_sellos.SingleOrDefault(e => e.Id == Id)
                != null;
        }




        /// <summary>
        /// Counts the rows that pass the filter and converts the count to pages of
        /// VariablesGlobales.TAMAÑO_PAG. sqlWhere is a substring searched across the columns below,
        /// and sqlAnd is an Entity SQL condition that is added to it or used on its own. Keep this
        /// filter in step with GetWPag.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string myWhere = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                 {
                     // The term becomes "%term%" so that LIKE finds it anywhere in a column. Every
                     // @buscar below uses this one value.
                     parametros.Add(new ObjectParameter("buscar", "%" + sqlWhere + "%"));
                     if (!string.IsNullOrWhiteSpace(sqlAnd))
                     {
                          // "it." is prefixed to sqlAnd, so the condition must begin with a
                          // property name of the entity. The group opened here is closed by the
                          // "))" below.
                          myWhere += "(it."+sqlAnd+" AND (";
                     }
                     
                          // Id, Fk_Do and the numeric range columns are CAST to System.String, so
                          // a search can match part of a Guid's text or of a number.
                          myWhere +="  CAST( it.Id AS System.String) LIKE @buscar";
                          myWhere +="  ||  CAST( it.Fk_Do AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Desc_do LIKE @buscar";
                          myWhere +="  ||  it.Serie LIKE @buscar";
                          myWhere +="  ||  it.Descripcion LIKE @buscar";
                          myWhere +="  ||  CAST( it.Numero_desde AS System.String) LIKE @buscar";
                          myWhere +="  ||  CAST( it.Numero_hasta AS System.String) LIKE @buscar";
                          myWhere +="  ||  CAST( it.Ultimo_numero AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Tipo_seccion LIKE @buscar";
                          myWhere +="  ||  it.Desc_tipo_seccion LIKE @buscar";
                          myWhere +="  ||  it.Codigo_rvc LIKE @buscar";
                         if(!string.IsNullOrWhiteSpace(sqlAnd))
                         {
                             myWhere += "))";
                         }
                 }
                else
                {
                  if(!string.IsNullOrWhiteSpace(sqlAnd))
                  {
                      myWhere += "(it." + sqlAnd + ")";
                  }
                  else
                  {
                      // "1=1" keeps Where supplied with a predicate that is true for every row
                      // when there is neither a term nor a condition.
                      myWhere = "1=1";
                  }
                }
                int total = this.db.V_Denom_origen_sellos.Where(myWhere, parametros.ToArray()).Count();
                // Rounds up. With a page size of 20, a total of 21 gives 21/20 = 1 with remainder
                // 1, so 2 pages; a total of 20 gives 1.
                return
                    total % VariablesGlobales.TAMAÑO_PAG == 0 ?
                    total / VariablesGlobales.TAMAÑO_PAG :
                    total / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns the zero-based page nPag of the filtered rows as a serialized
        /// List&lt;V_Denom_origen_sellos&gt;. Exceptions propagate to the caller.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string myWhere = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                 {
                     parametros.Add(new ObjectParameter("buscar", "%" + sqlWhere + "%"));
                     if (!string.IsNullOrWhiteSpace(sqlAnd))
                     {
                          myWhere += "(it."+sqlAnd+" AND (";
                     }
                     
                          myWhere +="  CAST( it.Id AS System.String) LIKE @buscar";
                          myWhere +="  ||  CAST( it.Fk_Do AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Desc_do LIKE @buscar";
                          myWhere +="  ||  it.Serie LIKE @buscar";
                          myWhere +="  ||  it.Descripcion LIKE @buscar";
                          myWhere +="  ||  CAST( it.Numero_desde AS System.String) LIKE @buscar";
                          myWhere +="  ||  CAST( it.Numero_hasta AS System.String) LIKE @buscar";
                          myWhere +="  ||  CAST( it.Ultimo_numero AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Tipo_seccion LIKE @buscar";
                          myWhere +="  ||  it.Desc_tipo_seccion LIKE @buscar";
                          myWhere +="  ||  it.Codigo_rvc LIKE @buscar";
                         if(!string.IsNullOrWhiteSpace(sqlAnd))
                         {
                             myWhere += "))";
                         }
                 }
                else
                {
                  if(!string.IsNullOrWhiteSpace(sqlAnd))
                  {
                      myWhere += "(it." + sqlAnd + ")";
                  }
                  else
                  {
                      myWhere = "1=1";
                  }
                }
                // Ordering by Id fixes the sequence that Skip and Take slice, so with a page size
                // of 20, nPag 1 returns rows 21 to 40 of that order. LINQ to Entities also
                // requires an order before Skip.
                IQueryable<CalreNix.V_Denom_origen_sellos> V_Denom_origen_sellosS = this.db.V_Denom_origen_sellos.Where(myWhere, parametros.ToArray()).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal Retorno = new ObjGlobal();
                Retorno.Serializa<List<CalreNix.V_Denom_origen_sellos>>(V_Denom_origen_sellosS.ToList());
                return Retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            // Only Id is read from the deserialized object, and deserialization errors are not
            // caught.
            CalreNix.V_Denom_origen_sellos V_Denom_origen_sellosTemp = aux.DeSerializa<CalreNix.V_Denom_origen_sellos>();
            return this.Existe(V_Denom_origen_sellosTemp.Id);
        }

        /// <summary>
        /// Returns the row with the deserialized Id and Estado true. An unmatched Id returns the
        /// new ObjGlobal as created. Exceptions are caught and reported through Estado false,
        /// Mensaje and AddException.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal Retorno = new ObjGlobal();

            try
            {
                    CalreNix.V_Denom_origen_sellos V_Denom_origen_sellosTemp = obj.DeSerializa<CalreNix.V_Denom_origen_sellos>();
                    CalreNix.V_Denom_origen_sellos V_Denom_origen_sellos =
                        this.db.V_Denom_origen_sellos.FirstOrDefault(
                        e => e.Id == V_Denom_origen_sellosTemp.Id); 

                    if (V_Denom_origen_sellos != null)
                    {
                        Retorno.Estado = true;
                        Retorno.Serializa<CalreNix.V_Denom_origen_sellos>(V_Denom_origen_sellos);
                        return Retorno;
                    }
            }
            catch (Exception ex)
            {
                Retorno.Estado = false;
                Retorno.Mensaje = ex.Message;
                Retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                Retorno.AddException(ex);
                return Retorno;
            }
            return Retorno;
        }

    }

}
