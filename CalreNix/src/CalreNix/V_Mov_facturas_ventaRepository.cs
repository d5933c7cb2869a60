using Globales;
using System;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
	/// <summary>
	/// Repository over the V_Mov_facturas_venta view. A row is identified by three fields together:
	/// SerieTipoDoc, No_inventariable and fk_centro. This class overrides only the lookup methods.
	/// </summary>
	public class V_Mov_facturas_ventaRepository : Repository<V_Mov_facturas_venta>
	{
		public DataManager _dataManager;

		private Entities _db;
		public VariablesServicio variablesConexion = new VariablesServicio();

		public V_Mov_facturas_ventaRepository(ObjectContext context, VariablesServicio aux)
			: base(context)
		{
			variablesConexion = aux;
		}

		public Entities db
		{
			get
			{
				// Created on first use from variablesConexion and then reused, unless replaced
				// through the setter.
				return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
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
				return _dataManager = new DataManager(variablesConexion);
			}
			set
			{
				_dataManager = value;
			}
		}


		public V_Mov_facturas_venta GetById(string SerieTipoDoc, bool No_inventariable, int fk_centro)
		{
			// All three fields must match. Null is returned when none do; an exception is thrown
			// if several rows share the same triple.
			return ObjectSet.SingleOrDefault(e => e.SerieTipoDoc == SerieTipoDoc && e.No_inventariable == No_inventariable && e.fk_centro == fk_centro);
		}
		public bool Existe(string SerieTipoDoc, bool No_inventariable, int fk_centro)
		{
			return db.V_Mov_facturas_venta.SingleOrDefault(e => e.SerieTipoDoc == SerieTipoDoc && e.No_inventariable == No_inventariable && e.fk_centro == fk_centro) != null;
		}

		#region Metodos ObjGlobal = GetByIdeGlobal...
		/// <summary>
		/// Función que devuelve si existe la entidad en bd.
		/// </summary>
		/// <param name="aux">ObjGlobal del objeto devuelto, para consultar las PK</param>
		/// <returns>Cierto si existe, en caso contrario falso.</returns>
		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			V_Mov_facturas_venta ps = aux.DeSerializa<V_Mov_facturas_venta>();
			// Only the three key fields of the deserialised object are used.
			return Existe(ps.SerieTipoDoc, ps.No_inventariable, ps.fk_centro);
		}

		/// <summary>
		/// Función que obtiene un objeto para pasar entre las llamadas. Los datos son obtenidos mediante el primary key
		/// </summary>
		/// <param name="obj">Objeto de la entidad</param>
		/// <returns>ObjGlobal con el objeto de la entidad</returns>
		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal ret = new ObjGlobal();

			try
			{
				V_Mov_facturas_venta aux = obj.DeSerializa<V_Mov_facturas_venta>();
				// Takes the first match, so a duplicated triple does not raise an error here,
				// unlike in Existe.
				V_Mov_facturas_venta ps = db.V_Mov_facturas_venta.FirstOrDefault(e => e.SerieTipoDoc == aux.SerieTipoDoc && e.No_inventariable == aux.No_inventariable && e.fk_centro == aux.fk_centro);

				if (ps != null)
				{
					ret.Estado = true;
					ret.Serializa(ps);
					return ret;
				}
			}
			catch (Exception e)
			{
				// Errors are reported in the result rather than thrown. The message joins the
				// outer and inner exception texts with "\r".
				ret.Estado = false;
				ret.Mensaje = e.Message;
				ret.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
				ret.AddException(e);
				return ret;
			}
			return ret;
		}
		#endregion
	}
}
