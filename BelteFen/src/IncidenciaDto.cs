/*
 * Holds one record's values as a flat set of properties, each backed by one private field: the
 * getter returns the field and the setter passes it by reference to the inherited SetField, so
 * whatever happens on assignment is decided in DtoBase, not here. Most value-typed members are
 * Nullable, so null can mark a value that was never supplied. Id and Es_tarea are plain value
 * types and start at 0 and false. Most string properties carry DataAnnotations StringLength
 * limits. These only declare a maximum and apply when a validator reads them, since no setter
 * trims or rejects input. No property reads another, so they can be set in any order.
 */
using System;


using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>
    /// Derives from DtoBase, which supplies the SetField used by every setter below. No member here
    /// computes a value from other members, so a new property needs only a field and a getter and
    /// setter of the same shape.
    /// </summary>
    public class IncidenciaDto : DtoBase
    {

		/// <summary>
		/// Plain long, so a fresh instance holds 0 until assigned, and nothing in this class tells
		/// a stored 0 from one that was never set.
		/// </summary>
		private long _Id;

		private string _Fk_cliente;

		/// <summary>
		/// Fecha_inicio and Fecha_fin are stored independently; no code here checks their order, so
		/// an end earlier than the start is accepted.
		/// </summary>
		private Nullable<System.DateTime> _Fecha_inicio;

		private Nullable<System.DateTime> _Fecha_fin;

		private Nullable<int> _Fk_usuario;

		private string _Fk_proyecto;

		private string _Fk_tipo_incidencia;

		private Nullable<bool> _Visita;

		private Nullable<System.DateTime> _Fecha_aviso;

		private string _Nota;

		private string _Nota_interna;

		private Nullable<decimal> _Tiempo_facturado;

		private string _Tags;

		/// <summary>
		/// The only array-typed member; it holds raw bytes, and the property hands out this same
		/// array instance.
		/// </summary>
		private byte[] _Hora;

		private Nullable<decimal> _Importe;

		private string _Documento;

		private Nullable<short> _Fk_codigo_reparto;

		private Nullable<decimal> _Tiempo_actividad;

		private Nullable<System.DateTime> _Fecha_cierre;

		private Nullable<decimal> _Kilometros;

		private Nullable<decimal> _Dietas;

		private Nullable<decimal> _Peajes;

		private Nullable<System.DateTime> _Fecha_control;

		private Nullable<bool> _Notificar;

		private Nullable<bool> _Checkin;

		private Nullable<System.DateTime> _Fecha_ultima_modificacion;

		private Nullable<System.DateTime> _Fecha_creacion;

		private string _Persona_contacto;

		private string _Fk_cliente2;

		private string _Fk_articulo;

		private Nullable<int> _Fk_usuario2;

		private Nullable<bool> _No_mostrar_en_calendario;

		private Nullable<byte> _Tipo_registro;

		private string _SerieTipoDoc;

		private string _Tipo_doc;

		private Nullable<long> _Numero_doc;

		private string _Resolucion;

		private string _Fk_tipo_resolucion;

		private Nullable<decimal> _Cantidad;

		private Nullable<decimal> _Bultos;

		private string _Usuario_creacion;

		private string _Usuario_modificacion;

		private Nullable<byte> _Prioridad;

		private string _Fk_maquina;

		private string _Fk_operacion;

		private Nullable<int> _Fk_centro;

		private Nullable<bool> _Interna;

		private Nullable<long> _Fk_proceso_tiquet;

		private Nullable<bool> _Eliminada;

		private Nullable<long> _Remesa;

		private Nullable<long> _Fk_incidencia;

		private Nullable<int> _Fk_contacto;

		private Nullable<long> _Fk_oportunidad;

		private string _Fk_representante;

		/// <summary>
		/// Es_tarea is the only bool here that is not Nullable, so it can never be null and reads
		/// false until set.
		/// </summary>
		private bool _Es_tarea;

		private Nullable<System.DateTime> _Fecha_vencimiento;

		private string _Email_proveedor;

		private string _Email_mensaje_id;

		private string _Email_url_web;

		private string _Email_remitente;

		private string _Email_destinatarios;

		private string _Email_asunto;

		private string _Email_snapshot_html;

		private Nullable<System.DateTime> _Email_fecha_mensaje;

		private string _Calendar_event_id;

		private string _Calendar_proveedor;

		private string _Fk_cuenta_contable;

		private Nullable<System.Guid> _Serie_id;

		private string _Serie_regla;

		private Nullable<System.DateTime> _Fecha_validacion;

		private string _Usuario_validacion;

		private Nullable<int> _Fk_tarjeta;


        /// <summary>
        /// Shape shared by every property in this class: the getter returns the backing field
        /// unchanged, and the setter passes that field by ref so SetField itself can write it.
        /// </summary>
        public long Id
        {
            get { return _Id; }
            set
            {
                // The bool that SetField returns is ignored here. Only setters that must also
                // announce a dependent property, such as En_cierre and Contabilizado in
                // Movimientos_cajaDto, check it.
                SetField(ref _Id, value);
            }
        }

        /// <summary>
        /// Declares a 15-character maximum. A 20-character value still reaches the field through
        /// the setter and is reported only when DataAnnotations validation runs over the object.
        /// </summary>
        [StringLength(15)]
        public string Fk_cliente
        {
            get { return _Fk_cliente; }
            set
            {
                SetField(ref _Fk_cliente, value);
            }
        }

        public Nullable<System.DateTime> Fecha_inicio
        {
            get { return _Fecha_inicio; }
            set
            {
                SetField(ref _Fecha_inicio, value);
            }
        }

        public Nullable<System.DateTime> Fecha_fin
        {
            get { return _Fecha_fin; }
            set
            {
                SetField(ref _Fecha_fin, value);
            }
        }

        /// <summary>
        /// Nullable int, so null and 0 are distinct states, and callers must check HasValue before
        /// reading Value.
        /// </summary>
        public Nullable<int> Fk_usuario
        {
            get { return _Fk_usuario; }
            set
            {
                SetField(ref _Fk_usuario, value);
            }
        }

        [StringLength(20)]
        public string Fk_proyecto
        {
            get { return _Fk_proyecto; }
            set
            {
                SetField(ref _Fk_proyecto, value);
            }
        }

        /// <summary>
        /// A 4-character limit under validation, the same limit as on SerieTipoDoc, Tipo_doc and
        /// Fk_tipo_resolucion.
        /// </summary>
        [StringLength(4)]
        public string Fk_tipo_incidencia
        {
            get { return _Fk_tipo_incidencia; }
            set
            {
                SetField(ref _Fk_tipo_incidencia, value);
            }
        }

        /// <summary>
        /// Three states, null, true and false; a caller testing Visita == true treats null the same
        /// as false.
        /// </summary>
        public Nullable<bool> Visita
        {
            get { return _Visita; }
            set
            {
                SetField(ref _Visita, value);
            }
        }

        public Nullable<System.DateTime> Fecha_aviso
        {
            get { return _Fecha_aviso; }
            set
            {
                SetField(ref _Fecha_aviso, value);
            }
        }

        /// <summary>
        /// Nota, Nota_interna and Resolucion each allow up to 1000 characters under validation; the
        /// setter itself stores longer text unchanged.
        /// </summary>
        [StringLength(1000)]
        public string Nota
        {
            get { return _Nota; }
            set
            {
                SetField(ref _Nota, value);
            }
        }

        [StringLength(1000)]
        public string Nota_interna
        {
            get { return _Nota_interna; }
            set
            {
                SetField(ref _Nota_interna, value);
            }
        }

        public Nullable<decimal> Tiempo_facturado
        {
            get { return _Tiempo_facturado; }
            set
            {
                SetField(ref _Tiempo_facturado, value);
            }
        }

        /// <summary>
        /// No StringLength attribute, so validation puts no length bound on Tags.
        /// </summary>
        public string Tags
        {
            get { return _Tags; }
            set
            {
                SetField(ref _Tags, value);
            }
        }

        /// <summary>
        /// The getter returns the stored array itself rather than a copy, so writing into its
        /// elements changes this object's bytes without going through the setter or SetField.
        /// </summary>
        public byte[] Hora
        {
            get { return _Hora; }
            set
            {
                SetField(ref _Hora, value);
            }
        }

        /// <summary>
        /// Nullable decimal, so an amount of zero and an unknown amount stay distinct.
        /// </summary>
        public Nullable<decimal> Importe
        {
            get { return _Importe; }
            set
            {
                SetField(ref _Importe, value);
            }
        }

        [StringLength(8)]
        public string Documento
        {
            get { return _Documento; }
            set
            {
                SetField(ref _Documento, value);
            }
        }

        /// <summary>
        /// Stored as a short, so only values from -32768 to 32767 fit; a larger number must be
        /// narrowed by the caller before assignment.
        /// </summary>
        public Nullable<short> Fk_codigo_reparto
        {
            get { return _Fk_codigo_reparto; }
            set
            {
                SetField(ref _Fk_codigo_reparto, value);
            }
        }

        /// <summary>
        /// Kept apart from Tiempo_facturado; nothing here derives one from the other or keeps them
        /// equal.
        /// </summary>
        public Nullable<decimal> Tiempo_actividad
        {
            get { return _Tiempo_actividad; }
            set
            {
                SetField(ref _Tiempo_actividad, value);
            }
        }

        public Nullable<System.DateTime> Fecha_cierre
        {
            get { return _Fecha_cierre; }
            set
            {
                SetField(ref _Fecha_cierre, value);
            }
        }

        /// <summary>
        /// Kilometros, Dietas and Peajes are independent nullable decimals, and no total of them is
        /// computed in this class.
        /// </summary>
        public Nullable<decimal> Kilometros
        {
            get { return _Kilometros; }
            set
            {
                SetField(ref _Kilometros, value);
            }
        }

        public Nullable<decimal> Dietas
        {
            get { return _Dietas; }
            set
            {
                SetField(ref _Dietas, value);
            }
        }

        public Nullable<decimal> Peajes
        {
            get { return _Peajes; }
            set
            {
                SetField(ref _Peajes, value);
            }
        }

        public Nullable<System.DateTime> Fecha_control
        {
            get { return _Fecha_control; }
            set
            {
                SetField(ref _Fecha_control, value);
            }
        }

        public Nullable<bool> Notificar
        {
            get { return _Notificar; }
            set
            {
                SetField(ref _Notificar, value);
            }
        }

        public Nullable<bool> Checkin
        {
            get { return _Checkin; }
            set
            {
                SetField(ref _Checkin, value);
            }
        }

        /// <summary>
        /// Assigning any other property does not touch Fecha_ultima_modificacion or Fecha_creacion;
        /// they change only when set directly.
        /// </summary>
        public Nullable<System.DateTime> Fecha_ultima_modificacion
        {
            get { return _Fecha_ultima_modificacion; }
            set
            {
                SetField(ref _Fecha_ultima_modificacion, value);
            }
        }

        public Nullable<System.DateTime> Fecha_creacion
        {
            get { return _Fecha_creacion; }
            set
            {
                SetField(ref _Fecha_creacion, value);
            }
        }

        [StringLength(150)]
        public string Persona_contacto
        {
            get { return _Persona_contacto; }
            set
            {
                SetField(ref _Persona_contacto, value);
            }
        }

        /// <summary>
        /// Uses the same 15-character limit as Fk_cliente, though the two values are not tied to
        /// each other here.
        /// </summary>
        [StringLength(15)]
        public string Fk_cliente2
        {
            get { return _Fk_cliente2; }
            set
            {
                SetField(ref _Fk_cliente2, value);
            }
        }

        [StringLength(22)]
        public string Fk_articulo
        {
            get { return _Fk_articulo; }
            set
            {
                SetField(ref _Fk_articulo, value);
            }
        }

        public Nullable<int> Fk_usuario2
        {
            get { return _Fk_usuario2; }
            set
            {
                SetField(ref _Fk_usuario2, value);
            }
        }

        public Nullable<bool> No_mostrar_en_calendario
        {
            get { return _No_mostrar_en_calendario; }
            set
            {
                SetField(ref _No_mostrar_en_calendario, value);
            }
        }

        /// <summary>
        /// A byte, so the range is 0 to 255, or null when unset.
        /// </summary>
        public Nullable<byte> Tipo_registro
        {
            get { return _Tipo_registro; }
            set
            {
                SetField(ref _Tipo_registro, value);
            }
        }

        [StringLength(4)]
        public string SerieTipoDoc
        {
            get { return _SerieTipoDoc; }
            set
            {
                SetField(ref _SerieTipoDoc, value);
            }
        }

        [StringLength(4)]
        public string Tipo_doc
        {
            get { return _Tipo_doc; }
            set
            {
                SetField(ref _Tipo_doc, value);
            }
        }

        /// <summary>
        /// Nullable long, wide enough for any value a long holds, independent of SerieTipoDoc and
        /// Tipo_doc.
        /// </summary>
        public Nullable<long> Numero_doc
        {
            get { return _Numero_doc; }
            set
            {
                SetField(ref _Numero_doc, value);
            }
        }

        [StringLength(1000)]
        public string Resolucion
        {
            get { return _Resolucion; }
            set
            {
                SetField(ref _Resolucion, value);
            }
        }

        [StringLength(4)]
        public string Fk_tipo_resolucion
        {
            get { return _Fk_tipo_resolucion; }
            set
            {
                SetField(ref _Fk_tipo_resolucion, value);
            }
        }

        public Nullable<decimal> Cantidad
        {
            get { return _Cantidad; }
            set
            {
                SetField(ref _Cantidad, value);
            }
        }

        public Nullable<decimal> Bultos
        {
            get { return _Bultos; }
            set
            {
                SetField(ref _Bultos, value);
            }
        }

        [StringLength(20)]
        public string Usuario_creacion
        {
            get { return _Usuario_creacion; }
            set
            {
                SetField(ref _Usuario_creacion, value);
            }
        }

        [StringLength(20)]
        public string Usuario_modificacion
        {
            get { return _Usuario_modificacion; }
            set
            {
                SetField(ref _Usuario_modificacion, value);
            }
        }

        /// <summary>
        /// Also a nullable byte, so 0 to 255; no ordering or meaning of the values is enforced
        /// here.
        /// </summary>
        public Nullable<byte> Prioridad
        {
            get { return _Prioridad; }
            set
            {
                SetField(ref _Prioridad, value);
            }
        }

        [StringLength(10)]
        public string Fk_maquina
        {
            get { return _Fk_maquina; }
            set
            {
                SetField(ref _Fk_maquina, value);
            }
        }

        [StringLength(10)]
        public string Fk_operacion
        {
            get { return _Fk_operacion; }
            set
            {
                SetField(ref _Fk_operacion, value);
            }
        }

        public Nullable<int> Fk_centro
        {
            get { return _Fk_centro; }
            set
            {
                SetField(ref _Fk_centro, value);
            }
        }

        public Nullable<bool> Interna
        {
            get { return _Interna; }
            set
            {
                SetField(ref _Interna, value);
            }
        }

        public Nullable<long> Fk_proceso_tiquet
        {
            get { return _Fk_proceso_tiquet; }
            set
            {
                SetField(ref _Fk_proceso_tiquet, value);
            }
        }

        /// <summary>
        /// Setting Eliminada to true only stores the flag; nothing in this class removes or hides
        /// the record.
        /// </summary>
        public Nullable<bool> Eliminada
        {
            get { return _Eliminada; }
            set
            {
                SetField(ref _Eliminada, value);
            }
        }

        public Nullable<long> Remesa
        {
            get { return _Remesa; }
            set
            {
                SetField(ref _Remesa, value);
            }
        }

        /// <summary>
        /// The same integer width as Id but Nullable, so null and 0 differ.
        /// </summary>
        public Nullable<long> Fk_incidencia
        {
            get { return _Fk_incidencia; }
            set
            {
                SetField(ref _Fk_incidencia, value);
            }
        }

        public Nullable<int> Fk_contacto
        {
            get { return _Fk_contacto; }
            set
            {
                SetField(ref _Fk_contacto, value);
            }
        }

        public Nullable<long> Fk_oportunidad
        {
            get { return _Fk_oportunidad; }
            set
            {
                SetField(ref _Fk_oportunidad, value);
            }
        }

        [StringLength(15)]
        public string Fk_representante
        {
            get { return _Fk_representante; }
            set
            {
                SetField(ref _Fk_representante, value);
            }
        }

        /// <summary>
        /// Non-nullable, so reading it never needs a HasValue check, and an unassigned instance
        /// reports false.
        /// </summary>
        public bool Es_tarea
        {
            get { return _Es_tarea; }
            set
            {
                SetField(ref _Es_tarea, value);
            }
        }

        public Nullable<System.DateTime> Fecha_vencimiento
        {
            get { return _Fecha_vencimiento; }
            set
            {
                SetField(ref _Fecha_vencimiento, value);
            }
        }

        [StringLength(20)]
        public string Email_proveedor
        {
            get { return _Email_proveedor; }
            set
            {
                SetField(ref _Email_proveedor, value);
            }
        }

        [StringLength(500)]
        public string Email_mensaje_id
        {
            get { return _Email_mensaje_id; }
            set
            {
                SetField(ref _Email_mensaje_id, value);
            }
        }

        [StringLength(1000)]
        public string Email_url_web
        {
            get { return _Email_url_web; }
            set
            {
                SetField(ref _Email_url_web, value);
            }
        }

        [StringLength(255)]
        public string Email_remitente
        {
            get { return _Email_remitente; }
            set
            {
                SetField(ref _Email_remitente, value);
            }
        }

        /// <summary>
        /// Email_destinatarios and Email_snapshot_html have no StringLength, so any length passes
        /// validation.
        /// </summary>
        public string Email_destinatarios
        {
            get { return _Email_destinatarios; }
            set
            {
                SetField(ref _Email_destinatarios, value);
            }
        }

        [StringLength(500)]
        public string Email_asunto
        {
            get { return _Email_asunto; }
            set
            {
                SetField(ref _Email_asunto, value);
            }
        }

        public string Email_snapshot_html
        {
            get { return _Email_snapshot_html; }
            set
            {
                SetField(ref _Email_snapshot_html, value);
            }
        }

        public Nullable<System.DateTime> Email_fecha_mensaje
        {
            get { return _Email_fecha_mensaje; }
            set
            {
                SetField(ref _Email_fecha_mensaje, value);
            }
        }

        [StringLength(255)]
        public string Calendar_event_id
        {
            get { return _Calendar_event_id; }
            set
            {
                SetField(ref _Calendar_event_id, value);
            }
        }

        [StringLength(20)]
        public string Calendar_proveedor
        {
            get { return _Calendar_proveedor; }
            set
            {
                SetField(ref _Calendar_proveedor, value);
            }
        }

        [StringLength(12)]
        public string Fk_cuenta_contable
        {
            get { return _Fk_cuenta_contable; }
            set
            {
                SetField(ref _Fk_cuenta_contable, value);
            }
        }

        /// <summary>
        /// Nullable Guid: null means no value, which is distinct from Guid.Empty.
        /// </summary>
        public Nullable<System.Guid> Serie_id
        {
            get { return _Serie_id; }
            set
            {
                SetField(ref _Serie_id, value);
            }
        }

        [StringLength(200)]
        public string Serie_regla
        {
            get { return _Serie_regla; }
            set
            {
                SetField(ref _Serie_regla, value);
            }
        }

        /// <summary>
        /// Fecha_validacion and Usuario_validacion are set independently, so one may be filled
        /// while the other stays null.
        /// </summary>
        public Nullable<System.DateTime> Fecha_validacion
        {
            get { return _Fecha_validacion; }
            set
            {
                SetField(ref _Fecha_validacion, value);
            }
        }

        [StringLength(20)]
        public string Usuario_validacion
        {
            get { return _Usuario_validacion; }
            set
            {
                SetField(ref _Usuario_validacion, value);
            }
        }

        /// <summary>
        /// The last property; like the others it passes through SetField and has no attribute or
        /// dependent property.
        /// </summary>
        public Nullable<int> Fk_tarjeta
        {
            get { return _Fk_tarjeta; }
            set
            {
                SetField(ref _Fk_tarjeta, value);
            }
        }


    }
}
