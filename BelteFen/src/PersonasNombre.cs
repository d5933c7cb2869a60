/*
 * PersonasNombre is a person record with codes, names, role flags, contact data, tax and payment
 * settings and habitual transport details, plus a checked flag that notifies listeners. Only
 * IsChecked raises PropertyChanged, through OnPropertyChanged; every other property is an
 * automatic property that changes silently. strCodigo and Descripcion are read-only aliases of
 * Codigo and NombreCompleto, giving the same member names as ColCombo.
 * PersonasGruposConcatenadosDto separately pairs a person code with its groups as strings.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Globales.Annotations;

namespace BelteFen
{
    [Serializable]
    public class PersonasNombre : INotifyPropertyChanged
    {
        private bool _IsChecked;

        /// <summary>
        /// Null while nobody is subscribed; OnPropertyChanged checks for that before invoking, so
        /// raising with no listeners does nothing.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool IsChecked
        {
            get => _IsChecked;
            // Raises the event on every set, even when the new value equals the old one, so
            // listeners can get repeated notifications.
            set
            {
                _IsChecked = value;
                OnPropertyChanged(nameof(IsChecked));
            }
        }

        /// <summary>
        /// Read-only alias of Codigo with no setter; change Codigo to change what this returns.
        /// </summary>
        public string strCodigo
        {
            get => Codigo;
        }

      

        /// <summary>
        /// Read-only alias of NombreCompleto; Nombre, apellido1 and apellido2 are not combined
        /// here.
        /// </summary>
        public string Descripcion
        {
            get => NombreCompleto;
        }

        public string Codigo { get; set; }
        public string NombreCompleto { get; set; }
        public string Nombre { get; set; }
        public string apellido1 { get; set; }
        public string apellido2 { get; set; }
        public byte? sexo_codigo { get; set; }
        public bool? Persona_juridica { get; set; }
        /// <summary>
        /// The role flags are independent booleans, so one record can be customer, member and
        /// supplier at once; Tercero and Entidad are nullable and can also be unset.
        /// </summary>
        public bool Cliente { get; set; }
        public bool Socio { get; set; }
        public bool Proveedor { get; set; }
        public bool? Es_acreedor { get; set; }
        public bool? No_confidencial { get; set; }
        public bool? No_efectuar_liq_inmediata { get; set; }
        public bool Transportista { get; set; }
        public bool Representante { get; set; }
        public bool? Tercero { get; set; }
        public bool? Entidad { get; set; }
        public long? Fk_cuenta_cliente { get; set; }
        public string Tipo_identificacion { get; set; }
        public string Identificacion { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string Telefono_particular { get; set; }
        public string Telefono_trabajo { get; set; }
        public string Movil { get; set; }
        public string Codigo_barras { get; set; }
        public byte? Tarifa_autoconsumo { get; set; }
        public bool Usar_serie_habitual_factura_aut { get; set; }
        public string Fk_representante1 { get; set; }
        public string Fk_representante2 { get; set; }
        public bool? Cliente_generico_tpv { get; set; }
        public bool SSCC_propio_cliente { get; set; }
        public bool ventas_habitual_emcs { get; set; }
        /// <summary>
        /// Estado_codigo and Estado_tpv are plain bytes and read 0 when never set.
        /// </summary>
        public byte Estado_codigo { get; set; }
        public byte Estado_tpv { get; set; }
        public string Fk_serie_fac_venta { get; set; }
        public byte? Tipo_facturacion { get; set; }
        public byte? Tipo_facturacion_compras { get; set; }
        public short? Fk_grupo_dto_proveedor { get; set; }
        public short? Fk_grupo_dto_cliente { get; set; }
        public short? Grupo_iva_recibido { get; set; }
        public short? Grupo_iva_emitido { get; set; }
        public int? Forma_pago_TPV { get; set; }
        public decimal? Descuento_pp { get; set; }
        public decimal? Descuento_esp { get; set; }
        public byte? Tarifa_tpv { get; set; }
        public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }
        public string Num_carnet_aplicador { get; set; }
        public string Dni_propietario_carnet_aplicador { get; set; }
        public Guid? Envio_codigo { get; set; }
        public Guid? Fiscal_codigo { get; set; }
        public string Desc_pais { get; set; }
        public int? Fk_empresa { get; set; }
        public string Municipio { get; set; }
        public string Cuenta_contable_proveedor { get; set; }
        /// <summary>
        /// Customer and supplier settings come in parallel pairs (payment form, payment days 1 to
        /// 3, pending-effects account, usual bank, commission and discount groups), so code that
        /// handles one side must read the matching property.
        /// </summary>
        public int? Fk_forma_pago_cliente { get; set; }
        public int? Fk_forma_pago_proveedor { get; set; }
        public string Cuenta_contable_cliente { get; set; }
        public byte? Dia_pago1 { get; set; }
        public byte? Dia_pago2 { get; set; }
        public byte? Dia_pago3 { get; set; }
        public byte? Dia_pago_prov1 { get; set; }
        public byte? Dia_pago_prov2 { get; set; }
        public byte? Dia_pago_prov3 { get; set; }
        public string Fk_cc_efectos_pendientes_cliente { get; set; }
        public string Fk_cc_efectos_pendientes_proveedor { get; set; }
        public string Fk_banco_habitual_proveedor { get; set; }
        public string Fk_banco_habitual_cliente { get; set; }
        public short? Fk_grupo_comision_proveedor { get; set; }
        public short? Fk_grupo_comision_cliente { get; set; }
        public string Codigo_ropo { get; set; }
        public string Codigos_ean { get; set; }
        public string Codigo_externo { get; set; }
        public string Codigo_postal { get; set; }
        public bool? No_facturar { get; set; }
        public string Color_codigo_persona { get; set; }
        public string Fk_transportista_habitual { get; set; }
        public string Matricula_habitual { get; set; }
        public string Conductor_nombre_habitual { get; set; }
        public string Conductor_dni_habitual { get; set; }
        public string Punto_operacional { get; set; }
        public string Gln_Destino_mensaje { get; set; }
    }

    /// <summary>
    /// Same shape as ArticulosGruposConcatenadosDto, but keyed by a person code.
    /// </summary>
    public class PersonasGruposConcatenadosDto
    {
        public string Codigo_persona { get; set; }
        public string GruposPersona { get; set; }
        public string NombresGruposPersona { get; set; }
    }
}
