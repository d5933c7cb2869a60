/*
 * Repository for report types, keyed by a short Codigo equal to a TiposInformeAutomaticoEnum
 * value. Besides the usual lookup, paging, filtering and update methods, it seeds the table.
 * UpdateTiposInforme checks each automatic report type with Existe, and for each missing one
 * NewTipoInforme adds a row, described by getDescripcion, to the inherited ObjectSet. Existe and
 * the paging queries use the lazily built db context from variablesConexion, while new rows and
 * GetById go through the inherited ObjectSet. Seeded rows therefore reach the database only when
 * that base context saves its changes.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using Globales;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;

    public class Tipo_informeRepository : Repository<Tipo_informe>
    {
		 #region Variables
        /// <summary>
        /// Descriptions written into seeded rows. getDescripcion maps each enum value to one of
        /// these texts.
        /// </summary>
        private const string __INFORME_POLIZAS = "Informe de ventas comercial";
        private const string __RESUMEN_PERIODICIDAD_MENSUAL = "Informe de periodicidad mensual";
        private const string __CUADRO_MANDO_COOPERATIVA = "Cuadro de mando cooperativa";
        private const string __INFORME_MENSUAL_ACUMULADO_VENTAS = "Informe mensual/acumulado ventas";
        private const string __INFORME_INCIDENCIAS_MES = "Informe de incidencias del mes";
        private const string __INVENTARIO_EXISTENCIAS = "Inventario de existencias";
        private const string __PREVISION_COBROS_PAGOS = "Previsión cobros/pagos";

        public DataManager _dataManager;
        
        private Entities _db;        
       
        
        /// <summary>
        /// Adds the row to the inherited ObjectSet without saving it. The code is the enum member's
        /// numeric value, so a member with value 3 gives Codigo 3.
        /// </summary>
        public void NewTipoInforme(TiposInformeAutomaticoEnum tipo)
        {
            Tipo_informe tipoInforme = new Tipo_informe();
            tipoInforme.Codigo = (Int16) tipo;
            tipoInforme.Descripcion = getDescripcion(tipo);
            this.ObjectSet.AddObject(tipoInforme);
        }

        /// <summary>
        /// Nos aseguramos de que tenemos todos los TIPOS DE INFORME
        /// </summary>
        public void UpdateTiposInforme()
        {
            // INFORME_VENTAS is the only type whose existing row is also checked. If its
            // description differs from the __INFORME_POLIZAS text, the description is reset to
            // that text.
            if (!this.Existe((short)TiposInformeAutomaticoEnum.INFORME_VENTAS))
                NewTipoInforme(TiposInformeAutomaticoEnum.INFORME_VENTAS);
            else
            {
                var test = ObjectSet.FirstOrDefault(x => x.Codigo == (int)TiposInformeAutomaticoEnum.INFORME_VENTAS);
                if(test != null && test.Descripcion != __INFORME_POLIZAS)
                {
                    test.Descripcion = __INFORME_POLIZAS;
                    test.AcceptChanges();
                }
            }
            // The remaining types are only added when missing, and an existing row is left as it
            // is.
            if (!this.Existe((short)TiposInformeAutomaticoEnum.RESUMEN_PERIODICIDAD_MENSUAL))
                NewTipoInforme(TiposInformeAutomaticoEnum.RESUMEN_PERIODICIDAD_MENSUAL);
            if (!this.Existe((short)TiposInformeAutomaticoEnum.CUADRO_MANDO_COOPERATIVA))
                NewTipoInforme(TiposInformeAutomaticoEnum.CUADRO_MANDO_COOPERATIVA);
            if (!this.Existe((short)TiposInformeAutomaticoEnum.INFORME_INCIDENCIAS_MES))
                NewTipoInforme(TiposInformeAutomaticoEnum.INFORME_INCIDENCIAS_MES);           
            if (!this.Existe((short)TiposInformeAutomaticoEnum.INFORME_TOP))
                NewTipoInforme(TiposInformeAutomaticoEnum.INFORME_TOP);
            if (!this.Existe((short)TiposInformeAutomaticoEnum.INVENTARIO_EXISTENCIAS))
                NewTipoInforme(TiposInformeAutomaticoEnum.INVENTARIO_EXISTENCIAS);
            if(!this.Existe((short)TiposInformeAutomaticoEnum.PREVISION_COBRO_PAGO))
                NewTipoInforme(TiposInformeAutomaticoEnum.PREVISION_COBRO_PAGO);
        }

        /// <summary>
        /// Maps each seeded type to its description. INFORME_TOP gets the monthly/accumulated sales
        /// text, and any enum value without a case gets an empty description.
        /// </summary>
        private string getDescripcion(TiposInformeAutomaticoEnum tipo)
        {
            switch (tipo)
            {
                case TiposInformeAutomaticoEnum.INFORME_VENTAS:
                    return __INFORME_POLIZAS;
				case TiposInformeAutomaticoEnum.RESUMEN_PERIODICIDAD_MENSUAL:
					return __RESUMEN_PERIODICIDAD_MENSUAL;
				case TiposInformeAutomaticoEnum.CUADRO_MANDO_COOPERATIVA:
                    return __CUADRO_MANDO_COOPERATIVA;
                case TiposInformeAutomaticoEnum.INFORME_INCIDENCIAS_MES:
                    return __INFORME_INCIDENCIAS_MES;
                case TiposInformeAutomaticoEnum.INFORME_TOP:
                    return __INFORME_MENSUAL_ACUMULADO_VENTAS;
                case TiposInformeAutomaticoEnum.INVENTARIO_EXISTENCIAS:
                    return __INVENTARIO_EXISTENCIAS;
                case TiposInformeAutomaticoEnum.PREVISION_COBRO_PAGO:
                    return __PREVISION_COBROS_PAGOS;
                default:
                    return string.Empty;
            }
        }

        #endregion
        #region Constructor

        /// <summary>
        /// The constructor replaces this instance, and db takes its connection string from whatever
        /// is stored here when db is first read.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Tipo_informeRepository(ObjectContext context, VariablesServicio aux )
            : base(context)
        {
			variablesConexion = aux;
        }

        #endregion

        #region getters & setters

		/// <summary>
		/// The context is created on first access from variablesConexion.CadenaConexio and reused
		/// until another one is assigned.
		/// </summary>
		public Entities db
        {
            get
            {
               return  (_db ?? (_db = new Entities(variablesConexion.CadenaConexio)));
            }
            set
            {
                _db = value;
            }
        }

        public DataManager dataManager
        {
            // Every read builds a new DataManager from variablesConexion and overwrites
            // _dataManager.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        #endregion
        #region Query methods

        public Tipo_informe GetById(Int16 Codigo)
        {
            // Reads through the inherited ObjectSet, the same set NewTipoInforme adds to, and not
            // through db.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(Int16 Codigo)
        {
            // Queries the db context, so it checks rows stored in the database rather than objects
            // only added to the base context.
            return db.Tipo_informe.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        /// <summary>
        /// Counts the rows that match the same filter GetWPag builds and converts the count into a
        /// number of pages of VariablesGlobales.TAMAÑO_PAG rows.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Search text is matched against the code cast to text and against the
                    // description. For sqlWhere "3", codes 3, 13 or 30 match, as does any
                    // description containing "3". A non-empty sqlAnd is prefixed with "it." and
                    // AND-ed in front, so it must begin with a property name.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "(" + "it." + sqlAnd + " AND (";
                    where += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    where += "  ||  it.Descripcion LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "))";
                    // Wraps the search text in % so LIKE finds it anywhere in a column.
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                }
                else
                {
                    // Without search text, only the sqlAnd condition applies, or 1=1 matches every
                    // row, and no parameters are passed.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where = "(" + "it." + sqlAnd + ")";
                    else
                        where = "1=1";
                }
                int total = db.Tipo_informe.Where(where, parametros).Count();
                // Ceiling division with a page size of 10: 7 rows give 1 page, 10 rows give 1, 11
                // rows give 2, and 0 rows give 0.
                return (total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : (total / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counting from 0, of the filtered report types as a serialized
        /// List&lt;Tipo_informe&gt;.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "(" + "it." + sqlAnd + " AND (";
                    where += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    where += "  ||  it.Descripcion LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "))";
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where = "(" + "it." + sqlAnd + ")";
                    else
                        where = "1=1";
                }
                // Ordering by Codigo fixes the row order before Skip. With a page size of 10, page
                // 0 returns rows 1 to 10 and page 1 returns rows 11 to 20.
                var query = db.Tipo_informe.Where(where, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal aux = new ObjGlobal();
                aux.Serializa<List<Tipo_informe>>(query.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            // Only the Codigo of the deserialized report type is used.
            var a = aux.DeSerializa<Tipo_informe>();
            return Existe(a.Codigo);
        }

        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();

            try
            {
               var Tipo_informe = obj.DeSerializa<Tipo_informe>();

               // When found, Estado is true and the stored row is serialized. When missing, the
               // result keeps Estado at its default and carries no payload.
               var mm = db.Tipo_informe.FirstOrDefault(e => e.Codigo == Tipo_informe.Codigo);
                if (mm != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Tipo_informe>(mm);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // Adds the inner exception's message after a carriage return when there is one.
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }

        #endregion

        #region Query methods Globales

        public override ObjGlobal Update(Globales.ObjGlobal aux)
        {
            // Unpacks the report type and hands it to Update(Tipo_informe).
            var a = aux.DeSerializa<Tipo_informe>();

            return Update(a);
        }

        #endregion

        #region Insert, Update, Delete Methods

        public ObjGlobal Update( Tipo_informe obj )
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // ApplyChanges attaches the detached report type to db using the state its
                // ChangeTracker recorded, and SaveChanges writes that change.
                db.Tipo_informe.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<Tipo_informe>(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message);
                aux.AddException(ex);
                // The report type is serialized back on failure as well, so the caller always
                // receives the object it sent.
                aux.Serializa<Tipo_informe>(obj);
                return aux;
            }
        }

		#endregion
    }
}
