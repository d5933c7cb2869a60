/*
 * Reads Previsiones_lineas records by their Guid Id, either directly or from an ObjGlobal whose
 * payload is deserialized first. It answers with the entity or an ObjGlobal wrapping it. GetById
 * reads through the base repository's ObjectSet, while Existe and GetByIdGlobal use a lazily built
 * Entities context opened with the connection string from the VariablesServicio passed to the
 * constructor.
 */
using System;
using System.Linq;
using Globales;

namespace CalreNix
{
    public class Previsiones_lineasRepository : Repository<Previsiones_lineas>
    {
       
        public DataManager _dataManager;
        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Previsiones_lineasRepository(System.Data.Objects.ObjectContext context,VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// Built on first read from variablesConexion.CadenaConexio and reused afterwards; a value
        /// set through the setter replaces it, and setting null makes the next read build a new
        /// one.
        /// </summary>
        public  Entities db
        {
            get
            {
                if (_db == null)
                    _db = new Entities(variablesConexion.CadenaConexio);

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
        /// Reads through the context given to the base class, not through db; SingleOrDefault
        /// returns null when no row matches and throws if more than one row shares the Id.
        /// </summary>
        public Previsiones_lineas GetById( Guid Id)
        {
			return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        public bool Existe(Guid Id)
        {
                return db.Previsiones_lineas.SingleOrDefault(e => e.Id == Id) != null;
        }
       
        /// <summary>
        /// Only the Id of the deserialized payload is used; its other fields play no part in the
        /// check.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var  Previsiones_lineas = aux.DeSerializa<Previsiones_lineas>();
            return Existe(Previsiones_lineas.Id);
         }
         
        /// <summary>
        /// Returns Estado true and the serialized entity when a row is found; when none matches,
        /// the new ObjGlobal comes back as created. A failure is returned rather than thrown:
        /// Estado false, the message with any inner message appended after a carriage return, and
        /// the exception attached.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var listaResultado = new ObjGlobal();
            try
            {
                var GetPrevisiones_lineas = obj.DeSerializa<Previsiones_lineas>();
                var entidad = db.Previsiones_lineas.FirstOrDefault(e => e.Id == GetPrevisiones_lineas.Id);
                if (entidad != null)
                {
                    listaResultado.Estado = true;
                    listaResultado.Serializa(entidad);
                    return listaResultado;
                }

            }
            catch (Exception e1)
            {
                listaResultado.Estado = false;
                listaResultado.Mensaje = e1.Message;
                listaResultado.Mensaje += e1.InnerException != null && e1.InnerException.Message != null ? "\r" + e1.InnerException.Message : string.Empty;
                listaResultado.AddException(e1);
                return listaResultado;
            }
            return listaResultado;
        }


		
    }
}
