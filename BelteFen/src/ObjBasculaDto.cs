/*
 * Puts one scale record into a single object. Header data (identity, series and number, dates,
 * entry and exit times, carrier, plates, linked document) sits beside line data (article, tare and
 * weights, price, four farm and plot slots, lot) and two child lists, parameters and partitions.
 * Most fields are nullable, so an unset value stays distinct from zero or false. The child lists
 * are created on first read, so Parametros and Particiones never return null.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class ObjBasculaDto
    {
        /// <summary>
        /// These stay null until the matching property is first read, and the getters allocate them
        /// then through ??.
        /// </summary>
        private List<ObjBasculaLineaParametroDto> _Parametros;
        private List<ObjBasculaLineaParticionDto> _Particiones;

        public byte? TipoObj { get; set; }

        public byte? Estado { get; set; }

        public Guid Id { get; set; }

        public string Serie { get; set; }

        public long? Numero { get; set; }

        public DateTime? Fecha { get; set; }

        public DateTime? Fecha_creacion { get; set; }

        public DateTime? Fecha_modificacion { get; set; }

        /// <summary>
        /// The times are kept as TimeSpan? apart from the date fields, and nothing here combines
        /// them with Fecha.
        /// </summary>
        public TimeSpan? Hora_entrada { get; set; }

        public TimeSpan? Hora_salida { get; set; }

        public string Portador_codigo { get; set; }

        public string Portador_nif { get; set; }

        public string Portador_nombre { get; set; }

        public int? Fk_seccion { get; set; }

        public int? Fk_campaña { get; set; }

        public string Matricula { get; set; }

        public string Matricula2 { get; set; }

        /// <summary>
        /// The associated document is referenced by three separate values: a series-type string, a
        /// series and a number. Nothing here checks that they are consistent.
        /// </summary>
        public string SerieTipoDoc_asociado { get; set; }

        public string Serie_asociado { get; set; }

        public long? Numero_asociado { get; set; }

        public short? Tipo_liq { get; set; }

        public int? Fk_centro { get; set; }

        public string Observaciones { get; set; }

        public string Notas_internas { get; set; }

        public string Tarjeta_rvc_no_socios { get; set; }

        public Guid? Municipio_no_socios { get; set; }

        public string Fk_transportista { get; set; }

        public string Fk_corredor { get; set; }

        public string Fk_socio_primer_grado { get; set; }

        public string Su_referencia { get; set; }

        /// <summary>
        /// The parent reference and the two variety references are each split into a series string
        /// and a nullable long, the same pairing as Serie and Numero.
        /// </summary>
        public string Fk_serie_padre { get; set; }

        public long? Fk_numero_padre { get; set; }

        public string Fk_serie_variedad_pri { get; set; }

        public long? Fk_numero_variedad_pri { get; set; }

        public string Fk_serie_variedad_ori { get; set; }

        public long? Fk_numero_variedad_ori { get; set; }

        public int? Fk_empresa { get; set; }

        public int? Fk_marca { get; set; }

        public string Usuario_creacion { get; set; }

        public string Usuario_modificacion { get; set; }

        /// <summary>
        /// No_requiere_rend is a plain bool and reads false when unset, whereas Contrato is bool?
        /// and can stay unknown.
        /// </summary>
        public bool No_requiere_rend { get; set; }

        public bool? Contrato { get; set; }

        public string Fk_articulo { get; set; }

        /// <summary>
        /// The tare, with-tare, gross and net weights are independent nullable decimals. Nothing
        /// here derives one from another or checks that they agree.
        /// </summary>
        public decimal? Cantidad_tara { get; set; }

        public int? Fk_envase { get; set; }

        public int? Bultos { get; set; }

        public decimal? Cantidad_con_tara { get; set; }

        public decimal? Cantidad_bruta { get; set; }

        public decimal? Cantidad_neta { get; set; }

        public short Linea { get; set; }

        public decimal? Precio { get; set; }

        /// <summary>
        /// The four farm slots line up by position with Parcela to Parcela4 and with
        /// Cantidad_finca_1 to Cantidad_finca_4. The first slot has no suffix on Finca and Parcela.
        /// </summary>
        public int? Finca { get; set; }

        public int? Finca2 { get; set; }

        public int? Finca3 { get; set; }

        public int? Finca4 { get; set; }

        public int? Parcela { get; set; }

        public int? Parcela2 { get; set; }

        public int? Parcela3 { get; set; }

        public int? Parcela4 { get; set; }

        public string C_postal { get; set; }

        public decimal? Cantidad_finca_1 { get; set; }

        public decimal? Cantidad_finca_2 { get; set; }

        public decimal? Cantidad_finca_3 { get; set; }

        public decimal? Cantidad_finca_4 { get; set; }

        public string Fk_almacen { get; set; }

        public string Lote { get; set; }

        public byte? Destino_uva { get; set; }

        public int? Doc_guia { get; set; }

        public int? Doc_relacion { get; set; }

        public bool? Cava_guarda_superior { get; set; }

        public bool? Traspasado_rvc { get; set; }

        public bool? No_traspasar_rvc { get; set; }

        public short? Do_1 { get; set; }

        public short? Do_2 { get; set; }

        public short? Do_3 { get; set; }

        public string Codigo_rvc { get; set; }

        public string Volante_eco { get; set; }

        public string Volante_otros { get; set; }

        public string Id_filtro { get; set; }

        public string Observaciones_linea { get; set; }

        public decimal? Porcent_vitalis { get; set; }

        public short? Multiplo_vitalis { get; set; }

        public byte? Tipo { get; set; }

        public bool Visto_web { get; set; }

        public bool Km0 { get; set; }

        public short? Fk_codigo_reparto { get; set; }

        public string Articulo_descripcion { get; set; }

        public decimal? Importe_bruto { get; set; }

        public bool No_inventariable { get; set; }

        public string Analizador_ticket { get; set; }

        public bool NuevoAlbaran { get; set; }

        public bool Generar_deca { get; set; }

        /// <summary>
        /// Unlike the lists below, this nested object has no default, so it reads null until it is
        /// assigned.
        /// </summary>
        public DecaEdicionDto Deca_edicion { get; set; }

        public List<ObjBasculaLineaParametroDto> Parametros
        {
            // Allocates the list on first read. A null assigned through the setter is replaced by
            // a new empty list at the next read, so callers can add items without checking.
            get { return _Parametros ?? (_Parametros = new List<ObjBasculaLineaParametroDto>()); }
            set { _Parametros = value; }
        }

        public List<ObjBasculaLineaParticionDto> Particiones
        {
            // Same lazy creation as Parametros.
            get { return _Particiones ?? (_Particiones = new List<ObjBasculaLineaParticionDto>()); }
            set { _Particiones = value; }
        }
    }
}
