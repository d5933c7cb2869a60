 /*
  * Provides data access for several entity sets, one repository class per set, each built on
  * Repository<T> and given an ObjectContext plus a VariablesServicio that carries the connection
  * string. Every class lazily builds its own Entities context from that connection string the
  * first time db is read, and reuses it for later calls on the same instance. Data crosses the
  * repository boundary wrapped in ObjGlobal: callers pass serialized entities in, and get
  * serialized results back with Estado, Mensaje and any exception recorded. The
  * Parametros_app_visitas and Ped_compra_previo_lineas repositories also offer filtered paging,
  * where GetWPages gives the page count and GetWPag fetches one page with the same filter. Those
  * two also offer updates through ApplyChanges and SaveChanges.
  */
 using Globales;
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.EntityClient;
    using System.Data.Metadata.Edm;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xml.Serialization;
namespace CalreNix{
		/// <summary>
		/// Repository for Parametros_app_visitas rows keyed by a Byte Codigo; besides lookup it
		/// adds the filtered paging pair and an update.
		/// </summary>
		public class Parametros_app_visitasRepository : Repository<Parametros_app_visitas>
		{
			/// <summary>
			/// Backing field for dataManager; it is overwritten with a fresh instance each time the
			/// property is read.
			/// </summary>
			public DataManager _dataManager;
			/// <summary>
			/// Backing field for db; stays null until db is first read or set.
			/// </summary>
			Entities _db;
			//Para información adicional sobre el patrón Repositorio, visite http://go.microsoft.com/fwlink/?LinkId=290776.

			public VariablesServicio variablesConexion = new VariablesServicio();

			/// <summary>
			/// The context goes to the base class, while aux replaces the default VariablesServicio
			/// made by the field initializer, so db later connects with the caller's CadenaConexio.
			/// </summary>
			public Parametros_app_visitasRepository(ObjectContext context, VariablesServicio aux)
				: base(context)
			{
				variablesConexion = aux;
			}


			/// <summary>
			/// Lazily built context: the first read creates Entities from the connection string and
			/// later reads return the same instance.
			/// </summary>
			public Entities db
			{
				get
				{
					if (_db != null)
					{
                        return _db;
					}
                    return _db = new Entities(variablesConexion.CadenaConexio);
				}
				// Lets a caller inject a context; setting null makes the next read build a new
				// one.
				set { _db = value; }
			}

			public DataManager dataManager
			{
				get
				{
					// Each read constructs a new DataManager from variablesConexion and stores it,
					// so two reads never return the same object.
					return _dataManager = new DataManager(variablesConexion);
				}
				set { _dataManager = value; }
			}

			public Parametros_app_visitas GetById(Byte Codigo)
			{
				// Queries the base class's ObjectSet, not db; SingleOrDefault gives null when no
				// row matches and throws when more than one does.
				return this.ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
			}

			public bool Existe(Byte Codigo)
			{
				// Goes through the lazily built db context rather than the base ObjectSet, and is
				// true when exactly one row has this Codigo.
				return db.Parametros_app_visitas.SingleOrDefault(e => e.Codigo == Codigo) != null;
			}

			/// <summary>
			/// Counts the rows matching the filter built below and turns the count into a number of
			/// pages of TAMAÑO_PAG rows.
			/// </summary>
			public override int GetWPages(string sqlWhere, string sqlAnd)
			{
				string where = "";
				// An empty parameter array is what Where gets when there is no free-text filter,
				// so @filtro is then never referenced.
				ObjectParameter[] parametros = new ObjectParameter[0];

				try
				{
					// A non-blank sqlWhere becomes the single @filtro parameter, wrapped in % so
					// LIKE matches it anywhere in the column.
					if (!String.IsNullOrWhiteSpace(sqlWhere))
					{
						parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
						// sqlAnd is an extra Entity SQL condition written without the row alias;
						// "it." is prepended, so "Fk_proyecto = 'X'" with sqlWhere "ab" yields
						// "(it.Fk_proyecto = 'X' AND (it.Fk_tipo_incidencia LIKE @filtro ||
						// it.Fk_proyecto LIKE @filtro))".
						if (!String.IsNullOrWhiteSpace(sqlAnd))
							where += "(it." + sqlAnd + " AND (";

						where += "  it.Fk_tipo_incidencia LIKE @filtro";
						where += "  ||  it.Fk_proyecto LIKE @filtro";
						if (!String.IsNullOrWhiteSpace(sqlAnd))
							where += "))";
					}
					else if (!String.IsNullOrWhiteSpace(sqlAnd))
						where += "(it." + sqlAnd + ")";
					else
						where = "1=1";
					// "||" is OR in Entity SQL; when both inputs are blank the text is "1=1",
					// which matches every row.
					var listaPag = db.Parametros_app_visitas.Where(where, parametros);

					var aux = listaPag.Count();
					// Ceiling division: with a page size of 20, 45 rows give 45 % 20 = 5, so 45 /
					// 20 + 1 = 3 pages; 40 rows give exactly 2; 0 rows give 0.
					return aux % VariablesGlobales.TAMAÑO_PAG == 0 ? aux / VariablesGlobales.TAMAÑO_PAG : aux / VariablesGlobales.TAMAÑO_PAG + 1;
				}
				catch (Exception e)
				{
					// Exceptions propagate to the caller here, unlike GetByIdGlobal and Update,
					// which report failures inside the returned ObjGlobal.
					throw e;
				}
			}

