/*
 * Looks up V_DocLinLotesEstadosPedVenta rows identified by the pair Id and Lote, either directly
 * or from an entity serialized in an ObjGlobal; no paging is offered. GetById reads through the
 * inherited ObjectSet, while Existe and GetByIdGlobal use the lazily created db context.
 */
using System;
using System.Data.Objects;
using System.Linq;
using Globales;

namespace CalreNix
{
    public class V_DocLinLotesEstadosPedVentaRepository : Repository<V_DocLinLotesEstadosPedVenta>
    {

        #region "CONSTRUCTORES"

        /// <summary>
        /// aux supplies the connection settings for db and dataManager, replacing the default
        /// instance created by the field initializer.
        /// </summary>
        public V_DocLinLotesEstadosPedVentaRepository(ObjectContext context,VariablesServicio aux): base(context)
        { variablesConexion = aux; }

        #endregion

        #region "VARIABLES"
        public DataManager _dataManager;
        private Entities _db;

        public VariablesServicio variablesConexion = new VariablesServicio();



        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }

                // The first read creates the context from CadenaConexio, and later reads reuse it.
                _db = new Entities(this.variablesConexion.CadenaConexio);
                return _db;
            }
            set
            {
                _db = value;
            }
        }

        public DataManager dataManager
        {
            get
            {
                // Each read replaces _dataManager with a freshly built DataManager.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }

        #endregion

        #region "METODOS"

        #region METODOS GENERALES
        public V_DocLinLotesEstadosPedVenta GetById(System.Guid Id, string Lote)
		{
			 // Both key parts must match. More than one match throws, and no match returns null.
			 return ObjectSet.SingleOrDefault(e => e.Id == Id && e.Lote == Lote);
		}
		
		public bool Existe(System.Guid Id, string Lote)
		{
			 return db.V_DocLinLotesEstadosPedVenta.SingleOrDefault(e => e.Id == Id && e.Lote == Lote)!=null;
		}

		#endregion

		
		#region METODOS GLOBALES
		
		/// <summary>
		/// Metodo para comprobar la existencia de un objeto atraves de un objeto global
		/// </summary>
		public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
		{
			V_DocLinLotesEstadosPedVenta Obj=aux.DeSerializa<V_DocLinLotesEstadosPedVenta>();
			// Both key parts come from the deserialized entity, so it must carry Lote as well as
			// Id.
			return Existe(Obj.Id, Obj.Lote);
		}
		
		/// <summary>
		/// Metodo para obtener una entidad a partir de obj global
		/// </summary>
		public override ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
		{
			Globales.ObjGlobal objResultado =new Globales.ObjGlobal();
			try
			{
				V_DocLinLotesEstadosPedVenta Obj=obj.DeSerializa<V_DocLinLotesEstadosPedVenta>();
				// If there are duplicates, FirstOrDefault takes the first. A miss falls through
				// and returns the result without an entity.
				var objeto=db.V_DocLinLotesEstadosPedVenta.FirstOrDefault(e=>e.Id==Obj.Id && e.Lote==Obj.Lote);
				if(objeto != null)
				{
					objResultado.Estado= true;
					objResultado.Serializa<V_DocLinLotesEstadosPedVenta>(objeto);
					return objResultado;
				}
			}
			catch (Exception ex)
			{
				objResultado.Estado = false;
				objResultado.Mensaje=ex.Message;
				// Any exception, including a failed deserialization, comes back as Estado false,
				// with the outer and inner messages joined by a carriage return.
				objResultado.Mensaje+= ex.InnerException!=null && ex.InnerException.Message!=null ? "\r"+ex.InnerException.Message:string.Empty;
				objResultado.AddException(ex);
				

				return objResultado;
			}
			return objResultado;
		}

		#endregion		
 
		#endregion


    }
}
