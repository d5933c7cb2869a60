using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
// ReSharper disable InconsistentNaming



namespace BelteFen
{
    public  class V_IncidenciasDescripcionesDto
    {


        public  Byte? Tipo_registro { get; set; }
        [StringLength(14)]
        public  string Desc_tipo_Registro { get; set; }
        public  Int64 Id { get; set; }
        [StringLength(15)]
        public  string Fk_cliente { get; set; }
        [StringLength(100)]
        public  string Municipio { get; set; }
        public  DateTime? Fecha_inicio { get; set; }
        public  DateTime? Fecha_fin { get; set; }
        public  int? Fk_usuario { get; set; }
        [StringLength(20)]
        public  string Fk_proyecto { get; set; }
        [StringLength(4)]
        public  string Fk_tipo_incidencia { get; set; }
        public  bool? Visita { get; set; }
        public  DateTime? Fecha_aviso { get; set; }
        [StringLength(1000)]
        public  string Nota { get; set; }
        [StringLength(1000)]
        public  string Nota_interna { get; set; }
        public  decimal? Tiempo_facturado { get; set; }
        public  string Tags { get; set; }
        public  decimal? Importe { get; set; }
        [StringLength(200)]
        public  string ProyectoDescripcion { get; set; }
        [StringLength(50)]
        public  string TipoIncidenciaDescripcion { get; set; }
        [StringLength(30)]
        public  string Username { get; set; }
        [StringLength(403)]
        public  string NombreCompleto { get; set; }
        public  decimal? Tiempo_actividad { get; set; }
        public  decimal? Tiempo_visita { get; set; }
        public  int Facturado { get; set; }
        public  decimal? Tiempo_hotline { get; set; }
        public  Int16? Fk_codigo_reparto { get; set; }
        public  int Cerrado { get; set; }
        [StringLength(8)]
        public  string Documento { get; set; }
        public  DateTime? Fecha_cierre { get; set; }
        public  decimal? Kilometros { get; set; }
        public  decimal? Dietas { get; set; }
        public  decimal? Peajes { get; set; }
        public  DateTime? Fecha_control { get; set; }
        public  bool? Notificar { get; set; }
        [StringLength(150)]
        public  string Persona_contacto { get; set; }
        [StringLength(100)]
        public  string RepartoDescripcion { get; set; }
        [StringLength(15)]
        public  string Fk_cliente2 { get; set; }
        [StringLength(403)]
        public  string NombreCompleto2 { get; set; }
        public  int? Fk_usuario2 { get; set; }
        [StringLength(30)]
        public  string Nombre_usuario2 { get; set; }
        public  bool? No_mostrar_en_calendario { get; set; }
        [StringLength(4)]
        public  string SerieTipoDoc { get; set; }
        [StringLength(4)]
        public  string Tipo_doc { get; set; }
        public  Int64? Numero_doc { get; set; }
        [StringLength(1000)]
        public  string Resolucion { get; set; }
        [StringLength(4)]
        public  string Fk_tipo_resolucion { get; set; }
        [StringLength(50)]
        public  string Desc_tipo_resolucion { get; set; }
        public  decimal? Cantidad { get; set; }
        public  decimal? Bultos { get; set; }
        [StringLength(20)]
        public  string Usuario_creacion { get; set; }
        [StringLength(20)]
        public  string Usuario_modificacion { get; set; }
        public  DateTime? Fecha_creacion { get; set; }
        public  DateTime? Fecha_ultima_modificacion { get; set; }
        [StringLength(22)]
        public  string Fk_articulo { get; set; }
        [StringLength(100)]
        public  string Desc_articulo { get; set; }
        [StringLength(10)]
        public  string Fk_maquina { get; set; }
        [StringLength(150)]
        public  string Desc_maquina { get; set; }
        [StringLength(10)]
        public  string Fk_operacion { get; set; }
        [StringLength(100)]
        public  string Desc_operacion { get; set; }
        [StringLength(13)]
        public  string Desc_prioridad { get; set; }
        public  int? Fk_centro { get; set; }
        [StringLength(100)]
        public  string Desc_Centro { get; set; }
        public  bool? Interna { get; set; }
        public  Int64? Fk_proceso_tiquet { get; set; }
        [StringLength(200)]
        public  string Desc_proceso_tiquet { get; set; }
        public  bool? Eliminada { get; set; }
        public  Int64? Remesa { get; set; }
        public  Int64? Fk_incidencia { get; set; }
        public  int? Fk_contacto { get; set; }
        public  Int64? Fk_oportunidad { get; set; }
        [StringLength(15)]
        public  string Fk_representante { get; set; }
        public  bool Es_tarea { get; set; }
        public  DateTime? Fecha_vencimiento { get; set; }
        public  byte? Prioridad { get; set; }
        public  bool? Checkin { get; set; }
        [StringLength(20)]
        public  string Email_proveedor { get; set; }
        [StringLength(500)]
        public  string Email_mensaje_id { get; set; }
        [StringLength(1000)]
        public  string Email_url_web { get; set; }
        [StringLength(255)]
        public  string Email_remitente { get; set; }
        public  string Email_destinatarios { get; set; }
        [StringLength(500)]
        public  string Email_asunto { get; set; }
        public  DateTime? Email_fecha_mensaje { get; set; }
        [StringLength(255)]
        public  string Calendar_event_id { get; set; }
        [StringLength(20)]
        public  string Calendar_proveedor { get; set; }
        [StringLength(200)]
        public  string Contacto_nombre { get; set; }
        [StringLength(403)]
        public  string Representante_nombre { get; set; }
        [StringLength(12)]
        public  string Fk_cuenta_contable { get; set; }
        public  Guid? Serie_id { get; set; }
        [StringLength(200)]
        public  string Serie_regla { get; set; }
        [StringLength(200)]
        public  string Oportunidad_titulo { get; set; }

    }
}