			/// <summary>
			/// Builds the same filter as GetWPages, so the page count and the pages agree, then
			/// returns one page of rows serialized into an ObjGlobal.
			/// </summary>
			public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
			{
				string where = "";
				ObjectParameter[] parametros = new ObjectParameter[0];

				try
				{
					if (!String.IsNullOrWhiteSpace(sqlWhere))
					{
						parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
						if (!String.IsNullOrWhiteSpace(sqlAnd))
							where += "(it." + sqlAnd + " AND (";

						where += "  it.Fk_tipo_incidencia LIKE @filtro";
						where += "  ||  it.Fk_proyecto LIKE @filtro";
						if (!String.IsNullOrWhiteSpace(sqlAnd))
							where += "))";
					}
					else if (!String.IsNullOrWhiteSpace(sqlAnd))
						where += "(it." + sqlAnd + ")";
					else
						where = "1=1";
					// nPag is zero-based: with a page size of 20, nPag 2 skips 40 rows and takes
					// rows 41 to 60. Ordering by Codigo keeps pages stable between calls and gives
					// Skip the sorted input LINQ to Entities requires.
					var listaPag = db.Parametros_app_visitas.Where(where, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * (int)nPag).Take(VariablesGlobales.TAMAÑO_PAG);
					ObjGlobal obj = new ObjGlobal();
					// The page is serialized as a List; Estado and Mensaje are not set on this
					// path.
					obj.Serializa<List<Parametros_app_visitas>>(listaPag.ToList());
					return obj;
				}
				catch (Exception e)
				{
					throw e;
				}
			}

            /// <summary>
            /// Only the Codigo of the deserialized entity is used; its other fields are ignored.
            /// </summary>
            public override bool ExisteByIdGlobal(ObjGlobal aux)
            {
				Parametros_app_visitas o = aux.DeSerializa<Parametros_app_visitas>();
                return Existe(o.Codigo);
            }

            /// <summary>
            /// Returns the stored row for the Codigo in the incoming ObjGlobal, with Estado true
            /// when found.
            /// </summary>
            public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
            {
                ObjGlobal aux = new ObjGlobal();
                try
                {
                    Parametros_app_visitas c = obj.DeSerializa<Parametros_app_visitas>();
                    // FirstOrDefault does not throw on several matches, unlike the SingleOrDefault
                    // used by Existe and GetById.
                    var res = db.Parametros_app_visitas.FirstOrDefault(e => e.Codigo == c.Codigo);
                    if (res != null)
                    {
                        aux.Estado = true;
                        aux.Serializa<Parametros_app_visitas>(res);
                        return aux;
                    }
                }
                catch (Exception e)
                {
                    // Failures, including deserialization errors, are reported inside the result
                    // instead of being thrown, with the inner exception's message appended after a
                    // carriage return when present.
                    aux.Estado = false;
                    aux.Mensaje = e.Message;
                    aux.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty);
                    aux.AddException(e);
                    return aux;
                }
                // Reached when no row matches: the fresh ObjGlobal comes back with no payload and
                // Estado left as ObjGlobal initialises it.
                return aux;
            }

