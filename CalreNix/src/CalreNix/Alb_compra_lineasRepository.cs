using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using log4net;
using System.Collections.Generic;
using Globales;

namespace CalreNix
{

    /// <summary>
    /// Class Alb_compra_lineasRepository.
    /// </summary>
    public class Alb_compra_lineasRepository : Repository<Alb_compra_lineas> {
        //Variables de conexion al servidor, cliente y conexion
        public DataManager _dataManager;
        private Entities _db;

        #region metodos particulares

        /// <summary>
        /// Alb_compra_lineases the get by serie numero.
        /// </summary>
        /// <param name="Serie">The serie.</param>
        /// <param name="Numero">The numero.</param>
        /// <returns>List&lt;Alb_compra_lineas&gt;.</returns>
        public List<Alb_compra_lineas> Alb_compra_lineas_GetBySerieNumero(string Serie, long Numero) {
            // The lines are filtered on both Serie and Numero; the result list is empty when no
            // line matches and never null.
            return db.Alb_compra_lineas.Include("Articulo1").Include("Iva").Include("Centros_analiticos1")
                .Include("Centros_analiticos").Where(e => e.Serie == Serie && e.Numero == Numero).ToList();
        }

        /// <summary>
        /// Alb_compra_lineas_s the get by serie numero linea.
        /// </summary>
        /// <param name="Serie">The serie.</param>
        /// <param name="Numero">The numero.</param>
        /// <param name="linea">The linea.</param>
        /// <returns>Alb_compra_lineas.</returns>
        public Alb_compra_lineas Alb_compra_linea_GetBySerieNumeroLinea(string Serie, long Numero, short linea) {
            // Unlike the list lookup, this also loads the lots; it returns null when no line
            // matches.
            return db.Alb_compra_lineas.Include("Articulo1").Include("Iva").Include("Centros_analiticos1")
                .Include("Centros_analiticos").Include("Alb_compra_lineas_lotes").FirstOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == linea);
        }
        #endregion
        

        //Contructor de la clase
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// Alb_compra_lineas the repository.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="aux">The aux.</param>
        public Alb_compra_lineasRepository(System.Data.Objects.ObjectContext context,VariablesServicio aux) : base(context) {
            variablesConexion = aux;
        }
        /// <summary>
        /// Gets or sets the database.
        /// </summary>
        /// <value>The database.</value>
        public Entities db {
            get {
                if (_db != null)
                    return _db;


                // The context is created lazily from the connection string on first use and then
                // reused for the life of the repository.
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        /// <summary>
        /// Gets or sets the data manager.
        /// </summary>
        /// <value>The data manager.</value>
        public DataManager dataManager
        {
            get
            {

                // A new DataManager is built on every read, so any value assigned through the
                // setter is replaced on the next get.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }
        #region metodos generales

        #region metodos genericos

        /// <summary>
        /// Gets the by identifier.
        /// </summary>
        /// <param name="Id">The identifier.</param>
        /// <returns>Alb_compra_lineas.</returns>
        public Alb_compra_lineas GetById(Guid Id) {
            // Queries through the base ObjectSet, not the db context used by the other methods, so
            // results come from the context passed to the constructor.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Existes the specified identifier.
        /// </summary>
        /// <param name="Id">The identifier.</param>
        /// <returns><c>true</c> if the line exists, <c>false</c> otherwise.</returns>
        public bool Existe(Guid Id)
        {
            // SingleOrDefault throws if two rows share the Id, so a duplicate key surfaces as an
            // exception rather than as true.
            return db.Alb_compra_lineas.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Existes the by identifier global.
        /// </summary>
        /// <param name="aux">The aux.</param>
        /// <returns><c>true</c> if the line exists, <c>false</c> otherwise.</returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Deserialization happens outside any try, so a malformed ObjGlobal throws to the
            // caller.
            Alb_compra_lineas oAlb_compra_lineas = aux.DeSerializa<Alb_compra_lineas>();
            return Existe(oAlb_compra_lineas.Id);
        }

        /// <summary>
        /// Gets the by identifier global.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <returns>ObjGlobal of Alb_compra_lineas.</returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var aux = new ObjGlobal();
            try
            {
                Alb_compra_lineas oAlb_compra_lineas = obj.DeSerializa<Alb_compra_lineas>();

                // Only Id is read from the deserialized line; when no row matches, the envelope is
                // returned with Estado left at its default and no payload.
                var o = db.Alb_compra_lineas.FirstOrDefault(e => e.Id == oAlb_compra_lineas.Id);
                if (o != null)
                {

                    aux.Estado = true;
                    aux.Serializa(o);

                    return aux;
                }
            }
            catch (Exception ex)
            {

                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // The inner exception message, when present, is appended after a carriage return
                // so the caller sees both causes in one Mensaje string.
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null
                                   ? '\r' + ex.InnerException.Message
                                   : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }
        #endregion
        #endregion
    }
}
