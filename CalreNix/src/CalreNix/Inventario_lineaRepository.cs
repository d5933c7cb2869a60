using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// Repository for Inventario_linea, with existence checks and an Id lookup wrapped in
    /// ObjGlobal.
    /// </summary>
    public class Inventario_lineaRepository : Repository<Inventario_linea>
    {
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        /// <summary>
        /// Constructor
        /// </summary>
        public Inventario_lineaRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        public DataManager _dataManager;
        private Entities _db;
        // Propiedad de acceso al dbcontext
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                // The context is created lazily from CadenaConexio and kept. It is separate from
                // the ObjectContext given to the base constructor.
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        // MÉTODOS particulares para Inventario_linea

        /********************************************************************************************
        * En la clase "Repository.cs" están implementados los métodos y funciones existentes para
        * el acceso a base de datos de tablas genéricas y con las operaciones comunes como Insert,
        * Delete,Update, SelectAll, GetById, etc.
        * **************************************************************************************/

        /// <summary>
        /// A partir del ID de una tabla nos devuelve un registor
        /// </summary>
        public Inventario_linea GetById(System.Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Comprueba si ya existe en la base de datos
        /// </summary>
        public bool Existe(System.Guid Id)
        {
            // This throws instead of returning true if the Id matches several rows.
            return db.Inventario_linea.SingleOrDefault(e => e.Id == Id) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Inventario_linea>();
            return Existe(obj.Id);
        }

        /// <summary>
        /// A row that is not found returns an ObjGlobal with nothing set here. An exception sets
        /// Estado false and keeps the messages.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal oAux = new ObjGlobal();
            try
            {
                //Sacamos los datos
                var objDecode = obj.DeSerializa<Inventario_linea>();
                // FirstOrDefault lets a repeated Id through without throwing.
                var data = db.Inventario_linea.FirstOrDefault(e => e.Id == objDecode.Id);
                if (data != null)
                {
                    oAux.Estado = true;
                    oAux.Serializa(data);
                    return oAux;
                }
            }
            catch (Exception e)
            {
                oAux.Estado = false;
                oAux.Mensaje = e.Message;
                // The inner message is added after "\r" only when an inner exception exists.
                oAux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                oAux.AddException(e);
                return oAux;
            }
            return oAux;
        }
    }
}