			/// <summary>
			/// Unwraps the entity from the ObjGlobal and delegates to the typed overload.
			/// </summary>
			public override ObjGlobal Update(ObjGlobal aux)
			{
				Parametros_app_visitas obj = aux.DeSerializa<Parametros_app_visitas>();
				return Update(obj);
			}

			public ObjGlobal Update(Parametros_app_visitas obj)
			{
				ObjGlobal aux = new ObjGlobal();
				try
				{
					// ApplyChanges merges the entity's tracked changes into db, and SaveChanges
					// then writes them; without the first step SaveChanges would have nothing to
					// write for this object.
					db.Parametros_app_visitas.ApplyChanges(obj);
					db.SaveChanges();
					aux.Estado = true;
					aux.Mensaje = "Actualizado correctamente";
					// The saved entity is sent back serialized so the caller sees the values after
					// saving.
					aux.Serializa<Parametros_app_visitas>(obj);
					return aux;
				}
				catch (Exception e)
				{
					// On failure Estado is false, the exception is attached, and the object is
					// still serialized back so the caller gets its own input returned.
					aux.Estado = false;
					aux.Mensaje = e.Message;
					aux.Mensaje += (e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message);
					aux.AddException(e);
					aux.Serializa<Parametros_app_visitas>(obj);
					return aux;
				}
			}




		}
}
namespace CalreNix{
		/// <summary>
		/// Repository for Ped_compra_impuestos rows keyed by a Guid Id; it offers lookup and
		/// existence checks only, with no paging or update overrides in this class.
		/// </summary>
		public class Ped_compra_impuestosRepository : Repository<Ped_compra_impuestos>
		{
			public DataManager _dataManager;
			Entities _db;
			//Para información adicional sobre el patrón Repositorio, visite http://go.microsoft.com/fwlink/?LinkId=290776.

			public VariablesServicio variablesConexion = new VariablesServicio();

			/// <summary>
			/// Same wiring as the other repositories: the context goes to the base class and aux
			/// supplies the connection string used by db.
			/// </summary>
			public Ped_compra_impuestosRepository(ObjectContext context, VariablesServicio aux)
				: base(context)
			{
				variablesConexion = aux;
			}


			/// <summary>
			/// Created on first read from variablesConexion.CadenaConexio and then reused by Existe
			/// and GetByIdGlobal.
			/// </summary>
			public Entities db
			{
				get
				{
					if (_db != null)
					{
                        return _db;
					}
                    return _db = new Entities(variablesConexion.CadenaConexio);
				}
				set { _db = value; }
			}

			public DataManager dataManager
			{
				get
				{
					// A new DataManager is built on every read.
					return _dataManager = new DataManager(variablesConexion);
				}
				set { _dataManager = value; }
			}

			public Ped_compra_impuestos GetById(Guid Id)
			{
				// Reads through the base ObjectSet; it gives null on no match and throws if the Id
				// is duplicated.
				return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
			}

			public bool Existe(Guid Id)
			{
				// True only when db finds exactly one row with this Id.
				return db.Ped_compra_impuestos.SingleOrDefault(e => e.Id == Id) != null;
			}

            public override bool ExisteByIdGlobal(ObjGlobal aux)
            {
				Ped_compra_impuestos o = aux.DeSerializa<Ped_compra_impuestos>();
                // Only the Id of the deserialized entity decides the result.
                return Existe(o.Id);
            }

            public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
            {
                ObjGlobal aux = new ObjGlobal();
                try
                {
                    Ped_compra_impuestos c = obj.DeSerializa<Ped_compra_impuestos>();
                    // Looks the Id up in db; when no row matches, the ObjGlobal is returned with
                    // no payload.
                    var res = db.Ped_compra_impuestos.FirstOrDefault(e => e.Id == c.Id);
                    if (res != null)
                    {
                        aux.Estado = true;
                        aux.Serializa<Ped_compra_impuestos>(res);
                        return aux;
                    }
                }
                catch (Exception e)
                {
                    // Errors are captured in the result with Estado false rather than thrown.
                    aux.Estado = false;
                    aux.Mensaje = e.Message;
                    aux.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty);
                    aux.AddException(e);
                    return aux;
                }
                return aux;
            }
		}
}
namespace CalreNix{
		/// <summary>
		/// Repository for Ped_compra_ivas rows keyed by a Guid Id, limited to lookup and existence
		/// checks.
		/// </summary>
		public class Ped_compra_ivasRepository : Repository<Ped_compra_ivas>
		{
			public DataManager _dataManager;
			Entities _db;
			//Para información adicional sobre el patrón Repositorio, visite http://go.microsoft.com/fwlink/?LinkId=290776.

