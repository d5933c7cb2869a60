/*
 * Holds the header of one document from an integration file, together with its lists of IVA
 * entries, lines and retentions, and raises PropertyChanged from every setter.
 * DescuadreAsientoAlralia measures how far the accounting entry is from balancing: it compares the
 * document total plus withholdings with the line bases plus IVA and surcharges, less the retention
 * bases. CuadreAsientoAlralia calls it and absorbs a difference of at most 0.05 into the line with
 * the largest base. CambiaNumero renumbers the header and copies the number into its lines and IVA
 * entries. The lists must be assigned before any of these methods runs.
 */
using Globales.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace BelteFen
{
    /// <summary>
    /// Setters accept any value, including null, without checks. List setters store the reference
    /// they are given, so this header and the caller share the same list and line objects.
    /// </summary>
    public class IntegracionFicheroCabeceraDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Targets the delegate field that backs the event, so serializers that honour
        /// NonSerialized skip the subscriber list and keep only the data.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills propertyName with the name of the calling property, so each
        /// setter calls this with no arguments. For example, setting Numero notifies listeners with
        /// "Numero".
        /// </summary>
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // With no subscribers the null-conditional call does nothing. With subscribers it
            // fires on every assignment, because no setter compares the new value with the old
            // one.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Nullable, so a header can exist without an identifier; nothing in this class assigns
        /// one.
        /// </summary>
        private Guid? _Id_Guid;
        private string _SerieTipoDoc;

        /// <summary>
        /// Tipos Serie diaro o serie diferida histórico de navision SERIE_DEV
        /// </summary>
        private string _SerieDevAIntegrar;
        private string _SerieAIntegrar;

        private string _Serie_alralia;

        private string _Serie;
        private long? _Numero;
        private string _SerieOriginal;
        /// <summary>
        /// CambiaNumero touches neither this field nor _SerieOriginal, so after renumbering they
        /// still hold whatever the caller stored.
        /// </summary>
        private long? _NumeroOriginal;

        //---------------------------------------CABECERA----------------------------------//
        private decimal? _Total_doc;
        /// <summary>
        /// Four independent nullable dates; nothing here derives one from another or requires any
        /// of them to be set.
        /// </summary>
        private DateTime? _Fecha_operacion;
        private DateTime? _Fecha_recepcion;
        private DateTime? _Fecha_registro;
        private DateTime? _Fecha;
        private string _Cuenta_contable_persona;
        private string _Desc_cuenta_contable_persona;
        private string _Fk_cc_efectos_pendientes;
        private string _Desc_cc_efectos_pendientes;
        private string _Serie_fac_proveedor;
        private string _Numero_fac_proveedor;
        private string _Serie_numero_factura_sii;
        /// <summary>
        /// Kept apart from _Forma_pago_persona below; the class never fills one from the other.
        /// </summary>
        private int? _Forma_pago;
        /// <summary>
        /// Like the other bool? flags here, this is tri-state: null stays distinct from false and
        /// no default is applied.
        /// </summary>
        private bool? _Iva_criterio_caja;

        private DateTime? _Dev_fecha;

        private string _Dev_serie;
        private string _Dev_serie_alralia;

        private string _Dev_numero;
        //-------------------------------------PERSONA-------------------------------------//
        private string _Codigo_persona;
        private string _NombreCompleto;
        private string _Fis_direccion;
        private string _Fis_municipio;
        private string _Fis_provincia;
        private string _Fis_codigo_postal;
        private string _Fis_pais_iso2;


        private string _Tipo_identificacion;
        private string _Identificacion;
        private int? _Forma_pago_persona;
        private string _Email1;
        private string _Cuenta_retencion_desp_imp;
        /// <summary>
        /// DescuadreAsientoAlralia adds this amount to the document-total side, counting null as 0.
        /// </summary>
        private decimal? _Importe_ret_despues_imp;
        private string _Iban_cliente;
        //------------------------TPV-------------------------//
        private bool? _Factura_resumen_tpv;
        private bool? _Integrar_con_serie_tiquets;
        private string _Cuenta_contable_cliente_tpv;
        private string _Serie_fs;
        private string _Serie_alralia_fs;
        /// <summary>
        /// _Numero_fs_desde and _Numero_fs_hasta are stored independently; the class keeps no order
        /// between them and accepts either as null.
        /// </summary>
        private long? _Numero_fs_desde;
        private long? _Numero_fs_hasta;

        /// <summary>
        ///serie rectificativa lo que significa es que facturas con un importe negativo por estar asociada a un albarán de devolución se deberan importar en conta en positivo
        /// </summary>
        private bool? _Serie_rectificativa;

        //---------------------------------------------------//
        private List<IntegracionFicheroIvaDTO> _ListaIvas;
        private List<IntegracionFicheroLineaDTO> _ListaLineas;
        private List<IntegracionFicheroRetencionesDTO> _ListaRetenciones;
        /// <summary>
        /// es de integracion via Alralia, la mayoria 95% efectos contables por una persona(cliente/proveedor) son de Alralia
        /// </summary>
        private bool? _Integracion_alralia;

        /// <summary>
        /// Precio de costes segun codigo articulo todas las lineas de la factura Alralia lleva 
        /// </summary>
        private bool? _Integracion_alralia_producto;

        public Guid? Id_Guid
        {
            get => _Id_Guid;
            set
            {
                _Id_Guid = value;
                OnPropertyChanged();
            }
        }
        public string SerieTipoDoc
        {
            get => _SerieTipoDoc;
            set
            {
                _SerieTipoDoc = value;
                OnPropertyChanged();
            }
        }
        public string SerieDevAIntegrar
        {
            get => _SerieDevAIntegrar;
            set
            {
                _SerieDevAIntegrar = value;
                OnPropertyChanged();
            }
        }
        public string SerieAIntegrar
        {
            get => _SerieAIntegrar;
            set
            {
                _SerieAIntegrar = value;
                OnPropertyChanged();
            }
        }
        public string Serie_alralia
        {
            get => _Serie_alralia;
            set
            {
                _Serie_alralia = value;
                OnPropertyChanged();
            }
        }

        public string Serie
        {
            get => _Serie;
            set
            {
                _Serie = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Setting this property changes only the header, and lines and IVA entries keep their old
        /// number; CambiaNumero keeps all of them in step.
        /// </summary>
        public long? Numero
        {
            get => _Numero;
            set
            {
                _Numero = value;
                OnPropertyChanged();
            }
        }

        public string SerieOriginal
        {
            get => _SerieOriginal;
            set
            {
                _SerieOriginal = value;
                OnPropertyChanged();
            }
        }
        public long? NumeroOriginal
        {
            get => _NumeroOriginal;
            set
            {
                _NumeroOriginal = value;
                OnPropertyChanged();
            }
        }

        //------------------------CABECERA--------------------//
        public decimal? Total_doc
        {
            // DescuadreAsientoAlralia takes this as the document total, reading null as 0.
            get => _Total_doc;
            set
            {
                _Total_doc = value;
                OnPropertyChanged();
            }
        }
        public DateTime? Fecha_operacion
        {
            get => _Fecha_operacion;
            set
            {
                _Fecha_operacion = value;
                OnPropertyChanged();
            }
        }
        public DateTime? Fecha_recepcion
        {
            get => _Fecha_recepcion;
            set
            {
                _Fecha_recepcion = value;
                OnPropertyChanged();
            }
        }
        public DateTime? Fecha_registro
        {
            get => _Fecha_registro;
            set
            {
                _Fecha_registro = value;
                OnPropertyChanged();
            }
        }
        public DateTime? Fecha
        {
            get => _Fecha;
            set
            {
                _Fecha = value;
                OnPropertyChanged();
            }
        }
        public string Cuenta_contable_persona
        {
            get => _Cuenta_contable_persona;
            set
            {
                _Cuenta_contable_persona = value;
                OnPropertyChanged();
            }
        }
        public string Desc_cuenta_contable_persona
        {
            get => _Desc_cuenta_contable_persona;
            set
            {
                _Desc_cuenta_contable_persona = value;
                OnPropertyChanged();
            }
        }

        public string Fk_cc_efectos_pendientes
        {
            get => _Fk_cc_efectos_pendientes;
            set
            {
                _Fk_cc_efectos_pendientes = value;
                OnPropertyChanged();
            }
        }

        public string Desc_cc_efectos_pendientes
        {
            get => _Desc_cc_efectos_pendientes;
            set
            {
                _Desc_cc_efectos_pendientes = value;
                OnPropertyChanged();
            }
        }

        public string Serie_fac_proveedor
        {
            get => _Serie_fac_proveedor;
            set
            {
                _Serie_fac_proveedor = value;
                OnPropertyChanged();
            }
        }
        public string Numero_fac_proveedor
        {
            get => _Numero_fac_proveedor;
            set
            {
                _Numero_fac_proveedor = value;
                OnPropertyChanged();
            }
        }

        public string Serie_numero_factura_sii
        {
            get => _Serie_numero_factura_sii;
            set
            {
                _Serie_numero_factura_sii = value;
                OnPropertyChanged();
            }
        }

        public int? Forma_pago
        {
            get => _Forma_pago;
            set
            {
                _Forma_pago = value;
                OnPropertyChanged();
            }
        }
        public bool? Iva_criterio_caja
        {
            get => _Iva_criterio_caja;
            set
            {
                _Iva_criterio_caja = value;
                OnPropertyChanged();
            }
        }
        public DateTime? Dev_fecha
        {
            get => _Dev_fecha;
            set
            {
                _Dev_fecha = value;
                OnPropertyChanged();
            }
        }
        public string Dev_serie
        {
            get => _Dev_serie;
            set
            {
                _Dev_serie = value;
                OnPropertyChanged();
            }
        }
        public string Dev_serie_alralia
        {
            get => _Dev_serie_alralia;
            set
            {
                _Dev_serie_alralia = value;
                OnPropertyChanged();
            }
        }
        public string Dev_numero
        {
            get => _Dev_numero;
            set
            {
                _Dev_numero = value;
                OnPropertyChanged();
            }
        }

        //---------------------PERSONA---------------------//
        public string Codigo_persona
        {
            get => _Codigo_persona;
            set
            {
                _Codigo_persona = value;
                OnPropertyChanged();
            }
        }
        public string NombreCompleto
        {
            get => _NombreCompleto;
            set
            {
                _NombreCompleto = value;
                OnPropertyChanged();
            }
        }
        public string Fis_direccion
        {
            get => _Fis_direccion;
            set
            {
                _Fis_direccion = value;
                OnPropertyChanged();
            }
        }
        public string Fis_municipio
        {
            get => _Fis_municipio;
            set
            {
                _Fis_municipio = value;
                OnPropertyChanged();
            }
        }
        public string Fis_provincia
        {
            get => _Fis_provincia;
            set
            {
                _Fis_provincia = value;
                OnPropertyChanged();
            }
        }
        public string Fis_codigo_postal
        {
            get => _Fis_codigo_postal;
            set
            {
                _Fis_codigo_postal = value;
                OnPropertyChanged();
            }
        }
        public string Fis_pais_iso2
        {
            get => _Fis_pais_iso2;
            set
            {
                _Fis_pais_iso2 = value;
                OnPropertyChanged();
            }
        }
        public string Tipo_identificacion
        {
            get => _Tipo_identificacion;
            set
            {
                _Tipo_identificacion = value;
                OnPropertyChanged();
            }
        }

        public string Identificacion
        {
            get => _Identificacion;
            set
            {
                _Identificacion = value;
                OnPropertyChanged();
            }
        }
        public int? Forma_pago_persona
        {
            get => _Forma_pago_persona;
            set
            {
                _Forma_pago_persona = value;
                OnPropertyChanged();
            }
        }
        public string Email1
        {
            get => _Email1;
            set
            {
                _Email1 = value;
                OnPropertyChanged();
            }
        }

        public string Cuenta_retencion_desp_imp
        {
            get => _Cuenta_retencion_desp_imp;
            set
            {
                _Cuenta_retencion_desp_imp = value;
                OnPropertyChanged();
            }
        }

        public decimal? Importe_ret_despues_imp
        {
            get => _Importe_ret_despues_imp;
            set
            {
                _Importe_ret_despues_imp = value;
                OnPropertyChanged();
            }
        }
        public string Iban_cliente
        {
            get => _Iban_cliente;
            set
            {
                _Iban_cliente = value;
                OnPropertyChanged();
            }
        }

        //---------------------TPV ---FICHA SERIE-------------//
        public bool? Factura_resumen_tpv
        { 
            get => _Factura_resumen_tpv;
            set
            {
                _Factura_resumen_tpv = value;
                OnPropertyChanged();
            }
        }
        public bool? Integrar_con_serie_tiquets
        {
            get => _Integrar_con_serie_tiquets;
            set
            {
                _Integrar_con_serie_tiquets = value;
                OnPropertyChanged();
            }
        }
        public string Serie_fs
        {
            get => _Serie_fs;
            set
            {
                _Serie_fs = value;
                OnPropertyChanged();
            }
        }
        public string Serie_alralia_fs
        {
            get => _Serie_alralia_fs;
            set
            {
                _Serie_alralia_fs = value;
                OnPropertyChanged();
            }
        }
        public long? Numero_fs_desde
        {
            get => _Numero_fs_desde;
            set
            {
                _Numero_fs_desde = value;
                OnPropertyChanged();
            }
        }
        public long? Numero_fs_hasta
        {
            get => _Numero_fs_hasta;
            set
            {
                _Numero_fs_hasta = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The balance check below does not read this flag; it adds and subtracts amounts with
        /// whatever sign they already carry.
        /// </summary>
        public bool? Serie_rectificativa
        {
            get => _Serie_rectificativa;
            set
            {
                _Serie_rectificativa = value;
                OnPropertyChanged();
            }
        }
        public string Cuenta_contable_cliente_tpv
        {
            get => _Cuenta_contable_cliente_tpv;
            set
            {
                _Cuenta_contable_cliente_tpv = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Assigning a new list raises PropertyChanged for ListaIvas, but adding to or editing the
        /// list it holds raises nothing on the header. DescuadreAsientoAlralia and CambiaNumero
        /// both enumerate it, so it must not be null when they run.
        /// </summary>
        public List<IntegracionFicheroIvaDTO> ListaIvas
        {
            get => _ListaIvas;
            set
            {
                _ListaIvas = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Same notification rule as ListaIvas. CuadreAsientoAlralia writes into the line objects
        /// held here, so anyone who shares the list sees the adjusted amounts.
        /// </summary>
        public List<IntegracionFicheroLineaDTO> ListaLineas
        {
            get => _ListaLineas;
            set
            {
                _ListaLineas = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Within this class only DescuadreAsientoAlralia reads this list, summing ImporteLineaRet.
        /// CambiaNumero leaves the Numero of these entries as it is.
        /// </summary>
        public List<IntegracionFicheroRetencionesDTO> ListaRetenciones
        {
            get => _ListaRetenciones;
            set
            {
                _ListaRetenciones = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Check integración via alralia
        /// </summary>
        public bool? Integracion_alralia
        {
            get => _Integracion_alralia;
            set
            {
                _Integracion_alralia = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Check Usar precio de coste en integración via alralia
        /// </summary>
        public bool? Integracion_alralia_producto
        {
            get => _Integracion_alralia_producto;
            set
            {
                _Integracion_alralia_producto = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Margen de tolerancia del descuadre del asiento: 5 céntimos
        /// </summary>
        public static readonly decimal ToleranciaCuadreAsiento = 0.05m;
        /// <summary>
        /// Returns the total side minus the computed side, with nulls counted as 0. The total side
        /// is Total_doc plus the IRPF from ListaIvas plus Importe_ret_despues_imp. The computed
        /// side is one Importe_base per distinct Linea, plus IVA and surcharges from ListaIvas,
        /// minus ImporteLineaRet from ListaRetenciones. Example: Total_doc 121.03 and one line with
        /// base 100 and IVA 21 give 121.03 − 121 = 0.03. A positive result means the total exceeds
        /// the entry; a negative one means the reverse.
        /// </summary>
        public decimal DescuadreAsientoAlralia()
        {
            // Enumerable.Sum over nullable values skips nulls and returns 0 for an empty list, but
            // throws ArgumentNullException if ListaIvas itself is null.
            decimal totalIvaBase = ListaIvas.Sum(x => x.Importe_iva).GetValueOrDefault(0);
            decimal totalRecargos = ListaIvas.Sum(x => x.Importe_recargo).GetValueOrDefault(0);
            // The IRPF amounts go to the total side in the return statement, not into haber.
            decimal totalRetenciones = ListaIvas.Sum(x => x.Importe_irpf).GetValueOrDefault(0);
            // In debe, repeated Linea values count once, using the first line in list order. Lines
            // with a null Linea form a single group, so only the first of them counts. Example:
            // lines (1, 50), (1, 50), (2, 30) give debe 80.
            decimal debe = 0;

            //DISTINCT por línea para no sumar dos veces la misma línea de gasto.
            ListaLineas.GroupBy(x => x.Linea).Select(x => x.First()).ToList().ForEach(x => { debe += x.Importe_base.GetValueOrDefault(0); });

            // Retention bases reduce haber; ImporteRetencionIntegrar, the retention amount itself,
            // is not used here.
            decimal totalHaber = ListaRetenciones.Sum(x => x.ImporteLineaRet).GetValueOrDefault(0);
            decimal haber = debe + totalIvaBase + totalRecargos - totalHaber;

            return Total_doc.GetValueOrDefault() + totalRetenciones + Importe_ret_despues_imp.GetValueOrDefault() - haber;//devuelve el descuadre del asiento
        }

        /// <summary>
        /// Measures the imbalance and, if it is nonzero and within ±0.05, adds it to the line with
        /// the largest Importe_base. Lines with a null base sort last, and ties go to the earliest
        /// line. The return value is the imbalance found before any adjustment, so it alone does
        /// not show whether a line was changed. When the adjustment applies, ListaLineas must hold
        /// at least one line.
        /// </summary>
        public decimal CuadreAsientoAlralia()
        {
            decimal precioVenta = DescuadreAsientoAlralia();
            // The bound is inclusive: 0.05 or -0.05 is applied, 0.06 is not, and 0 changes
            // nothing. This literal is separate from ToleranciaCuadreAsiento, so editing that
            // field does not move this bound.
            if (precioVenta != 0 && Math.Abs(precioVenta) <= 0.05m)//Si la diferencia está dentro del margen de error 0.05 € 
            {
                //La diferencia se aplica a la línea con el mayor importe base.
                IntegracionFicheroLineaDTO linea = ListaLineas.OrderByDescending(x => x.Importe_base).FirstOrDefault();
                
                // Adding the imbalance to the base raises the counted total by the same amount. A
                // later DescuadreAsientoAlralia then returns 0, as long as this line is the one
                // counted for its Linea. Example: base 100 + 0.03 = 100.03.
                linea.Importe_base += precioVenta;
                // Shifted by the same amount as the base. If either value is null, the lifted +=
                // leaves it null, and for a null base the imbalance remains.
                linea.Importe_reparto += precioVenta;
            }
            return precioVenta;
        }
        /// <summary>
        /// Writes nuevoNumero into the header, every line and every IVA entry, and each raises its
        /// own PropertyChanged. Serie and the retention entries are left unchanged; ListaLineas and
        /// ListaIvas must not be null.
        /// </summary>
        public void CambiaNumero(long nuevoNumero)
        {
            Numero = nuevoNumero;
            foreach (IntegracionFicheroLineaDTO lineaFac in ListaLineas)
                lineaFac.Numero = nuevoNumero;

            foreach (IntegracionFicheroIvaDTO lineaFacIva in ListaIvas)
                lineaFacIva.Numero = nuevoNumero;
        }


    }
}
