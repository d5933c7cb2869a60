/*
 * Repository for the phytosanitary catalogue table. It looks rows up by code and by auxiliary
 * code, hands out the next free code, pages and filters the catalogue for list screens, and saves
 * changes made to detached entities. Most queries run on a lazily built Entities context whose
 * connection string comes from variablesConexion, so the constructor must store that value before
 * db is first read. GetById alone reads the inherited ObjectSet. Results that cross the service
 * boundary travel inside ObjGlobal, packed with Serializa and read back with DeSerializa, and
 * Estado and Mensaje report the outcome.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using Globales;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;

    public class Cat_fitosanitariosRepository : Repository<Cat_fitosanitarios>
    {
         #region Variables
        
        public DataManager _dataManager;
        
        private Entities _db;

        /// <summary>
        /// The context is created on first access from variablesConexion.CadenaConexio and reused
        /// afterwards. Assigning a context here replaces it for every later query in this
        /// repository.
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

        /// <summary>
        /// Every read builds a fresh DataManager from the current variablesConexion and stores it
        /// in _dataManager, so a value assigned through the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Busca el catálogo de fitosanitario por su Aux_codigo.
        /// </summary>
        /// <param name="auxCodigo">Código auxiliar a buscar</param>
        /// <returns>El Catalogo de fitosanitario cuyo Aux_codigo coincide, o null si no existe</returns>
        public Cat_fitosanitarios GetByAuxCodigo(string auxCodigo) {
			// The null check inside the predicate means a null auxCodigo matches no row, so the
			// method returns null instead of searching for a null Aux_codigo.
			Cat_fitosanitarios fitosanitario = db.Cat_fitosanitarios.FirstOrDefault(x => auxCodigo != null && x.Aux_codigo == auxCodigo);
			return (fitosanitario == null ? null : fitosanitario);
		}
        #endregion
        #region Constructor

        /// <summary>
        /// The constructor replaces this instance. The db context takes its connection string from
        /// whichever instance is stored here when db is first used.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Cat_fitosanitariosRepository(ObjectContext context, VariablesServicio aux)
             : base(context)
         {
			variablesConexion = aux;
         }

         #endregion

         #region Query methods

        public override object GetNumeroLibre()
        {
			// Takes the highest Codigo. FirstOrDefault yields 0 when the table is empty.
			short num = db.Cat_fitosanitarios.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault( );
            // Returns the code after the highest one. A top code of 7 gives 8, and an empty table
            // (or a top code of 0) gives 1.
            return (num == 0 ? (short)1 : (short)(num + 1));
        }

        public Cat_fitosanitarios GetById(short Codigo)
        {
            // Reads through the inherited ObjectSet rather than db, so the entity returned belongs
            // to the base context and not to the one Update saves through.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(short Codigo)
        {
            return db.Cat_fitosanitarios.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

         /// <summary>
         /// Counts the rows that match the same filter GetWPag builds and turns that count into a
         /// number of pages of VariablesGlobales.TAMAÑO_PAG rows.
         /// </summary>
         public override int GetWPages(string sqlWhere, string sqlAnd)
         {
			string where ="";
			ObjectParameter[] parametros = new ObjectParameter[0];
			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
                    // With search text, the three columns are OR-ed (|| in Entity SQL) against
                    // @filtro. A non-empty sqlAnd is prefixed with "it." and AND-ed in front, so
                    // it must begin with a property name. For sqlWhere "ab" and sqlAnd "Codigo >
                    // 5" the clause becomes (it.Codigo > 5 AND (CAST(it.Codigo AS System.String)
                    // LIKE @filtro || it.Descripcion LIKE @filtro || it.Aux_codigo LIKE @filtro)).
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
						where +="("+"it."+sqlAnd+" AND (";
                    where +="  CAST( it.Codigo AS System.String) LIKE @filtro";
                    where +="  ||  it.Descripcion LIKE @filtro";
                    where +="  ||  it.Aux_codigo LIKE @filtro";
					if (!string.IsNullOrWhiteSpace(sqlAnd))
						where += "))";
                    // Wraps the search text in % so LIKE matches it anywhere: "ab" becomes "%ab%".
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
				}
				else
				{
					// Without search text, only the sqlAnd condition applies, or 1=1 matches every
					// row. In both cases parametros stays empty.
					if (!string.IsNullOrWhiteSpace(sqlAnd))
						where ="("+"it."+sqlAnd+")";
					else
						where="1=1";
				}				
                int total = db.Cat_fitosanitarios.Where(where, parametros).Count();
                // Ceiling division with a page size of 10: 25 rows give 3 pages, 20 rows give 2,
                // and 0 rows give 0.
                return (total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : (total / VariablesGlobales.TAMAÑO_PAG) + 1);
			}
			catch (Exception ex)
			{
				throw ex;
			}
         }

         /// <summary>
         /// Returns one page of the filtered catalogue, serialized as a
         /// List&lt;Cat_fitosanitarios&gt;. nPag counts from 0.
         /// </summary>
         public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
         {
			string where ="";
			ObjectParameter[] parametros = new ObjectParameter[0];
			try
			{
				// Builds exactly the filter GetWPages uses, so page numbers here agree with its
				// page count.
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
						where +="("+"it."+sqlAnd+" AND (";
                    where +="  CAST( it.Codigo AS System.String) LIKE @filtro";
                    where +="  ||  it.Descripcion LIKE @filtro";
                    where +="  ||  it.Aux_codigo LIKE @filtro";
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
                // Ordering by Codigo gives Skip a fixed order. With a page size of 10, page 2
                // skips 20 rows and takes rows 21 to 30.
                var query = db.Cat_fitosanitarios.Where(where, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal aux = new ObjGlobal();
                aux.Serializa<List<Cat_fitosanitarios>>(query.ToList());
                return aux;
			}
			catch (Exception ex)
			{
				throw ex;
			}
         }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            // Only the Codigo of the deserialized entity is used.
            var a = aux.DeSerializa<Cat_fitosanitarios>();
            return Existe(a.Codigo);
        }

         public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
         {
             Globales.ObjGlobal aux = new Globales.ObjGlobal();

             try
             {
                var Cat_fitosanitarios = obj.DeSerializa<Cat_fitosanitarios>();

                // When the row is found, Estado is true and the stored row is serialized. When it
                // is missing, the ObjGlobal comes back with Estado at its default and no payload.
                var mm = db.Cat_fitosanitarios.FirstOrDefault(e => e.Codigo == Cat_fitosanitarios.Codigo);
                 if (mm != null)
                 {
                     aux.Estado = true;
                     aux.Serializa<Cat_fitosanitarios>(mm);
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
            // Unpacks the entity and hands it to Update(Cat_fitosanitarios).
            var a = aux.DeSerializa<Cat_fitosanitarios>();

            return Update(a);
        }

         #endregion

         #region Methods

        /// <summary>
        /// Nos ayudará a no poner por defecto el num carnet del aplicador
        /// si el articulo no necesita cumplimentarse
        /// </summary>
        public bool ArticuloNecesitaCarnetFitoSanitarios(string articulo)
        {
            var query = db.V_ArticulosFito.FirstOrDefault(x => x.Codigo == articulo);

            // Returns true only when the article exists in V_ArticulosFito and its
            // Carnet_aplicador flag is set. An unknown article gives false.
            return (query == null || !query.Carnet_aplicador) ? false : true;
        }
         #endregion

         #region Insert, Update, Delete Methods

        public ObjGlobal Update(Cat_fitosanitarios obj)
         {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                 // ApplyChanges attaches the detached entity to db using the state recorded by its
                 // own ChangeTracker. SaveChanges then writes whatever insert, update or delete it
                 // carries.
                 db.Cat_fitosanitarios.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<Cat_fitosanitarios>(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message);
                aux.AddException(ex);
                // The entity is serialized back on failure as well as on success, so the caller
                // always gets its object back.
                aux.Serializa<Cat_fitosanitarios>(obj);
                return aux;
            }
        }

		#endregion
    }
}