			public VariablesServicio variablesConexion = new VariablesServicio();

			/// <summary>
			/// The constructor stores aux so that db connects with the caller's connection string.
			/// </summary>
			public Ped_compra_ivasRepository(ObjectContext context, VariablesServicio aux)
				: base(context)
			{
				variablesConexion = aux;
			}


			/// <summary>
			/// Lazily created context shared by the later calls on this instance.
			/// </summary>
			public Entities db
			{
				get
				{
					if (_db != null)
					{
                        return _db;
					}
                    return _db = new Entities(variablesConexion.CadenaConexio);
				}
				set { _db = value; }
			}

			public DataManager dataManager
			{
				get
				{
					// Each read replaces _dataManager with a new instance.
					return _dataManager = new DataManager(variablesConexion);
				}
				set { _dataManager = value; }
			}

			public Ped_compra_ivas GetById(Guid Id)
			{
				// Base ObjectSet lookup: null when missing, an exception when more than one row
				// matches.
				return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
			}

			public bool Existe(Guid Id)
			{
				// Checks through db instead of the base ObjectSet.
				return db.Ped_compra_ivas.SingleOrDefault(e => e.Id == Id) != null;
			}

            public override bool ExisteByIdGlobal(ObjGlobal aux)
            {
				// The incoming ObjGlobal must deserialize to Ped_compra_ivas; only its Id is used.
				Ped_compra_ivas o = aux.DeSerializa<Ped_compra_ivas>();
                return Existe(o.Id);
            }

            public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
            {
                ObjGlobal aux = new ObjGlobal();
                try
                {
                    Ped_compra_ivas c = obj.DeSerializa<Ped_compra_ivas>();
                    // FirstOrDefault takes the first match; a missing Id leaves the result empty.
                    var res = db.Ped_compra_ivas.FirstOrDefault(e => e.Id == c.Id);
                    if (res != null)
                    {
                        aux.Estado = true;
                        aux.Serializa<Ped_compra_ivas>(res);
                        return aux;
                    }
                }
                catch (Exception e)
                {
                    // Failure path: Estado false, message plus any inner message, and the
                    // exception is attached.
                    aux.Estado = false;
                    aux.Mensaje = e.Message;
                    aux.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty);
                    aux.AddException(e);
                    return aux;
                }
                return aux;
            }
		}
}
namespace CalreNix{
		/// <summary>
		/// Repository for Ped_compra_lineas_impuestos rows keyed by a Guid Id, with lookup and
		/// existence checks only.
		/// </summary>
		public class Ped_compra_lineas_impuestosRepository : Repository<Ped_compra_lineas_impuestos>
		{
			public DataManager _dataManager;
			Entities _db;
			//Para información adicional sobre el patrón Repositorio, visite http://go.microsoft.com/fwlink/?LinkId=290776.

			public VariablesServicio variablesConexion = new VariablesServicio();

			/// <summary>
			/// The base class receives the context, and db uses aux's connection string.
			/// </summary>
			public Ped_compra_lineas_impuestosRepository(ObjectContext context, VariablesServicio aux)
				: base(context)
			{
				variablesConexion = aux;
			}


			/// <summary>
			/// Built once per repository instance on first access.
			/// </summary>
			public Entities db
			{
				get
				{
					if (_db != null)
					{
                        return _db;
					}
                    return _db = new Entities(variablesConexion.CadenaConexio);
				}
				set { _db = value; }
			}

			public DataManager dataManager
			{
				get
				{
					return _dataManager = new DataManager(variablesConexion);
				}
				set { _dataManager = value; }
			}

			public Ped_compra_lineas_impuestos GetById(Guid Id)
			{
				// SingleOrDefault on the base ObjectSet throws if the Id is not unique.
				return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
			}

			public bool Existe(Guid Id)
			{
				// Existence is tested against db.
				return db.Ped_compra_lineas_impuestos.SingleOrDefault(e => e.Id == Id) != null;
			}

