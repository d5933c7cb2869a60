/*
 * Copies the contents of one sales invoice line (Facturas_venta_lineas) onto another existing line
 * instance, in three different ways. CopyFacturaVentaLineaNUEVA reconciles the lot and tax child
 * collections by Id while the target keeps tracking, then overwrites the scalar fields, so the
 * target ends up carrying add and delete states for its children.
 * CopyFacturaVentaLineaToLineaActiva pauses tracking on the whole target graph and lets
 * AutoMapper, with a freshly reset static configuration, copy everything except the change tracker
 * and three navigation references. CopyFacturaVentaLineaToLineaActiva_NUEVA pauses tracking on
 * both lines, copies the scalars by hand and rebuilds the lots, distributions and taxes of the
 * target as new objects. The two ToLineaActiva methods restart tracking only after all writes are
 * done.
 */
using CalreNix;
using AutoMapper;
using System.Linq;

namespace Aplicacion.Model
{
    partial class DocumentosGenerator : BaseModel
    {
        /// <summary>
        /// Syncs children first and scalars second; the children added here get fk_Id_linea from
        /// tgt.Id as it is before the scalar block below assigns src.Id to it. Only lots and taxes
        /// are reconciled; Facturas_venta_repartos are left as they are on tgt.
        /// </summary>
        public static void CopyFacturaVentaLineaNUEVA(Facturas_venta_lineas src, Facturas_venta_lineas tgt)
        {
            // Both lists compare by Id with a nested Any, so the cost grows with the product of
            // the two collection sizes. Example: source lot Ids {1,2,3} and target Ids {2,4} give
            // lotesFaltan = {1,3} and lotesSobran = {4}. The missing entries are the source
            // instances themselves, and those exact objects are added to tgt below.
            var lotesFaltan = src.Facturas_venta_lineas_lotes.Where(x => !tgt.Facturas_venta_lineas_lotes.Any(y => y.Id == x.Id)).ToList();
            // Only Ids are kept, because the loop below matches the target's lots by Id.
            var lotesSobran = tgt.Facturas_venta_lineas_lotes.Where(x => !src.Facturas_venta_lineas_lotes.Any(y => y.Id == x.Id)).Select(x => x.Id).ToList();
            // The loop walks backwards so that removing the element at index i does not shift the
            // elements that are still to be visited.
            for (int i = tgt.Facturas_venta_lineas_lotes.Count - 1; i >= 0; i--)
            {
                if (lotesSobran.Contains(tgt.Facturas_venta_lineas_lotes[i].Id))
                {
                    // A lot in any state other than Added is only marked deleted and stays in the
                    // collection, so the deletion can reach the store; a lot that is still Added
                    // is removed outright.
                    if (tgt.Facturas_venta_lineas_lotes[i].ChangeTracker.State != ObjectState.Added)
                        tgt.Facturas_venta_lineas_lotes[i].MarkAsDeleted();
                    else
                    {
                        // The collection removal runs with tgt's tracking paused, so that removing
                        // a lot that was only ever Added is not recorded as a change; tracking is
                        // restarted straight after.
                        tgt.StopTracking();
                        tgt.Facturas_venta_lineas_lotes.Remove(tgt.Facturas_venta_lineas_lotes[i]);
                        tgt.StartTracking();
                    }
                }
            }
            // Each missing source lot is pointed at tgt, marked Added and appended, so it shows up
            // as a new child row of the target.
            foreach (var item in lotesFaltan)
            {
                item.fk_Id_linea = tgt.Id;
                item.MarkAsAdded();
                tgt.Facturas_venta_lineas_lotes.Add(item);
            }

            // Same reconciliation as for lots, applied to the line's tax entries. Example: source
            // Ids {5} and target Ids {5,6} leave impuestosFaltan empty and mark or remove entry 6.
            var impuestosFaltan = src.Facturas_venta_lineas_impuestos.Where(x => !tgt.Facturas_venta_lineas_impuestos.Any(y => y.Id == x.Id)).ToList();
            var impuestosSobran = tgt.Facturas_venta_lineas_impuestos.Where(x => !src.Facturas_venta_lineas_impuestos.Any(y => y.Id == x.Id)).Select(x => x.Id).ToList();
            for (int i = tgt.Facturas_venta_lineas_impuestos.Count - 1; i >= 0; i--)
            {
                if (impuestosSobran.Contains(tgt.Facturas_venta_lineas_impuestos[i].Id))
                {
                    if (tgt.Facturas_venta_lineas_impuestos[i].ChangeTracker.State != ObjectState.Added)
                        tgt.Facturas_venta_lineas_impuestos[i].MarkAsDeleted();
                    else
                    {
                        tgt.StopTracking();
                        tgt.Facturas_venta_lineas_impuestos.Remove(tgt.Facturas_venta_lineas_impuestos[i]);
                        tgt.StartTracking();
                    }
                }
            }
            // Missing tax entries get tgt.Id as parent, are marked Added and are appended, just
            // like the lots.
            foreach (var item in impuestosFaltan)
            {
                item.fk_Id_linea = tgt.Id;
                item.MarkAsAdded();
                tgt.Facturas_venta_lineas_impuestos.Add(item);
            }

            // Unlike the other two methods, this one does not pause tracking around the
            // field-by-field copy.
            tgt.Fecha_albaran = src.Fecha_albaran;
            tgt.Cantidad_doc_asociado = src.Cantidad_doc_asociado;
            tgt.Cantidad_pendiente_doc_asociado = src.Cantidad_pendiente_doc_asociado;
            tgt.Anular_restante_anterior = src.Anular_restante_anterior;
            tgt.Aux_pvp_anterior = src.Aux_pvp_anterior;
            tgt.Aux_precio_anterior = src.Aux_precio_anterior;
            tgt.Aux_descripcion_articulo = src.Aux_descripcion_articulo;
            tgt.PuedeCerrar = src.PuedeCerrar;
            // The target takes the source Id here, after the children above were already linked
            // with the previous value of tgt.Id.
            tgt.Id = src.Id;
            tgt.Serie = src.Serie;
            tgt.Numero = src.Numero;
            tgt.Linea = src.Linea;
            tgt.Articulo = src.Articulo;
            tgt.Articulo_descripcion = src.Articulo_descripcion;
            tgt.No_inventariable = src.No_inventariable;
            tgt.Articulo_kit = src.Articulo_kit;
            tgt.Linea_kit = src.Linea_kit;
            tgt.Precio_coste_articulo = src.Precio_coste_articulo;
            tgt.Precio_bruto = src.Precio_bruto;
            tgt.Precio_neto = src.Precio_neto;
            tgt.Bultos = src.Bultos;
            tgt.Cantidad = src.Cantidad;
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
            tgt.Codigo_iva = src.Codigo_iva;
            tgt.Aplicacion_irpf = src.Aplicacion_irpf;
            tgt.Tipo_doc_asociado = src.Tipo_doc_asociado;
            tgt.Serie_doc_asociado = src.Serie_doc_asociado;
            tgt.Numero_doc_asociado = src.Numero_doc_asociado;
            tgt.Id_doc_asociado = src.Id_doc_asociado;
            tgt.Cantidad_anulada = src.Cantidad_anulada;
            tgt.Anular_restante = src.Anular_restante;
            tgt.Observaciones = src.Observaciones;
            tgt.Observaciones_internas = src.Observaciones_internas;
            tgt.Fk_cuenta_contable = src.Fk_cuenta_contable;
            tgt.Orden = src.Orden;
            tgt.Tipo_linea = src.Tipo_linea;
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
            tgt.Tarifa_iva_incluido = src.Tarifa_iva_incluido;
            tgt.Num_pales = src.Num_pales;
            tgt.Num_pisos_pale = src.Num_pisos_pale;
            tgt.Precio_tarifa = src.Precio_tarifa;
            tgt.Precio_con_dtos_linea = src.Precio_con_dtos_linea;
            tgt.Cantidad_por_bulto = src.Cantidad_por_bulto;
            tgt.Cantidad2 = src.Cantidad2;
            tgt.Precio2 = src.Precio2;
            // The field list matches the one in CopyFacturaVentaLineaToLineaActiva_NUEVA; a field
            // added to the entity has to be added in both places.
            tgt.Autoconsumo0_excedido1 = src.Autoconsumo0_excedido1;
        }

