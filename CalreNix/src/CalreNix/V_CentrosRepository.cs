/*
 * Serves rows of the V_Centros entity set through key lookup, existence checks and paged free-text
 * search over an Entity Framework model. Key checks and searches run on a context that is created
 * lazily from the connection string in variablesConexion, while GetById goes through the base
 * repository's ObjectSet. GetWPages and GetWPag build the same Entity SQL filter from a search
 * term and an optional extra condition, so the page count from one matches the pages served by the
 * other. The ObjGlobal overloads take a serialized V_Centros, read only its Codigo, and return
 * their results serialized inside an ObjGlobal.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class V_CentrosRepository : Repository<V_Centros>
    {
        /// <summary>
        /// Backing field for dataManager. It is public, and every read of that property overwrites
        /// it with a new instance.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Connection settings. The constructor replaces this default instance with the one passed
        /// in, and both db and dataManager are built from it.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public V_CentrosRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            // This must be set before db or dataManager is first read, because both build their
            // objects from these settings.
            this.variablesConexion = aux;
        }

        private Entities _db;
        /// <summary>
        /// Creates one Entities context on first read from CadenaConexio and reuses it afterwards.
        /// Assigning a context through the setter makes later reads use that context instead.
        /// </summary>
        public Entities db
        {
            get { return this._db ?? (this._db = new Entities(this.variablesConexion.CadenaConexio)); }
            set { this._db = value; }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager.
        /// A value assigned through the setter is therefore replaced the next time the property is
        /// read.
        /// </summary>
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(this.variablesConexion); }
            set { _dataManager = value; }
        }


        /// <summary>
        /// Looks up Codigo in the ObjectSet inherited from the base repository, not in db. Returns
        /// null when no row matches, and SingleOrDefault throws if more than one row has that
        /// Codigo.
        /// </summary>
        public CalreNix.V_Centros GetById(int Codigo)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }



        /// <summary>
        /// Returns true when exactly one row in db has this Codigo and false when none does. If
        /// more than one row matches, SingleOrDefault throws instead of returning.
        /// </summary>
        public bool Existe(int Codigo)
        {
            return
                this.db.V_Centros.SingleOrDefault(e => e.Codigo == Codigo)
                != null;
        }




        /// <summary>
        /// Returns how many pages of VariablesGlobales.TAMAÑO_PAG rows the filtered set fills,
        /// counting a partial last page as a whole page. sqlWhere is a free-text term matched as a
        /// substring across many columns, and sqlAnd is an extra Entity SQL condition. This filter
        /// must stay identical to the one in GetWPag, or the page count and the pages served will
        /// disagree.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string myWhere = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                 {
                     // Wrapping the term in % makes LIKE match it anywhere in a column, so the
                     // term "ab" becomes "%ab%". The parameter name "buscar" is what every @buscar
                     // below refers to.
                     parametros.Add(new ObjectParameter("buscar", "%" + sqlWhere + "%"));
                     if (!string.IsNullOrWhiteSpace(sqlAnd))
                     {
                          // sqlAnd is pasted in as text right after "it.", so it must start with a
                          // property name of the entity. For example, "Fk_seccion = 3" becomes
                          // "(it.Fk_seccion = 3 AND (", and the "))" added below closes it.
                          myWhere += "(it."+sqlAnd+" AND (";
                     }
                     
                          // Each following line adds an OR (written || in Entity SQL) on the same
                          // parameter. Numeric columns are CAST to System.String so that LIKE can
                          // apply to them. This first line has no leading || because it opens the
                          // group.
                          myWhere +="  CAST( it.Codigo AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Descripcion LIKE @buscar";
                          myWhere +="  ||  it.Via_publica LIKE @buscar";
                          myWhere +="  ||  it.Direccion LIKE @buscar";
                          myWhere +="  ||  it.Numero LIKE @buscar";
                          myWhere +="  ||  it.Puerta LIKE @buscar";
                          myWhere +="  ||  CAST( it.Codigo_municipio AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Municipio LIKE @buscar";
                          myWhere +="  ||  it.Codigo_postal LIKE @buscar";
                          myWhere +="  ||  it.Codigo_comarca LIKE @buscar";
                          myWhere +="  ||  it.Comarca LIKE @buscar";
                          myWhere +="  ||  it.Codigo_provincia LIKE @buscar";
                          myWhere +="  ||  it.Provincia LIKE @buscar";
                          myWhere +="  ||  CAST( it.Codigo_pais AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Pais LIKE @buscar";
                          myWhere +="  ||  it.Fk_almacen_habitual LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_fac_venta LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_pres_venta LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_ped_venta LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_alb_venta LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_ped_compra LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_alb_compra LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_fac_compra LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_rec_fac_venta LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_op LIKE @buscar";
                          myWhere +="  ||  it.Telefono_1 LIKE @buscar";
                          myWhere +="  ||  it.Telefono_2 LIKE @buscar";
                          myWhere +="  ||  it.Movil LIKE @buscar";
                          myWhere +="  ||  it.Fax LIKE @buscar";
                          myWhere +="  ||  it.Email1 LIKE @buscar";
                          myWhere +="  ||  it.Email2 LIKE @buscar";
                          myWhere +="  ||  it.Piso LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_alb_venta_tpv LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_hoja_carga LIKE @buscar";
                          myWhere +="  ||  it.gs1_indicador_extension LIKE @buscar";
                          myWhere +="  ||  it.gs1_prefijo LIKE @buscar";
                          myWhere +="  ||  it.gs1_codigo_empresa LIKE @buscar";
                          myWhere +="  ||  CAST( it.gs1_contador AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Cae LIKE @buscar";
                          myWhere +="  ||  it.Letra_inicio_lote_automatico LIKE @buscar";
                          myWhere +="  ||  CAST( it.Fk_plantilla1 AS System.String) LIKE @buscar";
                          myWhere +="  ||  CAST( it.Fk_plantilla2 AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Rvc_punto_descarga LIKE @buscar";
                          myWhere +="  ||  it.Rvc_usuario LIKE @buscar";
                          myWhere +="  ||  it.Rvc_password LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_alb_liq LIKE @buscar";
                          myWhere +="  ||  CAST( it.Fk_seccion AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Fk_bascula_habitual LIKE @buscar";
                          myWhere +="  ||  it.Codigo_empresa_safata LIKE @buscar";
                          myWhere +="  ||  CAST( it.Fk_empresa_habitual AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Com_autonoma LIKE @buscar";
                          myWhere +="  ||  it.Desc_com_autonoma LIKE @buscar";
                          myWhere +="  ||  it.Codigo_ropo LIKE @buscar";
                          myWhere +="  ||  it.Codigo_icg LIKE @buscar";
                         // Closes both the inner OR group and the outer parenthesis opened above.
                         // This test must match the one that opened them, or the Entity SQL text
                         // is unbalanced.
                         if(!string.IsNullOrWhiteSpace(sqlAnd))
                         {
                             myWhere += "))";
                         }
                 }
                else
                {
                  // Without a search term no parameter is added, so sqlAnd alone becomes the
                  // filter and parametros stays empty.
                  if(!string.IsNullOrWhiteSpace(sqlAnd))
                  {
                      myWhere += "(it." + sqlAnd + ")";
                  }
                  else
                  {
                      // With neither input, "1=1" gives Where a predicate that matches every row,
                      // so the count covers the whole set.
                      myWhere = "1=1";
                  }
                }
                int total = this.db.V_Centros.Where(myWhere, parametros.ToArray()).Count();
                // Ceiling division. With a page size of 20, a total of 45 gives 45/20 = 2 with
                // remainder 5, so 3 pages; a total of 40 gives exactly 2; a total of 0 gives 0.
                return
                    total % VariablesGlobales.TAMAÑO_PAG == 0 ?
                    total / VariablesGlobales.TAMAÑO_PAG :
                    total / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                // Any failure in building or running the query reaches the caller as an exception,
                // unlike GetByIdGlobal, which reports errors inside its result.
                throw ex;
            }
        }


        /// <summary>
        /// Returns one page of the filtered rows, serialized as a List&lt;V_Centros&gt; inside an
        /// ObjGlobal. nPag is zero-based, so 0 is the first page. A page past the end yields an
        /// empty list rather than an error.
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
                     
                          myWhere +="  CAST( it.Codigo AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Descripcion LIKE @buscar";
                          myWhere +="  ||  it.Via_publica LIKE @buscar";
                          myWhere +="  ||  it.Direccion LIKE @buscar";
                          myWhere +="  ||  it.Numero LIKE @buscar";
                          myWhere +="  ||  it.Puerta LIKE @buscar";
                          myWhere +="  ||  CAST( it.Codigo_municipio AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Municipio LIKE @buscar";
                          myWhere +="  ||  it.Codigo_postal LIKE @buscar";
                          myWhere +="  ||  it.Codigo_comarca LIKE @buscar";
                          myWhere +="  ||  it.Comarca LIKE @buscar";
                          myWhere +="  ||  it.Codigo_provincia LIKE @buscar";
                          myWhere +="  ||  it.Provincia LIKE @buscar";
                          myWhere +="  ||  CAST( it.Codigo_pais AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Pais LIKE @buscar";
                          myWhere +="  ||  it.Fk_almacen_habitual LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_fac_venta LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_pres_venta LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_ped_venta LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_alb_venta LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_ped_compra LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_alb_compra LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_fac_compra LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_rec_fac_venta LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_op LIKE @buscar";
                          myWhere +="  ||  it.Telefono_1 LIKE @buscar";
                          myWhere +="  ||  it.Telefono_2 LIKE @buscar";
                          myWhere +="  ||  it.Movil LIKE @buscar";
                          myWhere +="  ||  it.Fax LIKE @buscar";
                          myWhere +="  ||  it.Email1 LIKE @buscar";
                          myWhere +="  ||  it.Email2 LIKE @buscar";
                          myWhere +="  ||  it.Piso LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_alb_venta_tpv LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_hoja_carga LIKE @buscar";
                          myWhere +="  ||  it.gs1_indicador_extension LIKE @buscar";
                          myWhere +="  ||  it.gs1_prefijo LIKE @buscar";
                          myWhere +="  ||  it.gs1_codigo_empresa LIKE @buscar";
                          myWhere +="  ||  CAST( it.gs1_contador AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Cae LIKE @buscar";
                          myWhere +="  ||  it.Letra_inicio_lote_automatico LIKE @buscar";
                          myWhere +="  ||  CAST( it.Fk_plantilla1 AS System.String) LIKE @buscar";
                          myWhere +="  ||  CAST( it.Fk_plantilla2 AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Rvc_punto_descarga LIKE @buscar";
                          myWhere +="  ||  it.Rvc_usuario LIKE @buscar";
                          myWhere +="  ||  it.Rvc_password LIKE @buscar";
                          myWhere +="  ||  it.Fk_serie_alb_liq LIKE @buscar";
                          myWhere +="  ||  CAST( it.Fk_seccion AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Fk_bascula_habitual LIKE @buscar";
                          myWhere +="  ||  it.Codigo_empresa_safata LIKE @buscar";
                          myWhere +="  ||  CAST( it.Fk_empresa_habitual AS System.String) LIKE @buscar";
                          myWhere +="  ||  it.Com_autonoma LIKE @buscar";
                          myWhere +="  ||  it.Desc_com_autonoma LIKE @buscar";
                          myWhere +="  ||  it.Codigo_ropo LIKE @buscar";
                          myWhere +="  ||  it.Codigo_icg LIKE @buscar";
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
                // Ordering by Codigo before Skip gives a fixed row order, so consecutive page
                // numbers neither overlap nor miss rows; LINQ to Entities also needs an order
                // before Skip. With a page size of 20, nPag 2 skips 40 rows and takes rows 41 to
                // 60.
                IQueryable<CalreNix.V_Centros> V_CentrosS = this.db.V_Centros.Where(myWhere, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal Retorno = new ObjGlobal();
                // ToList runs the query at this point, so Serializa receives rows that are already
                // loaded.
                Retorno.Serializa<List<CalreNix.V_Centros>>(V_CentrosS.ToList());
                return Retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            // Only the Codigo of the deserialized object is used. A failed deserialization is not
            // caught here and propagates to the caller.
            CalreNix.V_Centros V_CentrosTemp = aux.DeSerializa<CalreNix.V_Centros>();
            return this.Existe(V_CentrosTemp.Codigo);
        }

        /// <summary>
        /// Reads the key from a serialized V_Centros and returns the matching row, serialized in an
        /// ObjGlobal with Estado true. When nothing matches, it returns the new ObjGlobal without
        /// setting Estado or a payload. Errors do not propagate; they come back with Estado false
        /// and the messages attached.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal Retorno = new ObjGlobal();

            try
            {
                    CalreNix.V_Centros V_CentrosTemp = obj.DeSerializa<CalreNix.V_Centros>();
                    // Unlike the SingleOrDefault in Existe, FirstOrDefault does not throw when
                    // several rows share a Codigo; it returns one of them.
                    CalreNix.V_Centros V_Centros =
                        this.db.V_Centros.FirstOrDefault(
                        e => e.Codigo == V_CentrosTemp.Codigo); 

                    if (V_Centros != null)
                    {
                        Retorno.Estado = true;
                        Retorno.Serializa<CalreNix.V_Centros>(V_Centros);
                        return Retorno;
                    }
            }
            catch (Exception ex)
            {
                Retorno.Estado = false;
                Retorno.Mensaje = ex.Message;
                // Appends the inner exception's message after a carriage return when there is one,
                // so Mensaje carries both levels.
                Retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                Retorno.AddException(ex);
                return Retorno;
            }
            return Retorno;
        }

    }

}
