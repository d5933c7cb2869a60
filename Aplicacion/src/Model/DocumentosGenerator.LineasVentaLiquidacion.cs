/*
 * Copies the contents of one document line into another instance of the same line type, for
 * albaran, prevision, liquidacion, pedido and presupuesto lines, changing tgt in place. The
 * albaran method assigns every scalar field by hand and rebuilds its three child collections from
 * fresh copies while tracking on tgt is stopped. The other methods declare an AutoMapper self-map
 * that leaves tgt's ChangeTracker and navigation properties untouched, then map src onto tgt.
 * Before mapping, the liquidacion and pedido methods reconcile child collections by key: children
 * only in src move into tgt, children only in tgt are marked deleted and removed, and src's
 * collection is then emptied.
 */
using CalreNix;

using AutoMapper;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model
{
	internal partial class DocumentosGenerator : BaseModel
	{
		/// <summary>
		/// Makes tgt a field-by-field copy of src, including Id, and replaces tgt's lotes, repartos
		/// and impuestos with new objects built from src's children.
		/// </summary>
		public static void CopyAlbaranVentaLineaALineaActivaNUEVA(Alb_venta_lineas src, Alb_venta_lineas tgt)
		{
			// Tracking on tgt is stopped before any assignment and restarted only at the very end,
			// so every assignment and collection change below happens with tracking off.
			tgt.StopTracking();

			//Cabecera
			tgt.Id = src.Id;
			tgt.Tarifa_iva_incluido = src.Tarifa_iva_incluido;
			tgt.Codigo_iva = src.Codigo_iva;
			tgt.PuedeCerrar = src.PuedeCerrar;
			tgt.Serie = src.Serie;
			tgt.Numero = src.Numero;
			tgt.Linea = src.Linea;
			tgt.Fk_articulo = src.Fk_articulo;
			tgt.Articulo_descripcion = src.Articulo_descripcion;
			tgt.No_inventariable = src.No_inventariable;
			tgt.Fk_articulo_kit = src.Fk_articulo_kit;
			tgt.Linea_kit = src.Linea_kit;
			tgt.Precio_coste_articulo = src.Precio_coste_articulo;
			tgt.Precio_bruto = src.Precio_bruto;
			tgt.Precio_neto = src.Precio_neto;
			tgt.Bultos = src.Bultos;
			tgt.Cantidad = src.Cantidad;
			// Reads tgt.Cantidad just after it was set from src, so it ends equal to src.Cantidad;
			// moving it above the previous line would store tgt's old quantity instead.
			tgt.Aux_cantidad_anterior = tgt.Cantidad;
			tgt.Importe_bruto = src.Importe_bruto;
			tgt.Imp_dto_pp = src.Imp_dto_pp;
			tgt.Imp_dto_esp = src.Imp_dto_esp;
			tgt.Tipo_calculo_dto1 = src.Tipo_calculo_dto1;
			tgt.Valor_dto1 = src.Valor_dto1;
			tgt.Importe_dto1 = src.Importe_dto1;
			tgt.Tipo_calculo_dto2 = src.Tipo_calculo_dto2;
			tgt.Aplicacion_dto2 = src.Aplicacion_dto2;
			tgt.Valor_dto2 = src.Valor_dto2;
			tgt.Importe_dto2 = src.Importe_dto2;
			tgt.Tipo_calculo_comisiones = src.Tipo_calculo_comisiones;
			tgt.Tipo_calculo_comision2 = src.Tipo_calculo_comision2;
			tgt.Tipo_calculo_comision3 = src.Tipo_calculo_comision3;
			tgt.Tipo_calculo_comision4 = src.Tipo_calculo_comision4;
			tgt.Tipo_calculo_comision5 = src.Tipo_calculo_comision5;
			tgt.Valor_comision1 = src.Valor_comision1;
			tgt.Importe_comision1 = src.Importe_comision1;
			tgt.Valor_comision2 = src.Valor_comision2;
			tgt.Importe_comision2 = src.Importe_comision2;
			tgt.Valor_comision3 = src.Valor_comision3;
			tgt.Importe_comision3 = src.Importe_comision3;
			tgt.Valor_comision4 = src.Valor_comision4;
			tgt.Importe_comision4 = src.Importe_comision4;
			tgt.Valor_comision5 = src.Valor_comision5;
			tgt.Importe_comision5 = src.Importe_comision5;
			tgt.Comisiones_manual = src.Comisiones_manual;
			tgt.Importe_base = src.Importe_base;
			tgt.Valor_iva = src.Valor_iva;
			tgt.Importe_iva = src.Importe_iva;
			tgt.Valor_recargo = src.Valor_recargo;
			tgt.Importe_recargo = src.Importe_recargo;
			tgt.Valor_irpf = src.Valor_irpf;
			tgt.Importe_irpf = src.Importe_irpf;
			tgt.Importe_otros_impuestos = src.Importe_otros_impuestos;
			tgt.Importe_total_linea = src.Importe_total_linea;
			tgt.Centro_analitico1 = src.Centro_analitico1;
			tgt.Centro_analitico2 = src.Centro_analitico2;
			tgt.Aplicacion_irpf = src.Aplicacion_irpf;
			tgt.Tipo_doc_asociado = src.Tipo_doc_asociado;
			tgt.Serie_doc_asociado = src.Serie_doc_asociado;
			tgt.Numero_doc_asociado = src.Numero_doc_asociado;
			tgt.Id_doc_asociado = src.Id_doc_asociado;
			tgt.Cantidad_anulada = src.Cantidad_anulada;
			tgt.Anular_restante = src.Anular_restante;
			tgt.Observaciones = src.Observaciones;
			tgt.Observaciones_internas = src.Observaciones_internas;
			tgt.Orden = src.Orden;
			tgt.Tipo_linea = src.Tipo_linea;
			tgt.Fk_cuenta_contable = src.Fk_cuenta_contable;
			tgt.Peso_bruto = src.Peso_bruto;
			tgt.Peso_neto = src.Peso_neto;
			tgt.Descripcion_dto1 = src.Descripcion_dto1;
			tgt.Descripcion_dto2 = src.Descripcion_dto2;
			tgt.Promocion = src.Promocion;
			tgt.PVP = src.PVP;
			tgt.Importe_impuestos_incluidos = src.Importe_impuestos_incluidos;
			tgt.Importe_neto = src.Importe_neto;
			tgt.Fk_expediente = src.Fk_expediente;
			tgt.Serie_expediente = src.Serie_expediente;
			tgt.Numero_expediente = src.Numero_expediente;
			tgt.Num_pales = src.Num_pales;
			tgt.Num_pisos_pale = src.Num_pisos_pale;
			tgt.Precio_tarifa = src.Precio_tarifa;
			tgt.Precio_con_dtos_linea = src.Precio_con_dtos_linea;
			tgt.Cantidad_por_bulto = src.Cantidad_por_bulto;
			tgt.Cantidad2 = src.Cantidad2;
			tgt.Precio2 = src.Precio2;
			tgt.Remesa_gasoil = src.Remesa_gasoil;
			tgt.Aux_cantidad_asociada_lin = src.Aux_cantidad_asociada_lin;
			tgt.Aux_cantidad_anulada_lin = src.Aux_cantidad_anulada_lin;
			tgt.Aux_cantidad_pendiente_lin = src.Aux_cantidad_pendiente_lin;
			tgt.Cantidad_doc_asociado = src.Cantidad_doc_asociado;
			tgt.Cantidad_pendiente_doc_asociado = src.Cantidad_pendiente_doc_asociado;
			tgt.Anular_restante_anterior = src.Anular_restante_anterior;
			tgt.Aux_descripcion_articulo = src.Aux_descripcion_articulo;
			tgt.Aux_pvp_anterior = src.Aux_pvp_anterior;
			tgt.Aux_precio_anterior = src.Aux_precio_anterior;
			tgt.Id_finca = src.Id_finca;
			tgt.Lectura_anterior = src.Lectura_anterior;
			tgt.Lectura_actual = src.Lectura_actual;

			// Each child collection is cleared and refilled with new instances, so tgt never
			// shares src's child objects, while Id and fk_Id_linea values are carried over
			// unchanged; an empty src collection leaves tgt's empty.
			tgt.Alb_venta_lineas_lotes.Clear();
			foreach (Alb_venta_lineas_lotes item in src.Alb_venta_lineas_lotes)
			{
				Alb_venta_lineas_lotes newItem = new Alb_venta_lineas_lotes()
				{ 
					Id = item.Id,
					Almacen = item.Almacen,
					Cantidad = item.Cantidad,
					fk_Id_linea = item.fk_Id_linea,
					Lote = item.Lote,
					Lote_etiqueta = item.Lote_etiqueta,
					Pmp = item.Pmp,
					Pmp_lote = item.Pmp_lote,
					Precio_coste_lote = item.Precio_coste_lote,
					PuedeCerrar = item.PuedeCerrar
				};
				// Each lote copy is marked unchanged before being added; the reparto and impuesto
				// copies below get no such call.
				newItem.MarkAsUnchanged();

				tgt.Alb_venta_lineas_lotes.Add(newItem);
			}
			tgt.Alb_venta_repartos.Clear();
			foreach (Alb_venta_repartos item in src.Alb_venta_repartos)
			{
				Alb_venta_repartos newItem = new Alb_venta_repartos()
				{ 
					id = item.id,
					fk_codigo_reparto = item.fk_codigo_reparto,
					fk_linea = item.fk_linea,
					Porcentaje = item.Porcentaje,
					importe = item.importe,
					Asientos_codigos_reparto = item.Asientos_codigos_reparto
				};

				// Asientos_codigos_reparto is assigned as the same value src holds, not copied
				// member by member like the other fields.
				tgt.Alb_venta_repartos.Add(newItem);
			}

			tgt.Alb_venta_lineas_impuestos.Clear();
			foreach (Alb_venta_lineas_impuestos item in src.Alb_venta_lineas_impuestos)
			{
				Alb_venta_lineas_impuestos newItem = new Alb_venta_lineas_impuestos()
				{ 
					Id = item.Id,
					Aplicacion_irpf = item.Aplicacion_irpf,
					Cantidad = item.Cantidad,
					Importe_recargo = item.Importe_recargo,
					PuedeCerrar = item.PuedeCerrar,
					Codigo_impuesto = item.Codigo_impuesto,
					Codigo_iva = item.Codigo_iva,
					fk_Id_linea = item.fk_Id_linea,
					Importe_base = item.Importe_base,
					Importe_irpf = item.Importe_irpf,
					Importe_iva = item.Importe_iva,
					Importe_total = item.Importe_total,
					Tipo_valor = item.Tipo_valor,
					Valor_impuesto = item.Valor_impuesto,
					Valor_irpf = item.Valor_irpf,
					Valor_iva = item.Valor_iva,
					Valor_recargo = item.Valor_recargo
				};
				tgt.Alb_venta_lineas_impuestos.Add(newItem);
			}

			// Restarted only once all three collections are rebuilt, so the whole copy is done
			// with tracking off.
			tgt.StartTracking();
		}

		public static void CopyPrevisionesLinea(Previsiones_lineas src, Previsiones_lineas tgt)
		{
			// The map is declared on every call right before use; ChangeTracker and the Previsione
			// navigation are skipped, so tgt keeps its own, and every other member is taken from
			// src.
			Mapper.CreateMap<Previsiones_lineas, Previsiones_lineas>()
				.ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
				.ForMember(x => x.Previsione, opt => opt.Ignore())// We ignore the navigation property
				;
			Mapper.Map(src, tgt);
		}

		/// <summary>
		/// Reconciles tgt's two parameter collections against src before mapping the scalars.
		/// Example: tgt params {A,B}, src {B,C} leaves tgt with its own B plus src's C, A marked
		/// deleted and removed, and src's list empty. A key present on both sides keeps tgt's
		/// instance and its values; src's values for it are not copied.
		/// </summary>
		public static void CopyLiquidacionLinea(Liquidaciones_lineas src, Liquidaciones_lineas tgt)
		{
			#region Copiar los parámetros
			//-Miramos los parámetros de la línea anterior
			var lineasParamAnterior =
				tgt.Liquidaciones_lineas_param.Select(x => x.Parametro).ToList();
			//-Miramos los parámetros de la linea Actual
			var lineasParamActual =
				src.Liquidaciones_lineas_param.Select(x => x.Parametro).ToList();
			//-Obtenemos los parámetros de la línea actual que antes no estaban
			var paramsActualesRespectoAPasados =
				src.Liquidaciones_lineas_param.Where(x => !lineasParamAnterior.Contains(x.Parametro)).ToList();
			//-Obtenemos los parámetros de la línea anterior que ahora ya no están
			var paramsAnterioresRespectoAActuales =
				lineasParamAnterior.Where(x => !lineasParamActual.Contains(x)).ToList();

			//-Recorremos los parámetros de la línea actual que no estaban antes
			foreach (var item in paramsActualesRespectoAPasados)
			{
				// The src instance itself is moved, after taking tgt's Fk_liquidacion and Linea so
				// it belongs to tgt's liquidacion line.
				item.Fk_liquidacion = tgt.Fk_liquidacion;
				item.Linea = tgt.Linea;
				tgt.Liquidaciones_lineas_param.Add(item);
			}

			//-Recorremos los parámetros de la línea anterior que ya no están
			for (int i = tgt.Liquidaciones_lineas_param.Count - 1; i >= 0; i--)
			{
				// The loop walks backwards so that Remove does not shift items still to be
				// visited; items just added from src are never hit because their Parametro is in
				// src's list.
				var item = tgt.Liquidaciones_lineas_param[i];
				if (paramsAnterioresRespectoAActuales.Contains(item.Parametro))
				{
					// Marking deleted comes before Remove, so the removed parameter still carries
					// its deleted state.
					item.MarkAsDeleted();
					// Once both loops are done, src's list is cleared, which leaves the moved
					// instances only in tgt; the diff must be computed before this clear.
					tgt.Liquidaciones_lineas_param.Remove(item);
				}
			}
			//-LIMPIAMOS LOS PARÁMETROS PORQUE EN LA ACTUAL SON LOS QUE ACABAN EN LOS PASADOS
			src.Liquidaciones_lineas_param.Clear();
			#endregion

			#region Copiar los parámetros
			//-Miramos los parámetros de la línea anterior
			var paramsAnterior =
				tgt.Liquidaciones_parametros.Select(x => x.Id).ToList();
			//-Miramos los parámetros de la linea Actual
			var paramsActual =
				src.Liquidaciones_parametros.Select(x => x.Id).ToList();
			//-Obtenemos los parámetros de la línea actual que antes no estaban
			var paramsActualesRespectoAPasados2 =
				src.Liquidaciones_parametros.Where(x => !paramsAnterior.Contains(x.Id)).ToList();
			//-Obtenemos los parámetros de la línea anterior que ahora ya no están
			var paramsAnterioresRespectoAActuales2 =
				paramsAnterior.Where(x => !paramsActual.Contains(x)).ToList();

			//-Recorremos los parámetros de la línea actual que no estaban antes
			foreach (var item in paramsActualesRespectoAPasados2)
			{
				// Same reconciliation as the block above, keyed by Id instead of Parametro.
				item.Fk_liquidacion = tgt.Fk_liquidacion;
				item.Linea = tgt.Linea;
				tgt.Liquidaciones_parametros.Add(item);
			}

			//-Recorremos los parámetros de la línea anterior que ya no están
			for (int i = tgt.Liquidaciones_parametros.Count - 1; i >= 0; i--)
			{
				var item = tgt.Liquidaciones_parametros[i];
				if (paramsAnterioresRespectoAActuales2.Contains(item.Id))
				{
					item.MarkAsDeleted();
					tgt.Liquidaciones_parametros.Remove(item);
				}
			}
			//-LIMPIAMOS LOS PARÁMETROS PORQUE EN LA ACTUAL SON LOS QUE ACABAN EN LOS PASADOS
			src.Liquidaciones_parametros.Clear();
			#endregion

			// Both parameter collections are ignored here because they were reconciled above;
			// mapping them would replace tgt's reconciled sets. The Liquidacione navigation and
			// ChangeTracker also stay as tgt has them.
			Mapper.CreateMap<Liquidaciones_lineas, Liquidaciones_lineas>()
				.ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
				.ForMember(x => x.Liquidaciones_parametros, opt => opt.Ignore())// We ignore the navigation property
				.ForMember(x => x.Liquidaciones_lineas_param, opt => opt.Ignore())// We ignore the navigation property
				.ForMember(x => x.Liquidacione, opt => opt.Ignore())// We ignore the navigation property
				;
			Mapper.Map(src, tgt);
		}

		public static void CopyPedidoVentaLinea(Ped_venta_lineas src, Ped_venta_lineas tgt)
		{
			// Lotes are matched by Id: lotes only in src are moved into tgt, and lotes only in tgt
			// are marked deleted and removed, as in the liquidacion method.
			var lotesAnterior =
				tgt.Ped_venta_lineas_lotes.Select(x => x.Id).ToList();
			var lotesActual =
				src.Ped_venta_lineas_lotes.Select(x => x.Id).ToList();
			var lotesActualesRespectoAMandados =
				src.Ped_venta_lineas_lotes.Where(x => !lotesAnterior.Contains(x.Id)).ToList();
			var lotesAnterioresRespectoAActuales =
				lotesAnterior.Where(x => !lotesActual.Contains(x)).ToList();

			foreach (var item in lotesActualesRespectoAMandados)
			{
				// Uses tgt.Id as it stands before the mapping below, which also copies src.Id onto
				// tgt.
				item.fk_Id_linea = tgt.Id;
				tgt.Ped_venta_lineas_lotes.Add(item);
			}
			// Walks backwards so each Remove leaves the indexes still to visit unchanged; src's
			// lotes added above keep their Id in src's list and are not removed.
			for (int i = tgt.Ped_venta_lineas_lotes.Count - 1; i >= 0; i--)
			{
				var item = tgt.Ped_venta_lineas_lotes[i];
				if (lotesAnterioresRespectoAActuales.Contains(item.Id))
				{
					item.MarkAsDeleted();
					tgt.Ped_venta_lineas_lotes.Remove(item);
				}
			}
			//-LIMPIAMOS LOS LOTES PORQUE EN LA ACTUAL SON LOS QUE ACABAN EN LOS PASADOS
			src.Ped_venta_lineas_lotes.Clear();

			// Lotes are skipped because they were reconciled above, and impuestos are skipped with
			// no reconciliation, so tgt keeps its own; Articulo, Iva and Ped_venta also stay as
			// tgt has them.
			Mapper.CreateMap<Ped_venta_lineas, Ped_venta_lineas>()
				.ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
				.ForMember(x => x.Ped_venta_lineas_impuestos, opt => opt.Ignore())// We ignore the navigation property
				.ForMember(x => x.Ped_venta_lineas_lotes, opt => opt.Ignore())// We ignore the navigation property
				.ForMember(x => x.Articulo, opt => opt.Ignore())// We ignore the navigation property
				.ForMember(x => x.Iva, opt => opt.Ignore())// We ignore the navigation property
				.ForMember(x => x.Ped_venta, opt => opt.Ignore())// We ignore the navigation property
				;
			Mapper.Map(src, tgt);
		}

		public static void CopyPresupuestoVentaLinea(Pres_venta_lineas src, Pres_venta_lineas tgt)
		{
			// Presupuesto lines have no collection reconciliation: impuestos and the Articulo, Iva
			// and Pres_venta navigations keep tgt's values, and every other member is taken from
			// src.
			Mapper.CreateMap<Pres_venta_lineas, Pres_venta_lineas>()
				.ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
				.ForMember(x => x.Pres_venta_lineas_impuestos, opt => opt.Ignore())// We ignore the navigation property
				.ForMember(x => x.Articulo, opt => opt.Ignore())// We ignore the navigation property
				.ForMember(x => x.Iva, opt => opt.Ignore())// We ignore the navigation property
				.ForMember(x => x.Pres_venta, opt => opt.Ignore())// We ignore the navigation property
				;
			Mapper.Map(src, tgt);
		}
	}
}
