/*
 * Reads, pages and updates campaigns (Campañas) and moves a section's records from one campaign to
 * another with direct SQL updates. All queries go through `db`, a context created lazily from the
 * connection string in `variablesConexion`, which the constructor sets; only GetById uses the base
 * ObjectSet instead. GetWPages and GetWPag build the same Entity SQL filter, so the page count and
 * page contents agree. CambioCampañaTotal, GetByIdGlobal and Update report failures inside the
 * returned ObjGlobal, while the paging methods rethrow.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    public class CampañasRepository: Repository<Campañas>
    {
        public DataManager _dataManager;
        private Entities _db;
        public bool ExistsCodigo(int codigoCampaña)
        {
            return db.Campañas.Any(x => x.Codigo == codigoCampaña);
        }
        /// <summary>
        /// The list must hold, in order, the section, the original campaign and the new campaign.
        /// Six tables then have that section's rows moved from the original campaign to the new
        /// one, with one UPDATE per table, all inside a single TransactionScope.
        /// </summary>
        public ObjGlobal CambioCampañaTotal(List<int> list)
        {
            using (var transaction = new System.Transactions.TransactionScope())
            {
                var resultado = new ObjGlobal { Estado = false };
                try
                {
                    // Any other count runs nothing and returns Estado false with a message. A null
                    // list throws on Count, is caught below and comes back as the message.
                    if (list.Count == 3)
                    {
                        //seccion - campaña original - campaña nueva
                        var seccion = list[0];
                        var cam_ori = list[1];
                        var cam_des = list[2];

                        // In the template, {0} is the table, {1} the campaign column and {2} the
                        // section column. {1} appears twice, so it fills both the SET and the
                        // WHERE. For the list [3, 7, 8], the first statement is "UPDATE Alb_liq
                        // SET Fk_campaña = 8 WHERE Fk_seccion = 3 AND Fk_campaña=7".
                        var sqlBase = "UPDATE {0} SET {1} = " + cam_des + " WHERE {2} = " + seccion + " AND {1}=" + cam_ori;
                        //albaranes de liquidacion 
                        var sql = "";
                        sql = string.Format(sqlBase, "Alb_liq", "Fk_campaña", "Fk_seccion");
                        db.ExecuteStoreCommand(sql);
                        //liquidaciones
                        sql = string.Format(sqlBase, "Liquidaciones", "Fk_Campaña", "Fk_Seccion");
                        db.ExecuteStoreCommand(sql);
                        //precios
                        sql = string.Format(sqlBase, "Precios_campañas", "Fk_campaña", "Fk_seccion");
                        db.ExecuteStoreCommand(sql);
                        //codigo reparto
                        sql = string.Format(sqlBase, "Asientos_codigos_reparto", "Fk_campaña", "Fk_seccion");
                        db.ExecuteStoreCommand(sql);
                        //plantillas
                        sql = string.Format(sqlBase, "Liq_plantillas", "Fk_campaña", "Fk_seccion");
                        db.ExecuteStoreCommand(sql);
                        //plantilla de precios
                        sql = string.Format(sqlBase, "Plantilla_precios_liquidacion", "Fk_campana", "Fk_seccion");
                        db.ExecuteStoreCommand(sql);
                        //guardamos
                        db.SaveChanges();
                        // Complete is reached only after all six updates succeed. If any statement
                        // throws, Complete is skipped and disposing the scope undoes the updates
                        // that had already run.
                        transaction.Complete();
                        resultado.Estado = true;
                    }
                    else
                    {
                        resultado.Mensaje = "ERROR Cambio campaña: Se requiere seccion y campaña origen y campaña destino";
                    }
                }
                catch (Exception ex)
                {
                    var mensaje = ex.Message;
                    mensaje += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
                    resultado.Mensaje = mensaje;
                    resultado.AddException(ex);
                }
                return resultado;
            }
        }
        /// <summary>
        /// Returns the code of the campaign with the latest Fecha_inicio strictly before the given
        /// campaign's. It returns null for a null input or when no campaign starts earlier. A
        /// campaign with the same start date does not count as earlier.
        /// </summary>
        public int? getIdCampañaAnterior(int? campañaActual)
        {
            if( campañaActual is null)
            {
                return null;
            }
            else
            {
                var actual = db.Campañas.FirstOrDefault(x => x.Codigo== campañaActual);
                var anterior = db.Campañas.OrderByDescending(x=>x.Fecha_inicio).FirstOrDefault(x => x.Fecha_inicio< actual.Fecha_inicio);

                return anterior?.Codigo;
            }
        }

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public CampañasRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// The context is created once on first read and reused by every later query of this
        /// repository. The setter replaces it.
        /// </summary>
        public Entities db
        {
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in the field.
        /// </summary>
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        /// <summary>
        /// Reads through the base ObjectSet of the context given to the constructor, not through
        /// db. SingleOrDefault throws if more than one campaign has the code.
        /// </summary>
        public Campañas GetById(int Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        public bool Existe(int Codigo)
        {
            return (db.Campañas.SingleOrDefault(e => e.Codigo == Codigo) != null);
        }
        #region paginacion
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string filtro = "";
            try
            {
                var parametros = string.IsNullOrWhiteSpace(sqlWhere)
                    ? new ObjectParameter[0]
                    : new[] { new ObjectParameter("textoBusqueda", "%" + sqlWhere + "%") };
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        filtro += "(it." + sqlAnd;
                        filtro += " AND (";
                    }
                    filtro += "  CAST( it.Codigo AS System.String) LIKE @textoBusqueda";
                    filtro += "  ||  it.Descripcion LIKE @textoBusqueda";
                    filtro += "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE @textoBusqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        filtro += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        filtro = "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        filtro = "1=1";
                    }
                }

                var npag = db.Campañas.Where(filtro, parametros).Count();

                // The page count rounds up. With a page size of 20, 45 rows give 45/20 + 1 = 3
                // pages, 40 rows give exactly 2, and 0 rows give 0.
                if (npag % Globales.VariablesGlobales.TAMAÑO_PAG == 0)
                {
                    return npag / Globales.VariablesGlobales.TAMAÑO_PAG;
                }
                else
                {
                    return npag / Globales.VariablesGlobales.TAMAÑO_PAG + 1;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //obtiene la página seleccionada
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            var filtro = "";
            try
            {
                var parametros = string.IsNullOrWhiteSpace(sqlWhere)
                    ? new ObjectParameter[0]
                    : new[] { new ObjectParameter("textoBusqueda", "%" + sqlWhere + "%") };
                //----------------------- Filtrado -----------------------
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        filtro = "(it." + sqlAnd;
                        filtro += " AND (";
                    }
                    filtro += "  CAST( it.Codigo AS System.String) LIKE @textoBusqueda";
                    filtro += "  ||  it.Descripcion LIKE @textoBusqueda";
                    filtro += "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE @textoBusqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        filtro += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        filtro = "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        filtro = "1=1";
                    }
                }
                //------------------- Fin Filtrado ------------------------
                var output = db.Campañas.Where(filtro, parametros).OrderBy("it.Codigo")
                                           .Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag)
                                           .Take(Globales.VariablesGlobales.TAMAÑO_PAG);

                var aux = new ObjGlobal();
                aux.Serializa(output.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Sobreescritura de metodos de Entidades Básicas
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Campañas centro = aux.DeSerializa<Campañas>();

            return Existe(centro.Codigo);
        }
        /// <summary>
        /// Estado becomes true only when the campaign is found. A missing code returns the
        /// ObjGlobal as first built, with nothing serialized and no message.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var aux = new ObjGlobal();
            try
            {
                var entity = obj.DeSerializa<Campañas>();
                var entidad = db.Campañas.FirstOrDefault(e => e.Codigo == entity.Codigo);

                if (entidad != null)
                {
                    aux.Estado = true;
                    aux.Serializa(entidad);
                    return aux;
                }
                else
                {
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // The inner message is appended after a carriage return, only when there is one.
                aux.Mensaje += (ex.InnerException != null) && (ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
        }
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Campañas parametro = aux.DeSerializa<Campañas>();
            return Update(parametro);
        }
        /// <summary>
        /// ApplyChanges applies the change-tracking state that the object carries, and SaveChanges
        /// writes it. On failure, the message and the object itself are both returned so the caller
        /// can keep the edited values.
        /// </summary>
        public ObjGlobal Update(Campañas obj)
        {
            var aux = new ObjGlobal();
            try
            {
                db.Campañas.ApplyChanges(obj);
                db.SaveChanges();

                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                aux.Serializa(obj);
                return aux;
            }
        }

        #endregion
    }
}
