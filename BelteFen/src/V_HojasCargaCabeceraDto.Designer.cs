using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
// ReSharper disable InconsistentNaming



namespace BelteFen
{
    public  class V_HojasCargaCabeceraDto
    {


        public  Guid Id { get; set; }
        [StringLength(4)]
        public  string Serie { get; set; }
        public  Int64 Numero { get; set; }
        public  int Fk_centro { get; set; }
        public  DateTime? Fecha_hora { get; set; }
        public  DateTime? Fecha_carga { get; set; }
        [StringLength(15)]
        public  string Fk_transportista { get; set; }
        [StringLength(40)]
        public  string Matricula1 { get; set; }
        [StringLength(40)]
        public  string Matricula2 { get; set; }
        public  int? Fk_forma_envio { get; set; }
        [StringLength(8)]
        public  string Fk_portes { get; set; }
        [StringLength(2001)]
        public  string Notas { get; set; }
        [StringLength(1000)]
        public  string Notas_internas { get; set; }
        public  Byte? Estado { get; set; }
        [StringLength(100)]
        public  string DescCentro { get; set; }
        [StringLength(100)]
        public  string DescFormaEnvio { get; set; }
        [StringLength(403)]
        public  string NombreCompleto { get; set; }
        [StringLength(100)]
        public  string DescSerie { get; set; }
        [StringLength(100)]
        public  string DescPortes { get; set; }
        [StringLength(300)]
        public  string DescIncoterm { get; set; }
        public  decimal? Cantidad_total { get; set; }
        public  decimal? Total_palets { get; set; }
        public  decimal? Peso_bruto { get; set; }
        public  decimal? Peso_neto { get; set; }
        public  decimal? Peso_total { get; set; }
        [StringLength(5)]
        public  string Centro_via_publica { get; set; }
        [StringLength(50)]
        public  string Centro_direccion { get; set; }
        [StringLength(10)]
        public  string Centro_direccion_numero { get; set; }
        [StringLength(10)]
        public  string Centro_puerta { get; set; }
        [StringLength(100)]
        public  string Centro_municipio { get; set; }
        [StringLength(10)]
        public  string Centro_codigo_postal { get; set; }
        [StringLength(100)]
        public  string Centro_provincia { get; set; }
        [StringLength(100)]
        public  string Centro_pais { get; set; }
        [StringLength(20)]
        public  string Centro_telefono1 { get; set; }
        [StringLength(20)]
        public  string Centro_telefono2 { get; set; }
        [StringLength(20)]
        public  string Centro_movil { get; set; }
        [StringLength(100)]
        public  string Centro_email1 { get; set; }
        [StringLength(100)]
        public  string Centro_email2 { get; set; }
        public  int? Prioridad { get; set; }
        [StringLength(10)]
        public  string Centro_piso { get; set; }
        [StringLength(20)]
        public  string Emcs_aduana { get; set; }
        [StringLength(100)]
        public  string Emcs_precintos { get; set; }
        [StringLength(2)]
        public  string Pais_emcs { get; set; }
        [StringLength(15)]
        public  string Fk_destinatario { get; set; }
        [StringLength(403)]
        public  string Nombre_destinatario { get; set; }
        [StringLength(200)]
        public  string Dir_consig_desc { get; set; }
        [StringLength(5)]
        public  string Dir_consig_via { get; set; }
        [StringLength(100)]
        public  string Dir_consig_envio { get; set; }
        [StringLength(10)]
        public  string Dir_consig_cp { get; set; }
        [StringLength(100)]
        public  string Dir_consig_municipio { get; set; }
        [StringLength(100)]
        public  string Dir_consig_comarca { get; set; }
        [StringLength(100)]
        public  string Dir_consig_provincia { get; set; }
        [StringLength(100)]
        public  string Dir_consig_pais { get; set; }
        [StringLength(15)]
        public  string Dir_consig_cae { get; set; }
        [StringLength(25)]
        public  string Dir_consig_warehouse { get; set; }
        [StringLength(25)]
        public  string Dir_consig_rc { get; set; }
        [StringLength(30)]
        public  string Usuario_creacion { get; set; }
        [StringLength(30)]
        public  string Usuario_modificacion { get; set; }
        public  DateTime? Fecha_creacion { get; set; }
        public  DateTime? Fecha_modificacion { get; set; }
        [StringLength(15)]
        public  string Codigo_autorizacion_ria { get; set; }
        public  bool? impreso { get; set; }
        public  DateTime? Fecha_hora_carga_fin { get; set; }
        [StringLength(20)]
        public  string Usuario_fin { get; set; }
        public  string Albaranes { get; set; }
        [StringLength(1000)]
        public  string Pedidos { get; set; }
        [StringLength(1000)]
        public  string Codigos_clientes { get; set; }
        [StringLength(1000)]
        public  string Clientes { get; set; }
        public  Byte? Estado_control_carga { get; set; }
        public  int? Total_pales { get; set; }

    }
}