            public override bool ExisteByIdGlobal(ObjGlobal aux)
            {
				Ped_compra_lineas_impuestos o = aux.DeSerializa<Ped_compra_lineas_impuestos>();
                // Delegates to Existe with the Id taken from the deserialized entity.
                return Existe(o.Id);
            }

            public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
            {
                ObjGlobal aux = new ObjGlobal();
                try
                {
                    Ped_compra_lineas_impuestos c = obj.DeSerializa<Ped_compra_lineas_impuestos>();
                    // Same lookup as in the other repositories; no match returns an ObjGlobal
                    // without payload.
                    var res = db.Ped_compra_lineas_impuestos.FirstOrDefault(e => e.Id == c.Id);
                    if (res != null)
                    {
                        aux.Estado = true;
                        aux.Serializa<Ped_compra_lineas_impuestos>(res);
                        return aux;
                    }
                }
                catch (Exception e)
                {
                    // Exceptions become Estado false and a combined message instead of
                    // propagating.
                    aux.Estado = false;
                    aux.Mensaje = e.Message;
                    aux.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty);
                    aux.AddException(e);
                    return aux;
                }
                return aux;
            }
		}
}
namespace CalreNix{
		/// <summary>
		/// Repository for Ped_compra_previo_lineas rows keyed by a Guid Id; like the
		/// Parametros_app_visitas repository it adds filtered paging and update.
		/// </summary>
		public class Ped_compra_previo_lineasRepository : Repository<Ped_compra_previo_lineas>
		{
			public DataManager _dataManager;
			Entities _db;
			//Para información adicional sobre el patrón Repositorio, visite http://go.microsoft.com/fwlink/?LinkId=290776.

			public VariablesServicio variablesConexion = new VariablesServicio();

			/// <summary>
			/// aux replaces the default VariablesServicio so that db connects where the caller
			/// says.
			/// </summary>
			public Ped_compra_previo_lineasRepository(ObjectContext context, VariablesServicio aux)
				: base(context)
			{
				variablesConexion = aux;
			}


			/// <summary>
			/// Lazily created and then reused by the paging, lookup and update methods.
			/// </summary>
			public Entities db
			{
				get
				{
					if (_db != null)
					{
                        return _db;
					}
                    return _db = new Entities(variablesConexion.CadenaConexio);
				}
				set { _db = value; }
			}

			public DataManager dataManager
			{
				get
				{
					// A new DataManager is constructed per read.
					return _dataManager = new DataManager(variablesConexion);
				}
				set { _dataManager = value; }
			}

			public Ped_compra_previo_lineas GetById(Guid Id)
			{
				// Reads through the base ObjectSet; a duplicate Id throws.
				return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
			}

			public bool Existe(Guid Id)
			{
				// True when db holds exactly one row with the Id.
				return db.Ped_compra_previo_lineas.SingleOrDefault(e => e.Id == Id) != null;
			}

			/// <summary>
			/// Counts matching rows and converts the count to pages with the same ceiling division
			/// as the Parametros_app_visitas repository.
			/// </summary>
			public override int GetWPages(string sqlWhere, string sqlAnd)
			{
				string where = "";
				ObjectParameter[] parametros = new ObjectParameter[0];

				try
				{
					if (!String.IsNullOrWhiteSpace(sqlWhere))
					{
						// The filter text is matched against Id, Fk_ped_compra_previo, Cajas and
						// Num_linea cast to System.String, so LIKE can apply to non-text columns,
						// and against Fk_articulo and Observaciones directly.
						parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
						// When sqlAnd is present it wraps the whole OR group, so the free-text
						// match is only tried on rows already passing the sqlAnd condition.
						if (!String.IsNullOrWhiteSpace(sqlAnd))
							where += "(it." + sqlAnd + " AND (";

						where += "  CAST( it.Id AS System.String) LIKE @filtro";
						where += "  ||  CAST( it.Fk_ped_compra_previo AS System.String) LIKE @filtro";
						where += "  ||  it.Fk_articulo LIKE @filtro";
						where += "  ||  it.Observaciones LIKE @filtro";
						where += "  ||  CAST( it.Cajas AS System.String) LIKE @filtro";
						where += "  ||  CAST( it.Num_linea AS System.String) LIKE @filtro";
						if (!String.IsNullOrWhiteSpace(sqlAnd))
							where += "))";
					}
					else if (!String.IsNullOrWhiteSpace(sqlAnd))
						where += "(it." + sqlAnd + ")";
					else
						where = "1=1";
					// With both inputs blank the condition is "1=1" and every row is counted.
					var listaPag = db.Ped_compra_previo_lineas.Where(where, parametros);

					var aux = listaPag.Count();
					// The page count is rounded up, so one leftover row adds a page.
					return aux % VariablesGlobales.TAMAÑO_PAG == 0 ? aux / VariablesGlobales.TAMAÑO_PAG : aux / VariablesGlobales.TAMAÑO_PAG + 1;
				}
				catch (Exception e)
				{
					// Exceptions reach the caller unchanged.
					throw e;
				}
			}

