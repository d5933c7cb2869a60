/*
 * Declares only private backing fields for Ped_venta, with no logic; each starts at its type's
 * default: null for the references, strings and TrackableCollection fields, and false for
 * _isChecked.
 */
using System;
using System.Collections.Generic;

namespace CalreNix
{
    // Campos de respaldo de las propiedades de Ped_venta que sus partes usan y no declaran.
    public partial class Ped_venta
    {
        private Calidad _calidad;
        private Centro _centro;
        /// <summary>
        /// Null until assigned; nothing in these declarations creates or wires it.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        private Cuentas_banco_empresa _cuentas_banco_empresa;
        private Divisa _divisa1;
        private Empresa _empresa;
        /// <summary>
        /// The eight _envio_ fields are plain strings; an unset one is null, not empty.
        /// </summary>
        private string _envio_cae;
        private string _envio_codigo_chep;
        private string _envio_direccion_completa;
        private string _envio_gln_receptor;
        private string _envio_horario_entrega;
        private string _envio_rc;
        private string _envio_vat;
        private string _envio_warehouse;
        private FT_canales _fT_canales;
        private Formas_de_pago _formas_de_pago;
        private Formas_envio _formas_envio;
        private Incoterm _incoterm;
        /// <summary>
        /// The only value-type field here; every other field is a reference.
        /// </summary>
        private bool _isChecked;
        private TrackableCollection<Ped_venta_impuestos> _ped_venta_impuestos;
        private TrackableCollection<Ped_venta_ivas> _ped_venta_ivas;
        private TrackableCollection<Ped_venta_lineas> _ped_venta_lineas;
        private Ped_venta_previo _ped_venta_previo;
        private Persona _persona;
        private Persona _persona1;
        private Persona _persona2;
        private Persona _persona3;
        private Persona _persona4;
        private Persona _persona41;
        private Persona _persona5;
        private Persona _persona6;
        private Personas_direcciones _personas_direcciones;
        private Porte _porte1;
        private Series_pedidos_venta _series_pedidos_venta;
        private Zonas_reparto _zonas_reparto;
    }
}
