/*
 * Reads purchase invoices and their lines through the repository's db context and dataManager.
 * Lists of filter conditions are reduced to a distinct set of serie/numero keys, and a key list
 * can be turned into a SQL filter that loads a two-table DataSet of invoices and line
 * distributions. Other methods read or set an invoice's last print date, map invoice lines to
 * LineaDocumentoDTO stamped with header data, follow linked delivery notes ("AC") and orders
 * ("PC") through their own repositories, and gather lines by person and state.
 */
using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace CalreNix
{
	public partial class Fac_compraRepository : Repository<Fac_compra>
	{
		/// <summary>
		/// Each condition builds a header query and a line query, joins them on Serie and Numero,
		/// and appends keys not yet collected, so the conditions combine as a union. A null or
		/// empty filter list means no filter on that field.
		/// </summary>
		private List<SerieNumero> GetListSerieNumeroByCondiciones(List<FacturacionCondicion> ListCondiciones)
		{
			List<SerieNumero> ListSerieNumero = new List<SerieNumero>();
			foreach (FacturacionCondicion cond in ListCondiciones)
			{
				bool hasClientes = ((cond.ListClientes != null) && (cond.ListClientes.Any()));
				bool hasFormasPago = ((cond.ListFormasPago != null) && (cond.ListFormasPago.Any()));
				bool hasSeries = ((cond.ListSeries != null) && (cond.ListSeries.Any()));
				bool hasIvas = ((cond.ListIvas != null) && (cond.ListIvas.Any()));
				List<string> listclientes = cond.ListClientes;
				IEnumerable<int> listFormasPago = cond.ListFormasPago;
				List<short> listIvas = cond.ListIvas;
				// A null start date becomes DateTime.MinValue and counts as unset; a null end date
				// likewise becomes MaxValue and counts as unset.
				bool hasFechaDesdeRecepcion = (cond.FechaRecepcionInicio ?? DateTime.MinValue) > DateTime.MinValue;
				bool hasFechaHastaRecepcion = (cond.FechaRecepcionFin ?? DateTime.MaxValue) < DateTime.MaxValue;
				bool hasArticulos = ((cond.ListArticulos != null) && (cond.ListArticulos.Any()));
				List<string> listArticulos = cond.ListArticulos;

				// The Funciones helpers rewrite the caller's condition object in place, so the
				// adjusted dates remain on it after this method returns.
				if (hasFechaDesdeRecepcion)
					cond.FechaRecepcionInicio = Funciones.FechaConHoraMinima(cond.FechaRecepcionInicio);

				if (hasFechaHastaRecepcion)
					cond.FechaRecepcionFin = Funciones.FechaConHoraMaxima(cond.FechaRecepcionFin);

				// NumeroDesde and NumeroHasta are ignored when they equal long.MaxValue or
				// long.MinValue, so either extreme marks a bound as unset.
				var grcompras = (from f in db.Fac_compra
								 where f.Fecha_hora >= cond.FechaInicio
								 && f.Fecha_hora <= cond.FechaFin
								 && (!hasClientes || !string.IsNullOrEmpty(f.Codigo_persona)
									&& listclientes.Contains(f.Codigo_persona))
								 && (!hasFormasPago || (f.Forma_pago != null
									&& listFormasPago.Contains(f.Forma_pago.Value)))
								 && (!hasSeries || cond.ListSeries.Contains(f.Serie))
								 && (!hasFechaDesdeRecepcion || ((f.Fecha_recepcion.HasValue)
									&& cond.FechaRecepcionInicio <= f.Fecha_recepcion.Value))
								 && (!hasFechaHastaRecepcion || ((f.Fecha_recepcion.HasValue)
									&& cond.FechaRecepcionFin >= f.Fecha_recepcion.Value))
								 && (cond.NumeroDesde == long.MaxValue || cond.NumeroDesde == long.MinValue || f.Numero >= cond.NumeroDesde)
								 && (cond.NumeroHasta == long.MaxValue || cond.NumeroHasta == long.MinValue || f.Numero <= cond.NumeroHasta)
								 select f);
				// Lines are not tied to the filtered headers until the join below; with no IVA or
				// article filter, this query selects every line.
				var grlineas = (from z in db.Fac_compra_lineas
								where ((!hasIvas || (z.Codigo_iva != null
								   && listIvas.Contains(z.Codigo_iva.Value)))
							   && (!hasArticulos || (listArticulos.Contains(z.Fk_articulo))))
								select z);
				// ToList runs the join on the database; the projection and Distinct then run in
				// memory using SerieNumero's own equality.
				IEnumerable<SerieNumero> e = (from f in grcompras
											  join lin in grlineas on new { f.Serie, f.Numero } equals new { lin.Serie, lin.Numero }
											  select lin).ToList()
											  .Select(x => new SerieNumero()
											  {
												  Serie = x.Serie,
												  Numero = x.Numero
											  }).Distinct();
				// Keys already added by earlier conditions are skipped by a linear scan, so cost
				// grows with the square of the number of keys.
				ListSerieNumero.AddRange(e.Where(x => ListSerieNumero.All(y => !x.Equals(y))));
			}
			return ListSerieNumero;
		}

		private DataSet GetDataSetConsultaDiarioAnalitico(List<SerieNumero> ListSerieNumero)
		{
			// With an empty key list no WHERE filter is added, and both queries return every row.
			bool hasFiltro = ListSerieNumero.Count > 0;
			string filtro = (hasFiltro) ? GenerateSqlFilter(ListSerieNumero) : string.Empty;
			string consultaSqlFacturasCompra = @"SELECT * FROM FacturasCompra";

			StringBuilder sbsql = new StringBuilder();
			// The two statements go to the database in one batch separated by ';', so table 0
			// holds invoices and table 1 holds line distributions, both filtered by the same text.
			sbsql.Append(string.Format(consultaSqlFacturasCompra + " {0}", ((hasFiltro) ? filtro : string.Empty)));
			sbsql.Append(string.Format(";SELECT * FROM FacturasCompraLineasRepartos {0}", ((hasFiltro) ? filtro : string.Empty)));

			//  Y SE EJECUTA EN EL GESTOR DE DATOS
			//  Y SE OBTIENE UN DATASET CON EL RESULTADO DE LAS CONSULTAS
			DataSet ds = dataManager.TornaDataSetConsulta(sbsql.ToString());
			
			// Tables are renamed only when the invoice result has rows; otherwise they keep the
			// names the data manager gave them.
			if (ds.Tables[0].Rows.Count!=0)
			{
				//  SE RENOMBRAN LAS TABLAS DEL DATASET
				ds.Tables[0].TableName = "FacturasCompra";
				ds.Tables[1].TableName = "FacturasCompraLineasRepartos";				
			}
			return ds;
		}

		/// <summary>
		/// Returns true only when the invoice exists and has a last print date; any exception is
		/// swallowed and reported as false.
		/// </summary>
		public bool Fecha_impresion_existe(string Serie, long Numero)
		{
			try
			{
				Fac_compra fac = db.Fac_compra.Where(x => x.Serie == Serie && x.Numero == Numero).FirstOrDefault();
				if (fac == null || (fac.Ultima_fecha_impresion == null))
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Tag always carries the requested date, and Estado tells whether it was stored; a missing
		/// invoice gives Estado false without throwing.
		/// </summary>
		public ClsEstado<DateTime> Fecha_impresion_update(string Serie, long Numero, DateTime fecha)
		{
			var retorno = new ClsEstado<DateTime>();
			try
			{
				Fac_compra fac = db.Fac_compra.Where(x => x.Serie == Serie && x.Numero == Numero).FirstOrDefault();

                if (fac == null)
				{
					retorno.Estado = false;
					retorno.Mensaje = "No se actualizó la fecha";
					retorno.Tag = fecha;
					return retorno;
				}
				else
				{
					fac.Ultima_fecha_impresion = fecha;
					// ApplyChanges marks the loaded entity so that SaveChanges writes the new
					// print date.
					db.Fac_compra.ApplyChanges(fac);
					db.SaveChanges();
					retorno.Estado = true;
					retorno.Mensaje = "Actualizado correctamente";
					retorno.Tag = fecha;
					return retorno;
				}
			}
			catch(Exception e)
			{
				retorno.Estado = false;
				retorno.Mensaje = e.Message;
				// The inner exception's message, when present, is appended after a carriage
				// return.
				retorno.Mensaje += ((e.InnerException != null) && (e.InnerException.Message != null)) ? "\r" + e.InnerException.Message : string.Empty;
				retorno.AddException(e);
				retorno.Tag = fecha;
				return retorno;
			}
		}

		/// <summary>
		/// The header is read first; if it is missing, lines are never queried and an empty list is
		/// returned.
		/// </summary>
		public List<LineaDocumentoDTO> GetLineasFromSerieNumero(string serie, long numero)
		{
			var doc = db.FacturasCompras.Where(x => x.Serie == serie && x.Numero == numero).FirstOrDefault();
			
			if (doc != null)
			{
				// ToList loads the lines before mapping, so Adapt runs in memory with the MC_Olds
				// configuration.
				List<LineaDocumentoDTO> lineas = db.Fac_compra_lineas.Where(x => x.Serie == serie && x.Numero == numero).ToList().Select(x=> x.Adapt<LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds)).ToList();
				
				// Each line is stamped with type "FC" and the header's person, name and date,
				// overriding mapped values.
				foreach(var lin in lineas)
				{
					lin.SerieTipoDoc = "FC";
					lin.Fk_persona = doc.Codigo_persona;
					lin.NombreCompleto = doc.Nombre_cliente;
					lin.Fecha_hora = doc.Fecha_hora;
				}
				return lineas;
			}
			else
			{
				return new List<LineaDocumentoDTO>();
			}
		}

		/// <summary>
		/// Delivery notes linked directly are loaded first; then orders linked from those
		/// delivery-note lines, plus orders linked directly from the invoice lines.
		/// </summary>
		public List<LineaDocumentoDTO> GetLineasAsociadasFromSerieNumero(string serie, long numero)
		{
			var lineas = db.Fac_compra_lineas.Where(x => x.Serie == serie && x.Numero == numero).ToList();
			List<LineaDocumentoDTO> LineasAsociadas = new List<LineaDocumentoDTO>();

			if (lineas.Any())
			{
				//ALBARÁN
				var albaranes = new List<SerieNumero>();
				
				// A missing Numero_doc_asociado becomes 0, so such lines point to number 0 of
				// their series.
				albaranes = lineas.Where(x => x.Tipo_doc_asociado == "AC").Select(x => new SerieNumero() { Serie = x.Serie_doc_asociado, Numero = x.Numero_doc_asociado.GetValueOrDefault(0) }).Distinct().ToList();
				foreach (var lineaAlbaran in albaranes)
				{
					LineasAsociadas.AddRange(new Alb_compraRepository(db, dataManager.Variables).GetLineasFromSerieNumero(lineaAlbaran.Serie, lineaAlbaran.Numero));
				}

				//PEDIDO
				List<SerieNumero> pedidos = LineasAsociadas.Where(x=> x.Tipo_doc_asociado == "PC").Select(x => new SerieNumero() { Serie = x.Serie_doc_asociado, Numero = x.Numero_doc_asociado.GetValueOrDefault(0) }).Distinct().ToList();
				List<SerieNumero> pedidosDirectos = lineas.Where(x => x.Tipo_doc_asociado == "PC").Select(x => new SerieNumero() { Serie = x.Serie_doc_asociado, Numero = x.Numero_doc_asociado.GetValueOrDefault(0) }).Distinct().ToList();
				// Except drops orders already found through delivery notes, so each order's lines
				// are added once.
				pedidos.AddRange(pedidosDirectos.Except(pedidos).ToList());
				foreach (var lineaPedido in pedidos)
				{
					LineasAsociadas.AddRange(new Ped_compraRepository(db, dataManager.Variables).GetLineasFromSerieNumero(lineaPedido.Serie, lineaPedido.Numero));
				}
			}
			return LineasAsociadas;
		}

		public List<LineaDocumentoDTO> GetLineasPersona(string persona, byte estado)
		{
			List<LineaDocumentoDTO> ListaResultado = new List<LineaDocumentoDTO>();

			// estado 99 means any state, 0 filters on "P", and any other value filters on "C"; for
			// example, estado 5 selects "C".
			bool todos = (estado == 99);
			string strEstado = (estado == 0) ? "P" : "C";
			// A person matches as the invoice's own person or as either representative.
			var query1 = from f in db.FacturasCompras
						 where (f.Codigo_persona == persona || f.Representante1 == persona || f.Representante2 == persona) && (todos || f.Estado == strEstado)
						 select f;
			var query2 = from lin in db.Fac_compra_lineas
						 select lin;

			// The join runs once through ToList, and each row pairs a line with its header's
			// centre, person, name and date.
			var query3 = (from f in query1
						  join lin in query2 on new { f.Serie, f.Numero } equals new { lin.Serie, lin.Numero }
						  select new
						  {
							  f.Fk_centro,
							  f.Desc_centro,
							  f.Codigo_persona,
							  f.Nombre_cliente,
							  f.Fecha_hora,
							  lin
						  }).ToList();

			foreach (var res3 in query3)
			{
				// Header values set after Adapt replace whatever the mapping put in those fields.
				var plin = res3.lin.Adapt<LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds);
				plin.SerieTipoDoc = "FC";
				plin.Fk_centro = res3.Fk_centro;
				plin.Desc_centro = res3.Desc_centro;
				plin.Fk_persona = res3.Codigo_persona;
				plin.NombreCompleto = res3.Nombre_cliente;
				plin.Fecha_hora = res3.Fecha_hora;
				ListaResultado.Add(plin);
			}

			return ListaResultado;
		}


	}
}
