/*
 * Data-access repository for analysis parameters (Parametros_analisis), built on Entity
 * Framework's ObjectContext API. Most public methods take or return an ObjGlobal envelope: they
 * deserialize the incoming entity to read its Codigo, query the lazily created Entities context,
 * and serialize the result back with Estado and Mensaje set. The paging pair GetWPages and GetWPag
 * build the same Entity SQL filter text, so that the page count and the page contents agree.
 * Section lookups go through Param_analisis_seccion to return the parameters assigned to a section
 * type, as DTOs or as combo entries.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq.Expressions;

namespace CalreNix
{
	public class Parametros_analisisRepository : Repository<Parametros_analisis>
	{
		public VariablesServicio variablesConexion = new VariablesServicio();

      public DataManager _dataManager;
      /// <summary>
      /// The constructor replaces the default VariablesServicio with the caller's instance, so any
      /// context that db creates later uses that instance's connection string.
      /// </summary>
      public Parametros_analisisRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
      {
	      variablesConexion = aux;
      }

      private Entities _db;

      public Entities db
      {
	      get
	      {
		      // The context is built on first access from CadenaConexio and cached, so every query
		      // on one repository instance shares one Entities unless a caller assigns another.
		      return _db != null ? _db : _db = new Entities(variablesConexion.CadenaConexio);
	      }
	      set { _db = value; }
      }

      public DataManager dataManager
      {
	      get
	      {
		      // Each read builds a new DataManager and overwrites the backing field, so a value
		      // set through the setter is never returned.
		      return _dataManager = new DataManager(variablesConexion);
	      }
	      set { _dataManager = value; }
      }

      public Parametros_analisis GetById(int Codigo)
		{
			// Reads through the inherited ObjectSet, while the rest of the class queries db.
			return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
		}

		public bool Existe(int Codigo)
		{
			// SingleOrDefault throws if more than one row has the same Codigo, instead of
			// returning true.
			return db.Parametros_analisis.SingleOrDefault(e => e.Codigo == Codigo) != null;
		}

		public Parametros_analisis GetByIdIncludes(int Codigo)
		{
			return db.Parametros_analisis.Include("Alb_liq_lin_param").Include("Plantilla_precios_liquidacion").Include("Liq_plantillas_lineas").Include("Liq_plantillas_lineas1").Include("Denom_origen_param").Include("Plantilla_actualizacion_parametro").Include("Liquidaciones_parametros").Include("Liquidaciones_lineas_param").Include("Plantillas_calidad_lineas").Include("Calidad_lineas").Include("Param_analisis_seccion").Include("Unidade").Include("Plantillas_hom_lineas").Include("Param_analisis_grupos").Include("Param_analisis_opciones").Include("Param_analisi_automatismos").Include("Param_analisi_automatismos1").SingleOrDefault(e => e.Codigo == Codigo);
		}

		/// <summary>
		/// Loads the parameter with every navigation collection listed below, so the serialized
		/// graph carries its related rows. When no row matches, the fresh ObjGlobal comes back
		/// without Estado or content being set.
		/// </summary>
		public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
		{
			var aux = new ObjGlobal();
			try
			{
				var auxObj = obj.DeSerializa<Parametros_analisis>();
				var secret = db.Parametros_analisis.Include("Alb_liq_lin_param").Include("Plantilla_precios_liquidacion").Include("Liq_plantillas_lineas").Include("Liq_plantillas_lineas1").Include("Denom_origen_param").Include("Plantilla_actualizacion_parametro").Include("Liquidaciones_parametros").Include("Liquidaciones_lineas_param").Include("Plantillas_calidad_lineas").Include("Calidad_lineas").Include("Param_analisis_seccion").Include("Unidade").Include("Plantillas_hom_lineas").Include("Param_analisis_grupos").Include("Param_analisis_opciones").Include("Param_analisi_automatismos").Include("Param_analisi_automatismos1").SingleOrDefault(e => e.Codigo == auxObj.Codigo );
				if (secret != null)
				{
				
					aux.Estado = true;
					aux.Serializa(secret);
					return aux;
				}
			}
			catch (Exception e)
			{
				aux.Estado = false;
				aux.Mensaje = e.Message;
				// Appends a carriage return and the inner exception's message only when one
				// exists, so the caller sees the underlying provider error.
				aux.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? '\r' + e.InnerException.Message : string.Empty;
				aux.AddException(e);
				return aux;
			}

			return aux;
		}

		public override int GetWPages(string sqlWhere, string sqlAnd)
		{

			string auxWhere = "";
			var parametros = new List<ObjectParameter>();

			try
			{
				// The filter is Entity SQL over the alias it. For example, sqlWhere "abc" with
				// sqlAnd "Fk_grupo = 'X'" gives "(it.Fk_grupo = 'X' AND ( CAST(it.Codigo AS
				// System.String) LIKE @busqueda || ... ))". sqlAnd must therefore begin with a
				// property name, because "it." is prefixed to it.
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						auxWhere = auxWhere + "(it." + sqlAnd + " AND (";
					}

					// Wrapping the term in % turns every LIKE into a substring match, and || is
					// Entity SQL's OR.
					parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
					auxWhere = auxWhere + "  CAST( it.Codigo AS System.String) LIKE @busqueda";
					auxWhere = auxWhere + "  ||  it.Descripcion LIKE @busqueda";
					auxWhere = auxWhere + "  ||  it.Observaciones LIKE @busqueda";
					auxWhere = auxWhere + "  ||  CAST( it.Fk_unidad AS System.String) LIKE @busqueda";
					auxWhere = auxWhere + "  ||  it.Valor_por_defecto LIKE @busqueda";
					auxWhere = auxWhere + "  ||  it.Fk_grupo LIKE @busqueda";
					auxWhere = auxWhere + "  ||  it.Especificacion LIKE @busqueda";
					auxWhere = auxWhere + "  ||  it.Texto_no_conformidad LIKE @busqueda";
					auxWhere = auxWhere + "  ||  it.Texto_conformidad LIKE @busqueda";

					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						auxWhere += "))";
					}


				}
				else
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						auxWhere = auxWhere + "(it." + sqlAnd + ")";
					}
					else
					{
						// With no search and no extra condition, an always-true predicate keeps
						// the Where call valid and counts every row.
						auxWhere = "1=1";
					}
				}

				var num = db.Parametros_analisis.Where(auxWhere, parametros.ToArray()).Count();
				// Rounds up so a partial last page counts. With a page size of 20, for example, 45
				// rows gives 45 / 20 = 2 with remainder 5, so 3 pages. Zero rows gives 0 pages.
				return (num % VariablesGlobales.TAMAÑO_PAG == 0) ? num / VariablesGlobales.TAMAÑO_PAG : num / VariablesGlobales.TAMAÑO_PAG + 1;
			}
			catch (Exception e)
			{
				throw e;
			}

		}

		public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{

			string auxWhere = "";
			var parametros = new List<ObjectParameter>();

			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						auxWhere = auxWhere + "(it." + sqlAnd + " AND (";
					}
					parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
					auxWhere = auxWhere + "  CAST( it.Codigo AS System.String) LIKE @busqueda";
					auxWhere = auxWhere + "  ||  it.Descripcion LIKE @busqueda";
					auxWhere = auxWhere + "  ||  it.Observaciones LIKE @busqueda";
					auxWhere = auxWhere + "  ||  CAST( it.Fk_unidad AS System.String) LIKE @busqueda";
					auxWhere = auxWhere + "  ||  it.Valor_por_defecto LIKE @busqueda";
					auxWhere = auxWhere + "  ||  it.Fk_grupo LIKE @busqueda";
					auxWhere = auxWhere + "  ||  it.Especificacion LIKE @busqueda";
					auxWhere = auxWhere + "  ||  it.Texto_no_conformidad LIKE @busqueda";
					auxWhere = auxWhere + "  ||  it.Texto_conformidad LIKE @busqueda";
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						auxWhere += "))";
					}


				}
				else
				{

					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						auxWhere = auxWhere + "(it." + sqlAnd + ")";
					}
					else
					{
						auxWhere = "1=1";
					}


				}


				// nPag is zero-based: page 0 skips nothing. Ordering by Codigo gives a stable page
				// sequence, and Entity Framework needs an ordering before Skip.
				var obj = db.Parametros_analisis.Where(auxWhere, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG*nPag).Take(VariablesGlobales.TAMAÑO_PAG);
				ObjGlobal objGl = new ObjGlobal();
				objGl.Serializa(obj.ToList());
				return objGl;

			}
			catch (Exception e)
			{
				throw e;
			}

		}

		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			Parametros_analisis Parametros_analisis = aux.DeSerializa<Parametros_analisis>();
			return Existe(Parametros_analisis.Codigo);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			var aux = new ObjGlobal();
			try
			{


				var Parametros_analisis = obj.DeSerializa<Parametros_analisis>();
				// Loads only the scalar row, with no related collections, unlike
				// GetByIdIncludesGlobal.
				var Parametros_analisisBD = db.Parametros_analisis.FirstOrDefault(e => e.Codigo == Parametros_analisis.Codigo);

				if (Parametros_analisisBD != null)
				{

					aux.Estado = true;
					aux.Serializa(Parametros_analisisBD);
					return aux;
				}
			}
			catch (Exception e)
			{
				aux.Estado = false;
				aux.Mensaje = e.Message;
				aux.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? '\r' + e.InnerException.Message : string.Empty;
				aux.AddException(e);
				return aux;
			}

			return aux;
		}

		public override ObjGlobal Update(ObjGlobal aux)
		{
			Parametros_analisis Parametros_analisis = aux.DeSerializa<Parametros_analisis>();
			return Update(Parametros_analisis);
		}

		public ObjGlobal Update(Parametros_analisis obj)
		{
			var aux = new ObjGlobal();

			try
			{
				// ApplyChanges takes the change state tracked on the incoming graph and applies it
				// to the context. SaveChanges then writes it in one call.
				db.Parametros_analisis.ApplyChanges(obj);
				db.SaveChanges();
				aux.Estado = true;
				aux.Mensaje = "Actualizado correctamente";
				aux.Serializa(obj);
				return aux;
			}
			catch (Exception e)
			{
				aux.Estado = false;
				aux.Mensaje = e.Message;
				aux.Mensaje += (e.InnerException != null) ? e.Message + '\r' + e.InnerException.Message : e.Message;
				aux.AddException(e);

				// The submitted object is serialized back even on failure, so the caller receives
				// its own data along with the error.
				aux.Serializa(obj);


				return aux;
			}
		}

		public bool ExistsCodigo(int codigo)
		{
			// Same result as Existe, but counting does not throw when several rows share the code.
			return 0 < db.Parametros_analisis.Where(x => x.Codigo == codigo).Count();
		}

		public override object GetNumeroLibre()
		{
			// Takes the highest Codigo and adds one. An empty table yields the default 0, so the
			// first free code is 1.
			var codigo = db.Parametros_analisis.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
			return codigo == 0 ? 1 : codigo + 1;
		}

		public ObjGlobal GetByIdConSecciones(int codigo)
		{
			ObjGlobal result = new ObjGlobal();
			// Includes only sections and options, which is enough for editing the parameter's
			// section assignments.
			var parametor = db.Parametros_analisis.Include("Param_analisis_seccion")
				.Include("Param_analisis_opciones")
				.FirstOrDefault(x => x.Codigo == codigo);
			if (parametor != null)
			{
				result.Estado = true;
				result.Serializa(parametor);
			}
			return result;
		}

		public List<ParametroAnalisisDto> GetParametrosBySeccion(string tiposeccion)
		{
			// Each section row for the given Tipo_seccion yields one DTO. Obligatorio and the
			// display flags come from the section row, while the limits and value type come from
			// the parameter itself.
			return db.Param_analisis_seccion.Include("Parametros_analisis")
				.Where(x => x.Tipo_seccion == tiposeccion)
				.Select(x => new ParametroAnalisisDto()
				{
					Codigo = x.Parametros_analisis.Codigo,
					Descripcion = x.Parametros_analisis.Descripcion,
					Tipo_valor = x.Parametros_analisis.Tipo_valor,
					Valor_max = x.Parametros_analisis.Valor_max,
					Valor_min = x.Parametros_analisis.Valor_min,
					Obligatorio = x.Obligatorio,
					VerEnCosechas = (bool) x.Ver_en_cosechas,
					ValorPorDefecto = x.Valor_por_defecto,
					Ver_en_bascula = (bool) x.Ver_en_bascula,
					Obligatorio_en_bascula = (bool) x.Obligatorio_en_bascula,
				}).ToList();
		}

		public List<ColCombo> GetColComboParametrosBySeccion(string tiposeccion)
		{
			List<ColCombo> results = new List<ColCombo>();
			// A blank entry with a null key goes first, so a combo built from this list starts
			// with no selection.
			ColCombo colCombo = new ColCombo(null, TipoClaveColCombo.TInt, "");
			results.Add(colCombo);

			// AddRange enumerates the query immediately, so the database is read before the method
			// returns.
			results.AddRange(db.Param_analisis_seccion.Include("Parametros_analisis")
				.Where(x => x.Tipo_seccion == tiposeccion)
				.Select(x => new ColCombo()
				{
					intCodigo = x.Parametros_analisis.Codigo,
					Descripcion = x.Parametros_analisis.Descripcion,
				}));

			return results;
		}
	}
}