			/// <summary>
			/// Applies the same filter as GetWPages and returns the zero-based page nPag serialized
			/// as a list.
			/// </summary>
			public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
			{
				string where = "";
				ObjectParameter[] parametros = new ObjectParameter[0];

				try
				{
					if (!String.IsNullOrWhiteSpace(sqlWhere))
					{
						parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
						if (!String.IsNullOrWhiteSpace(sqlAnd))
							where += "(it." + sqlAnd + " AND (";

						where += "  CAST( it.Id AS System.String) LIKE @filtro";
						where += "  ||  CAST( it.Fk_ped_compra_previo AS System.String) LIKE @filtro";
						where += "  ||  it.Fk_articulo LIKE @filtro";
						where += "  ||  it.Observaciones LIKE @filtro";
						where += "  ||  CAST( it.Cajas AS System.String) LIKE @filtro";
						where += "  ||  CAST( it.Num_linea AS System.String) LIKE @filtro";
						if (!String.IsNullOrWhiteSpace(sqlAnd))
							where += "))";
					}
					else if (!String.IsNullOrWhiteSpace(sqlAnd))
						where += "(it." + sqlAnd + ")";
					else
						where = "1=1";
					// Rows are ordered by the Guid Id before Skip, so the page order follows Id
					// order rather than Num_linea.
					var listaPag = db.Ped_compra_previo_lineas.Where(where, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * (int)nPag).Take(VariablesGlobales.TAMAÑO_PAG);
					ObjGlobal obj = new ObjGlobal();
					// The result carries only the serialized list; Estado is not set here.
					obj.Serializa<List<Ped_compra_previo_lineas>>(listaPag.ToList());
					return obj;
				}
				catch (Exception e)
				{
					throw e;
				}
			}

            public override bool ExisteByIdGlobal(ObjGlobal aux)
            {
				Ped_compra_previo_lineas o = aux.DeSerializa<Ped_compra_previo_lineas>();
                // Only the Id of the deserialized line is passed on to Existe.
                return Existe(o.Id);
            }

            public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
            {
                ObjGlobal aux = new ObjGlobal();
                try
                {
                    Ped_compra_previo_lineas c = obj.DeSerializa<Ped_compra_previo_lineas>();
                    // FirstOrDefault on db; no match leaves the result without payload.
                    var res = db.Ped_compra_previo_lineas.FirstOrDefault(e => e.Id == c.Id);
                    if (res != null)
                    {
                        aux.Estado = true;
                        aux.Serializa<Ped_compra_previo_lineas>(res);
                        return aux;
                    }
                }
                catch (Exception e)
                {
                    // Failures are reported in the result with the exception attached.
                    aux.Estado = false;
                    aux.Mensaje = e.Message;
                    aux.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty);
                    aux.AddException(e);
                    return aux;
                }
                return aux;
            }

			public override ObjGlobal Update(ObjGlobal aux)
			{
				// Deserializes and hands off to the typed Update.
				Ped_compra_previo_lineas obj = aux.DeSerializa<Ped_compra_previo_lineas>();
				return Update(obj);
			}