        /// <summary>
        /// Overwrites tgt in place through AutoMapper. Tracking is paused over tgt's whole graph
        /// for the duration of the mapping and restarted afterwards, so the mapped assignments are
        /// not tracked.
        /// </summary>
        public static void CopyFacturaVentaLineaToLineaActiva(Facturas_venta_lineas src, Facturas_venta_lineas tgt)
        {
            FuncionesEntities.StopTrackingRecursivo(tgt);

            // Reset clears the static AutoMapper configuration for the whole process, so every map
            // registered elsewhere is dropped too, and these maps are rebuilt on each call. The
            // maps have to exist before the Map call below.
            Mapper.Reset();
            // Same-type maps for child types, so that nested members of those types can be mapped
            // when the line is mapped.
            Mapper.CreateMap<Facturas_venta_lineas_lotes, Facturas_venta_lineas_lotes>();
            Mapper.CreateMap<Facturas_venta_impuestos, Facturas_venta_impuestos>();
            Mapper.CreateMap<Facturas_venta_repartos, Facturas_venta_repartos>();
            // The target's own ChangeTracker and the Articulo1, Iva and Facturas_venta references
            // are left untouched; every other member with a matching name is copied from src.
            Mapper.CreateMap<Facturas_venta_lineas, Facturas_venta_lineas>().
                    ForMember(dest => dest.ChangeTracker, opt => opt.Ignore()).
                    ForMember(x => x.Articulo1, opt => opt.Ignore()).
                    ForMember(x => x.Iva, opt => opt.Ignore()).
                    ForMember(x => x.Facturas_venta, opt => opt.Ignore());
            // The two-argument overload writes into the existing tgt instance rather than creating
            // a new one, so any code holding a reference to tgt sees the new values.
            Mapper.Map<Facturas_venta_lineas, Facturas_venta_lineas>(src, tgt);
            // Tracking is restarted only after mapping, so the assignments made by AutoMapper are
            // not recorded as changes.
            FuncionesEntities.StartTrackingRecursivo(tgt);
        }

