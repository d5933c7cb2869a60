/*
 * Repository for messages keyed by a string Codigo. It checks codes, returns the messages flagged
 * for sales documents, pages and filters the table for list screens, and saves detached entities
 * sent back by clients. Most queries run on a lazily built Entities context made from the
 * connection string in variablesConexion, while GetById reads the inherited ObjectSet. Results
 * that cross the service boundary are wrapped in ObjGlobal, with Estado and Mensaje reporting the
 * outcome.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using Globales;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;

    public class MensajeRepository : Repository<Mensaje>
    {
         #region Variables
        
        public DataManager _dataManager;
        
        private Entities _db;        

        public bool ExistsCodigo(string codigo)
        {
            // Any answers the question without loading the row.
            return db.Mensajes.Any(x => x.Codigo == codigo);
        }

        public ObjGlobal GetMensajesImpresion( Globales.TipoObjeto tipo )
        {
            ObjGlobal obj = new ObjGlobal();

            // Only messages with Pres_venta set are returned.
            List<Mensaje> lmensajes = db.Mensajes.Where(x => x.Pres_venta == true).ToList( );

            // When at least one message matches, Estado is true and the list is serialized.
            // Otherwise Estado is false and nothing is serialized.
            if (lmensajes != null && lmensajes.Count > 0)
            {
                obj.Estado = true;
                obj.Serializa<List<Mensaje>>(lmensajes);
                return obj;
            }
            else
            {
                obj.Estado = false; 
                return obj;
            }
        }

         #endregion

         #region Constructor

        /// <summary>
        /// The constructor replaces this instance, and db reads its connection string from it on
        /// first use.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public MensajeRepository(ObjectContext context, VariablesServicio aux)
             : base(context)
         {
            variablesConexion = aux;
         }

         #endregion

         #region getters & setters

         /// <summary>
         /// The context is created on first access from variablesConexion.CadenaConexio and kept
         /// for later queries until a different one is assigned.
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
             // Every read builds a new DataManager and overwrites _dataManager, so an assigned
             // value does not survive the next read.
             get { return _dataManager = new DataManager(variablesConexion); }
             set { _dataManager = value; }
         }

        #endregion

        #region Query methods

        public Mensaje GetById(string Codigo)
        {
            // Reads through the inherited ObjectSet rather than db, so the returned entity belongs
            // to the base context.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(string Codigo)
        {
            return db.Mensajes.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

         /// <summary>
         /// Counts the rows that match the same filter GetWPag uses and converts the count into
         /// pages of VariablesGlobales.TAMAÑO_PAG rows.
         /// </summary>
         public override int GetWPages(string sqlWhere, string sqlAnd)
         {
			string where ="";
			ObjectParameter[] parametros = new ObjectParameter[0];
			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
                    // Search text is matched against the code, both descriptions and the company
                    // key cast to text. For sqlWhere "12", a message whose Fk_empresa is 12
                    // matches, and so does any whose Codigo or descriptions contain "12". A
                    // non-empty sqlAnd is prefixed with "it." and AND-ed in front.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
						where +="("+"it."+sqlAnd+" AND (";
                    where +="  it.Codigo LIKE @filtro";
                    where +="  ||  it.Descripcion_corta LIKE @filtro";
                    where +="  ||  it.Descripcion LIKE @filtro";
                    where +="  ||  CAST( it.Fk_empresa AS System.String) LIKE @filtro";
					if (!string.IsNullOrWhiteSpace(sqlAnd))
						where += "))";
                    // The % on both sides make LIKE find the text anywhere: "12" becomes "%12%".
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
				}
				else
				{
					// Without search text, only sqlAnd filters the rows, or 1=1 keeps them all.
					if (!string.IsNullOrWhiteSpace(sqlAnd))
						where ="("+"it."+sqlAnd+")";
					else
						where="1=1";
				}				
                int total = db.Mensajes.Where(where, parametros).Count();
                // Rounds up: 31 rows with a page size of 10 give 4 pages, and 30 rows give 3.
                return (total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : (total / VariablesGlobales.TAMAÑO_PAG) + 1);
			}
			catch (Exception ex)
			{
				throw ex;
			}
         }

         /// <summary>
         /// Returns page nPag, counting from 0, of the filtered messages as a serialized
         /// List&lt;Mensaje&gt;.
         /// </summary>
         public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
         {
			string where ="";
			ObjectParameter[] parametros = new ObjectParameter[0];
			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
						where +="("+"it."+sqlAnd+" AND (";
                    where +="  it.Codigo LIKE @filtro";
                    where +="  ||  it.Descripcion_corta LIKE @filtro";
                    where +="  ||  it.Descripcion LIKE @filtro";
                    where +="  ||  CAST( it.Fk_empresa AS System.String) LIKE @filtro";
					if (!string.IsNullOrWhiteSpace(sqlAnd))
						where += "))";
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
				}
				else
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
						where ="("+"it."+sqlAnd+")";
					else
						where="1=1";
				}
                // Sorting by Codigo fixes the order Skip relies on. Page 1 with a page size of 10
                // returns rows 11 to 20.
                var query = db.Mensajes.Where(where, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal aux = new ObjGlobal();
                aux.Serializa<List<Mensaje>>(query.ToList());
                return aux;
			}
			catch (Exception ex)
			{
				throw ex;
			}
         }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            // Only the Codigo of the deserialized message is used for the check.
            var a = aux.DeSerializa<Mensaje>();
            return Existe(a.Codigo);
        }

         public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
         {
             Globales.ObjGlobal aux = new Globales.ObjGlobal();

             try
             {
                var Mensaje = obj.DeSerializa<Mensaje>();

                // On a match, Estado is true and the stored row is serialized. With no match,
                // Estado keeps its default and there is no payload.
                var mm = db.Mensajes.FirstOrDefault(e => e.Codigo == Mensaje.Codigo);
                 if (mm != null)
                 {
                     aux.Estado = true;
                     aux.Serializa<Mensaje>(mm);
                     return aux;
                 }
             }
             catch (Exception ex)
             {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // Adds the inner exception's message after a carriage return when one exists.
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
            // Unpacks the message and delegates to Update(Mensaje).
            var a = aux.DeSerializa<Mensaje>();

            return Update(a);
        }

         #endregion

    
         #region Insert, Update, Delete Methods

        public ObjGlobal Update(Mensaje obj)
         {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                 // ApplyChanges uses the state the self-tracking message recorded while detached,
                 // so SaveChanges writes the matching insert, update or delete.
                 db.Mensajes.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<Mensaje>(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message);
                aux.AddException(ex);
                // The message is serialized back even on failure, so the caller gets its object
                // with the error text.
                aux.Serializa<Mensaje>(obj);
                return aux;
            }
        }

		#endregion
    }
}
