/*
 * Copies one entity instance onto another of the same type, for stock movement lines and sales
 * delivery note lines, using either a self-map in the static AutoMapper configuration or plain
 * property assignment. Each mapper-based copy clears the global configuration, builds a fresh
 * self-map with its own ignore list and applies it, so the copies share one static state and must
 * not run at the same time. The lot-aware copies first reconcile the target's lot collection with
 * the source's, adding new lots and marking or dropping missing ones, and only then copy the
 * line's own values.
 */
using CalreNix;
using AutoMapper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model
{
    partial class DocumentosGenerator : BaseModel
    {
        /// <summary>
        /// Overwrites every mapped member of tgt with src's value, but leaves tgt's change tracker
        /// and its related entities untouched.
        /// </summary>
        public static void CopyLibroMovimientoLinea(Libros_movimientos src, Libros_movimientos tgt)
        {
            // Sets destination values with source values    
            Mapper.Reset();
            // Mapper.Reset just above is needed because every method here registers a self-map for
            // a type pair in the same static configuration, each with a different ignore list.
            // Without it, another method's rules could still be in place.
            Mapper.CreateMap<Libros_movimientos, Libros_movimientos>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(x => x.Articulo, opt => opt.Ignore())
                .ForMember(x => x.Libros_categorias, opt => opt.Ignore())
                .ForMember(x => x.Almacene, opt => opt.Ignore())
                .ForMember(x => x.Libros_color, opt => opt.Ignore())
                .ForMember(x => x.Libros_clase_doc_acomp, opt => opt.Ignore())
                .ForMember(x => x.Libros_grupo_mov, opt => opt.Ignore())
                .ForMember(x => x.Libros_tipos_practicas, opt => opt.Ignore())
                .ForMember(x => x.Libros_movimientos1, opt => opt.Ignore())
                .ForMember(x => x.Libros_movimientos2, opt => opt.Ignore())
                .ForMember(x => x.Libro, opt => opt.Ignore())
                .ForMember(x => x.Denom_origen, opt => opt.Ignore())
                .ForMember(x => x.Municipio, opt => opt.Ignore())
                ;

            // Maps into the existing tgt instance rather than creating a new object, so references
            // to tgt held elsewhere see the new values.
            Mapper.Map(src, tgt);
        }

        /// <summary>
        /// Copies only the auxiliary data of a movement. Its key, parent link, origin, line number,
        /// entry/exit flag and associated-document fields are ignored, so tgt keeps its identity
        /// and its place in its document.
        /// </summary>
        public static void CopyLibroMovimientoLineaDatosAuxiliares(Libros_movimientos src, Libros_movimientos tgt)
        {
            // Sets destination values with source values    
            Mapper.Reset();
            Mapper.CreateMap<Libros_movimientos, Libros_movimientos>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(x => x.Articulo, opt => opt.Ignore())
                .ForMember(x => x.Fk_movimiento, opt => opt.Ignore())
                .ForMember(x => x.Fk_id_origen, opt => opt.Ignore())
                .ForMember(x => x.Id, opt => opt.Ignore())
                .ForMember(x => x.Linea, opt => opt.Ignore())
                .ForMember(x => x.E_S, opt => opt.Ignore())
                .ForMember(x => x.SerieTipoDoc_asociado , opt => opt.Ignore())
                .ForMember(x => x.Numero_doc_asociado, opt => opt.Ignore())
                .ForMember(x => x.Serie_doc_asociado, opt => opt.Ignore())
                ;

            // Unlike CopyLibroMovimientoLinea, this map does not ignore the related entity members
            // other than Articulo.
            Mapper.Map(src, tgt);
        }



        /// <summary>
        /// Copies a sales delivery note line onto the line being edited. The change tracker, tax
        /// sub-lines, article, VAT and parent note are ignored, so tgt keeps its own object graph.
        /// </summary>
        public static void CopyAlbaranVentaLineaToLineaActiva(Alb_venta_lineas src, Alb_venta_lineas tgt)
        {
            // Sets destination values with source values    
            Mapper.Reset();
            Mapper.CreateMap<Alb_venta_lineas, Alb_venta_lineas>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(x => x.Alb_venta_lineas_impuestos, opt => opt.Ignore())
                .ForMember(x => x.Articulo1, opt => opt.Ignore())
                .ForMember(x => x.Iva, opt => opt.Ignore())
                .ForMember(x => x.Alb_venta, opt => opt.Ignore())

                ;

            Mapper.Map(src, tgt);

            // Assigned after the map, so tgt ends with src's total whatever the map did with this
            // member.
            tgt.Importe_total_linea = src.Importe_total_linea;

        }

        /// <summary>
        /// Same intent as CopyAlbaranVentaLineaToLineaActiva, but the map has no ignore list, so
        /// the change tracker and every related member are part of the map as well.
        /// </summary>
        public static void CopyAlbaranVentaLineaToLineaActivaNUEVA(Alb_venta_lineas src, Alb_venta_lineas tgt)
        {
            // Sets destination values with source values    
            Mapper.Reset();
            Mapper.CreateMap<Alb_venta_lineas, Alb_venta_lineas>();

            Mapper.Map(src, tgt);
            tgt.Importe_total_linea = src.Importe_total_linea;

        }

        /// <summary>
        /// Merges src's lot collection into tgt's by Id, then copies the line's other values. Lots
        /// present in both keep tgt's instances, so edits made to those lots in src are not carried
        /// over.
        /// </summary>
        public static void CopyAlbaranVentaLinea(Alb_venta_lineas src, Alb_venta_lineas tgt)
        {
            // Id snapshots are taken before tgt's collection changes, so the add and delete sets
            // below are computed against the original state.
            var lotesAnterior = tgt.Alb_venta_lineas_lotes.Select(x => x.Id).ToList();
            var lotesActual= src.Alb_venta_lineas_lotes.Select(x => x.Id).ToList();

            // Example: tgt lots {1, 2} and src lots {2, 3} give aAgregar = [lot 3] and aBorrar =
            // [1]. Afterwards tgt holds lots 2 and 3.
            var aAgregar = src.Alb_venta_lineas_lotes.Where(x => !lotesAnterior.Contains(x.Id)).ToList();
            // aBorrar holds only Ids found in tgt but not in src, so the lots just appended from
            // src are never in it.
            var aBorrar = lotesAnterior.Where(x => !lotesActual.Contains(x)).ToList();

            foreach (var item in aAgregar)
            {
                // The moved src lot is re-parented to tgt's key before it joins tgt's collection.
                item.fk_Id_linea = tgt.Id;
                tgt.Alb_venta_lineas_lotes.Add(item);
            }

            // Iterates backwards because Remove shifts later indices. Going forward would skip the
            // item after each removal.
            for (int i = tgt.Alb_venta_lineas_lotes.Count - 1; i >= 0; i--)
            {
                var item = tgt.Alb_venta_lineas_lotes[i];
                if ( aBorrar.Contains(item.Id))
                {

                    // Lots already stored are marked deleted so their removal can be persisted. A
                    // lot still in Added state was never saved and is simply dropped.
                    if (item.ChangeTracker.State != ObjectState.Added)
                        item.MarkAsDeleted();
                    tgt.Alb_venta_lineas_lotes.Remove(item);
                }
            }
            // The added lot instances now belong to tgt. Emptying src's collection leaves them
            // only there, and the caller's src line ends up with no lots.
            src.Alb_venta_lineas_lotes.Clear();
            // The lot collection is ignored in this map because it has already been reconciled
            // above. Mapping it would replace tgt's collection with src's, which is now empty.
            Mapper.Reset();
            // Sets destination values with source values    
            Mapper.CreateMap<Alb_venta_lineas, Alb_venta_lineas>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(x => x.Alb_venta_lineas_impuestos, opt => opt.Ignore())
                .ForMember(x => x.Alb_venta_lineas_lotes, opt => opt.Ignore())
                .ForMember(x => x.Iva, opt => opt.Ignore())
                .ForMember(x => x.Alb_venta, opt => opt.Ignore())
                .ForMember(x => x.Alb_venta_repartos, opt => opt.Ignore())
                ;
            // Copies all remaining scalar and reference members from src onto tgt in place.
            Mapper.Map(src, tgt);



        }

        /// <summary>
        /// Reconciles lots by Contains equality on the objects themselves rather than by Id, then
        /// copies the line's fields one by one. Unlike CopyAlbaranVentaLinea, it leaves src's
        /// collection unchanged.
        /// </summary>
        public static void CopyAlbaranVentaLineaNUEVA(Alb_venta_lineas src, Alb_venta_lineas tgt)
        {
            // Both sets are computed before either collection is modified, so later adds cannot be
            // picked up as deletions.
            var aAgregar = src.Alb_venta_lineas_lotes.Where(x => !tgt.Alb_venta_lineas_lotes.Contains(x)).ToList();
            var aBorrar = tgt.Alb_venta_lineas_lotes.Where(x => !src.Alb_venta_lineas_lotes.Contains(x)).ToList();

            for (int i = tgt.Alb_venta_lineas_lotes.Count - 1; i >= 0; i--)
            {
                if (aBorrar.Contains(tgt.Alb_venta_lineas_lotes[i]))
                {
                    // A stored lot is only marked deleted and stays in tgt's collection. Only
                    // unsaved lots are physically removed.
                    if (tgt.Alb_venta_lineas_lotes[i].ChangeTracker.State != ObjectState.Added)
                        tgt.Alb_venta_lineas_lotes[i].MarkAsDeleted();
                    else
                    {
                        // Tracking on tgt is suspended around the Remove so tgt does not record
                        // the removal of a lot that never existed in storage, then resumed.
                        tgt.StopTracking();
                        tgt.Alb_venta_lineas_lotes.Remove(tgt.Alb_venta_lineas_lotes[i]);
                        tgt.StartTracking();
                    }
                }
            }
            foreach (var item in aAgregar)
            {
                item.fk_Id_linea = tgt.Id;
                // Each new lot is marked added explicitly, so it is inserted whatever state it
                // carried in src.
                item.MarkAsAdded();
                tgt.Alb_venta_lineas_lotes.Add(item);
            }


            // Explicit assignments replace AutoMapper here. Id, ChangeTracker and the related
            // collections and entities are not copied, so tgt keeps its key and object graph.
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
            // The stored line total is copied as a value like the amounts above it and is not
            // recalculated from them.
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
            tgt.Tarifa_iva_incluido = src.Tarifa_iva_incluido;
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
            // This reading is the last field copied. A new field on the line is not carried over
            // until an assignment for it is added to this list.
            tgt.Lectura_actual = src.Lectura_actual;

        }



    }
}