        /// <summary>
        /// Manual deep copy: tracking is paused on both lines, the scalars are assigned one by one,
        /// and each child collection of tgt is emptied and refilled with new instances built from
        /// src's children.
        /// </summary>
        public static void CopyFacturaVentaLineaToLineaActiva_NUEVA(Facturas_venta_lineas src, Facturas_venta_lineas tgt)
        {
            // Tracking is paused on both lines before any write and restarted in reverse order at
            // the end, so neither the field writes nor the collection rebuild are recorded.
            src.StopTracking();
            tgt.StopTracking();

            tgt.Fecha_albaran = src.Fecha_albaran;
            tgt.Cantidad_doc_asociado = src.Cantidad_doc_asociado;
            tgt.Cantidad_pendiente_doc_asociado = src.Cantidad_pendiente_doc_asociado;
            tgt.Anular_restante_anterior = src.Anular_restante_anterior;
            tgt.Aux_pvp_anterior = src.Aux_pvp_anterior;
            tgt.Aux_precio_anterior = src.Aux_precio_anterior;
            tgt.Aux_descripcion_articulo = src.Aux_descripcion_articulo;
            tgt.PuedeCerrar = src.PuedeCerrar;
            // The Id is copied like any other field, so tgt takes on the identity of src.
            tgt.Id = src.Id;
            tgt.Serie = src.Serie;
            tgt.Numero = src.Numero;
            tgt.Linea = src.Linea;
            tgt.Articulo = src.Articulo;
            tgt.Articulo_descripcion = src.Articulo_descripcion;
            tgt.No_inventariable = src.No_inventariable;
            tgt.Articulo_kit = src.Articulo_kit;
            tgt.Linea_kit = src.Linea_kit;
            tgt.Precio_coste_articulo = src.Precio_coste_articulo;
            tgt.Precio_bruto = src.Precio_bruto;
            tgt.Precio_neto = src.Precio_neto;
            tgt.Bultos = src.Bultos;
            tgt.Cantidad = src.Cantidad;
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
            tgt.Codigo_iva = src.Codigo_iva;
            tgt.Aplicacion_irpf = src.Aplicacion_irpf;
            tgt.Tipo_doc_asociado = src.Tipo_doc_asociado;
            tgt.Serie_doc_asociado = src.Serie_doc_asociado;
            tgt.Numero_doc_asociado = src.Numero_doc_asociado;
            tgt.Id_doc_asociado = src.Id_doc_asociado;
            tgt.Cantidad_anulada = src.Cantidad_anulada;
            tgt.Anular_restante = src.Anular_restante;
            tgt.Observaciones = src.Observaciones;
            tgt.Observaciones_internas = src.Observaciones_internas;
            tgt.Fk_cuenta_contable = src.Fk_cuenta_contable;
            tgt.Orden = src.Orden;
            tgt.Tipo_linea = src.Tipo_linea;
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
            tgt.Tarifa_iva_incluido = src.Tarifa_iva_incluido;
            tgt.Num_pales = src.Num_pales;
            tgt.Num_pisos_pale = src.Num_pisos_pale;
            tgt.Precio_tarifa = src.Precio_tarifa;
            tgt.Precio_con_dtos_linea = src.Precio_con_dtos_linea;
            tgt.Cantidad_por_bulto = src.Cantidad_por_bulto;
            tgt.Cantidad2 = src.Cantidad2;
            tgt.Precio2 = src.Precio2;
            tgt.Autoconsumo0_excedido1 = src.Autoconsumo0_excedido1;

            // Clearing and refilling with new objects means tgt shares no lot instances with src,
            // so a later edit to one line's lots does not show up in the other's.
            tgt.Facturas_venta_lineas_lotes.Clear();
            foreach (var item in src.Facturas_venta_lineas_lotes)
            {
                Facturas_venta_lineas_lotes newItem = new Facturas_venta_lineas_lotes()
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
                    PuedeCerrar = item.PuedeCerrar,
                };
                // Each copied lot is marked Unchanged, so it counts as an existing row rather than
                // a new one; the distribution and tax copies below are added without any explicit
                // state call.
                newItem.MarkAsUnchanged();
                tgt.Facturas_venta_lineas_lotes.Add(newItem);
            }
            // Distributions are rebuilt the same way; fk_linea is copied from the source entry,
            // not set to tgt.Id.
            tgt.Facturas_venta_repartos.Clear();
            foreach (var item in src.Facturas_venta_repartos)
            {
                Facturas_venta_repartos newItem = new Facturas_venta_repartos()
                {
                    id = item.id,
                    fk_codigo_reparto = item.fk_codigo_reparto,
                    fk_linea = item.fk_linea,
                    Porcentaje = item.Porcentaje,
                    importe = item.importe,
                    Asientos_codigos_reparto = item.Asientos_codigos_reparto
                };
                tgt.Facturas_venta_repartos.Add(newItem);
            }
            // Tax entries are rebuilt field by field; fk_Id_linea keeps the source entry's value.
            tgt.Facturas_venta_lineas_impuestos.Clear();
            foreach (var item in src.Facturas_venta_lineas_impuestos)
            {
                Facturas_venta_lineas_impuestos newItem = new Facturas_venta_lineas_impuestos()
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
                    Valor_recargo = item.Valor_recargo,
                };
                tgt.Facturas_venta_lineas_impuestos.Add(newItem);
            }
            // Tracking restarts on tgt first and then on src, only after every field and
            // collection has been written.
            tgt.StartTracking();
            src.StartTracking();
        }
    }
}