			public ObjGlobal Update(Ped_compra_previo_lineas obj)
			{
				ObjGlobal aux = new ObjGlobal();
				try
				{
					// ApplyChanges must precede SaveChanges so the entity's tracked state is known
					// to db before the write.
					db.Ped_compra_previo_lineas.ApplyChanges(obj);
					db.SaveChanges();
					aux.Estado = true;
					aux.Mensaje = "Actualizado correctamente";
					aux.Serializa<Ped_compra_previo_lineas>(obj);
					return aux;
				}
				catch (Exception e)
				{
					// On error the input entity is still serialized back alongside Estado false
					// and the exception.
					aux.Estado = false;
					aux.Mensaje = e.Message;
					aux.Mensaje += (e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message);
					aux.AddException(e);
					aux.Serializa<Ped_compra_previo_lineas>(obj);
					return aux;
				}
			}




		}
}
namespace CalreNix{
		/// <summary>
		/// Repository for Ped_venta_impuestos rows keyed by a Guid Id, offering lookup and
		/// existence checks.
		/// </summary>
		public class Ped_venta_impuestosRepository : Repository<Ped_venta_impuestos>
		{
			public DataManager _dataManager;
			Entities _db;
			//Para información adicional sobre el patrón Repositorio, visite http://go.microsoft.com/fwlink/?LinkId=290776.

			public VariablesServicio variablesConexion = new VariablesServicio();

			/// <summary>
			/// The context is passed to the base class and aux supplies db's connection string.
			/// </summary>
			public Ped_venta_impuestosRepository(ObjectContext context, VariablesServicio aux)
				: base(context)
			{
				variablesConexion = aux;
			}


			/// <summary>
			/// Created on first read and reused for the life of the instance.
			/// </summary>
			public Entities db
			{
				get
				{
					if (_db != null)
					{
                        return _db;
					}
                    return _db = new Entities(variablesConexion.CadenaConexio);
				}
				set { _db = value; }
			}

			public DataManager dataManager
			{
				get
				{
					// Every read yields a new DataManager.
					return _dataManager = new DataManager(variablesConexion);
				}
				set { _dataManager = value; }
			}

			public Ped_venta_impuestos GetById(Guid Id)
			{
				// Base ObjectSet lookup: null when absent, an exception when the Id is duplicated.
				return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
			}

			public bool Existe(Guid Id)
			{
				// Uses db, not the base ObjectSet.
				return db.Ped_venta_impuestos.SingleOrDefault(e => e.Id == Id) != null;
			}

            public override bool ExisteByIdGlobal(ObjGlobal aux)
            {
				Ped_venta_impuestos o = aux.DeSerializa<Ped_venta_impuestos>();
                // Only the Id of the deserialized entity matters.
                return Existe(o.Id);
            }

            public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
            {
                ObjGlobal aux = new ObjGlobal();
                try
                {
                    Ped_venta_impuestos c = obj.DeSerializa<Ped_venta_impuestos>();
                    // The match found in db is serialized into the result; a missing Id returns it
                    // without payload.
                    var res = db.Ped_venta_impuestos.FirstOrDefault(e => e.Id == c.Id);
                    if (res != null)
                    {
                        aux.Estado = true;
                        aux.Serializa<Ped_venta_impuestos>(res);
                        return aux;
                    }
                }
                catch (Exception e)
                {
                    // Errors set Estado false and record the exception instead of throwing.
                    aux.Estado = false;
                    aux.Mensaje = e.Message;
                    aux.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty);
                    aux.AddException(e);
                    return aux;
                }
                return aux;
            }
		}
}
namespace CalreNix{
		/// <summary>
		/// Repository for Ped_venta_ivas rows keyed by a Guid Id, with lookup and existence checks.
		/// </summary>
		public class Ped_venta_ivasRepository : Repository<Ped_venta_ivas>
		{
			public DataManager _dataManager;
			Entities _db;
			//Para información adicional sobre el patrón Repositorio, visite http://go.microsoft.com/fwlink/?LinkId=290776.

			public VariablesServicio variablesConexion = new VariablesServicio();

			/// <summary>
			/// aux overrides the default VariablesServicio so db uses the caller's connection
			/// string.
			/// </summary>
			public Ped_venta_ivasRepository(ObjectContext context, VariablesServicio aux)
				: base(context)
			{
				variablesConexion = aux;
			}


			/// <summary>
			/// Lazily created on first access.
			/// </summary>
			public Entities db
			{
				get
				{
					if (_db != null)
					{
                        return _db;
					}
                    return _db = new Entities(variablesConexion.CadenaConexio);
				}
				set { _db = value; }
			}

			public DataManager dataManager
			{
				get
				{
					// A new DataManager is created per read.
					return _dataManager = new DataManager(variablesConexion);
				}
				set { _dataManager = value; }
			}

