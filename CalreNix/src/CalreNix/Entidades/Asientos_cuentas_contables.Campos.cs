/*
 * Holds private state for Asientos_cuentas_contables: one ObjectChangeTracker field and many
 * TrackableCollection fields, each typed by the entity it collects. None of them has an
 * initializer, so each starts as null until some code assigns it, and readers have to allow for
 * that or create the value first. Several fields share one element type and differ only by a
 * numeric suffix, so the element type alone does not say which field is meant.
 */
using System;
using System.Collections.Generic;

namespace CalreNix
{
    // Campos de respaldo de las propiedades de Asientos_cuentas_contables que sus partes usan y no declaran.
    public partial class Asientos_cuentas_contables
    {
        private TrackableCollection<Alb_compra_lineas_impuestos> _alb_compra_lineas_impuestos;
        private TrackableCollection<Alb_venta_lineas_impuestos> _alb_venta_lineas_impuestos;
        /// <summary>
        /// These are nine separate Articulo fields: no suffix, 1, 11, 2, 21, and 3 to 6.
        /// _articulos11 is a field of its own, not a second part of _articulos1.
        /// </summary>
        private TrackableCollection<Articulo> _articulos;
        private TrackableCollection<Articulo> _articulos1;
        private TrackableCollection<Articulo> _articulos11;
        private TrackableCollection<Articulo> _articulos2;
        private TrackableCollection<Articulo> _articulos21;
        private TrackableCollection<Articulo> _articulos3;
        private TrackableCollection<Articulo> _articulos4;
        private TrackableCollection<Articulo> _articulos5;
        private TrackableCollection<Articulo> _articulos6;
        /// <summary>
        /// There are three cartera_vencimientos fields, told apart only by name.
        /// </summary>
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos;
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos1;
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos2;
        /// <summary>
        /// This field holds change-tracking state rather than related entities; like the
        /// collections, it is null until assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        private TrackableCollection<Contratos_venta_lineas_impuestos> _contratos_venta_lineas_impuestos;
        private TrackableCollection<Fac_compra> _fac_compra;
        private TrackableCollection<Fac_compra_lineas_impuestos> _fac_compra_lineas_impuestos;
        private TrackableCollection<Facturas_venta> _facturas_venta;
        private TrackableCollection<Facturas_venta_lineas_impuestos> _facturas_venta_lineas_impuestos;
        /// <summary>
        /// There are two Impuesto fields, told apart only by name.
        /// </summary>
        private TrackableCollection<Impuesto> _impuestos;
        private TrackableCollection<Impuesto> _impuestos1;
        private TrackableCollection<Liquidacione> _liquidaciones;
        private TrackableCollection<Movimientos_caja> _movimientos_caja;
        /// <summary>
        /// There are eleven Parametro fields: no suffix, 1 to 9, and 91.
        /// </summary>
        private TrackableCollection<Parametro> _parametros;
        private TrackableCollection<Parametro> _parametros1;
        private TrackableCollection<Parametro> _parametros2;
        private TrackableCollection<Parametro> _parametros3;
        private TrackableCollection<Parametro> _parametros4;
        private TrackableCollection<Parametro> _parametros5;
        private TrackableCollection<Parametro> _parametros6;
        private TrackableCollection<Parametro> _parametros7;
        private TrackableCollection<Parametro> _parametros8;
        private TrackableCollection<Parametro> _parametros9;
        private TrackableCollection<Parametro> _parametros91;
        private TrackableCollection<Ped_compra_lineas> _ped_compra_lineas;
        private TrackableCollection<Ped_compra_lineas_impuestos> _ped_compra_lineas_impuestos;
        private TrackableCollection<Ped_venta_lineas> _ped_venta_lineas;
        private TrackableCollection<Ped_venta_lineas_impuestos> _ped_venta_lineas_impuestos;
        /// <summary>
        /// There are seven Persona fields: no suffix, and 1 to 6.
        /// </summary>
        private TrackableCollection<Persona> _personas;
        private TrackableCollection<Persona> _personas1;
        private TrackableCollection<Persona> _personas2;
        private TrackableCollection<Persona> _personas3;
        private TrackableCollection<Persona> _personas4;
        private TrackableCollection<Persona> _personas5;
        private TrackableCollection<Persona> _personas6;
        private TrackableCollection<Pres_venta_lineas> _pres_venta_lineas;
        private TrackableCollection<Pres_venta_lineas_impuestos> _pres_venta_lineas_impuestos;
        /// <summary>
        /// There are two Series_copages fields, told apart only by name.
        /// </summary>
        private TrackableCollection<Series_copages> _series_copages;
        private TrackableCollection<Series_copages> _series_copages1;
        private TrackableCollection<Terminale> _terminales;
        private TrackableCollection<Traspasos_lineas> _traspasos_lineas;
    }
}