			public Ped_venta_ivas GetById(Guid Id)
			{
				// Throws if more than one row shares the Id.
				return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
			}

			public bool Existe(Guid Id)
			{
				// Checks through db.
				return db.Ped_venta_ivas.SingleOrDefault(e => e.Id == Id) != null;
			}

            public override bool ExisteByIdGlobal(ObjGlobal aux)
            {
				Ped_venta_ivas o = aux.DeSerializa<Ped_venta_ivas>();
                // Existence is decided by the Id alone.
                return Existe(o.Id);
            }

            public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
            {
                ObjGlobal aux = new ObjGlobal();
                try
                {
                    Ped_venta_ivas c = obj.DeSerializa<Ped_venta_ivas>();
                    // No match returns the ObjGlobal without payload.
                    var res = db.Ped_venta_ivas.FirstOrDefault(e => e.Id == c.Id);
                    if (res != null)
                    {
                        aux.Estado = true;
                        aux.Serializa<Ped_venta_ivas>(res);
                        return aux;
                    }
                }
                catch (Exception e)
                {
                    // The failure is reported in the result with Estado false.
                    aux.Estado = false;
                    aux.Mensaje = e.Message;
                    aux.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty);
                    aux.AddException(e);
                    return aux;
                }
                return aux;
            }
		}
}
namespace CalreNix{
		/// <summary>
		/// Repository for Ped_venta_lineas_impuestos rows keyed by a Guid Id, limited to lookup and
		/// existence checks.
		/// </summary>
		public class Ped_venta_lineas_impuestosRepository : Repository<Ped_venta_lineas_impuestos>
		{
			public DataManager _dataManager;
			Entities _db;
			//Para información adicional sobre el patrón Repositorio, visite http://go.microsoft.com/fwlink/?LinkId=290776.

			public VariablesServicio variablesConexion = new VariablesServicio();

			/// <summary>
			/// The context goes to the base class; aux provides the connection string that db is
			/// built from.
			/// </summary>
			public Ped_venta_lineas_impuestosRepository(ObjectContext context, VariablesServicio aux)
				: base(context)
			{
				variablesConexion = aux;
			}


			/// <summary>
			/// One context per repository instance, created on first read.
			/// </summary>
			public Entities db
			{
				get
				{
					if (_db != null)
					{
                        return _db;
					}
                    return _db = new Entities(variablesConexion.CadenaConexio);
				}
				set { _db = value; }
			}

			public DataManager dataManager
			{
				get
				{
					// Each read replaces the stored DataManager with a new one.
					return _dataManager = new DataManager(variablesConexion);
				}
				set { _dataManager = value; }
			}

			public Ped_venta_lineas_impuestos GetById(Guid Id)
			{
				// SingleOrDefault on the base ObjectSet: null when missing, an exception on
				// duplicates.
				return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
			}

			public bool Existe(Guid Id)
			{
				// Uses db, which is separate from the context given to the base class.
				return db.Ped_venta_lineas_impuestos.SingleOrDefault(e => e.Id == Id) != null;
			}

            public override bool ExisteByIdGlobal(ObjGlobal aux)
            {
				Ped_venta_lineas_impuestos o = aux.DeSerializa<Ped_venta_lineas_impuestos>();
                // Passes only the deserialized Id to Existe.
                return Existe(o.Id);
            }

            public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
            {
                ObjGlobal aux = new ObjGlobal();
                try
                {
                    Ped_venta_lineas_impuestos c = obj.DeSerializa<Ped_venta_lineas_impuestos>();
                    // FirstOrDefault returns the first matching row; when nothing matches, the
                    // result comes back empty.
                    var res = db.Ped_venta_lineas_impuestos.FirstOrDefault(e => e.Id == c.Id);
                    if (res != null)
                    {
                        aux.Estado = true;
                        aux.Serializa<Ped_venta_lineas_impuestos>(res);
                        return aux;
                    }
                }
                catch (Exception e)
                {
                    // Exceptions are turned into Estado false, a combined message and an attached
                    // exception.
                    aux.Estado = false;
                    aux.Mensaje = e.Message;
                    aux.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty);
                    aux.AddException(e);
                    return aux;
                }
                return aux;
            }
		}
}
