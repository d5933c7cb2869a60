using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace BelteFen
{
    /// <summary>
    /// Representa la vista de cabeceras de albaranes y liquidaciones con sus detalles.
    /// </summary>
    public class V_AlbLiqLinTotalDto : INotifyPropertyChanged
    {
		// Campos privados
        private bool _IsChecked;

        // Evento PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        // Método que se dispara cuando una propiedad cambia
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Reads the delegate once, so raising with no subscribers does nothing and cannot
            // throw.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        // Propiedad pública
        public bool IsChecked
        {
            get { return _IsChecked; }
            // Only IsChecked notifies. The header, line and quality values below are plain
            // auto-properties and do not refresh bound views when changed.
            set
            {
                // Raises the event on every assignment, including when the value is unchanged.
                _IsChecked = value;
                // Must match the property name exactly for bindings to react.
                OnPropertyChanged("IsChecked");
            }
        }

        /// <summary>
        /// Estado de liquidación
        /// </summary>
        public int? Estado_liq_def { get; set; }

        /// <summary>
        /// Cantidad estocada o pendiente para repartir
        /// </summary>
        public decimal Cantidad_estoc { get; set; }

        /// <summary>
        /// Clave foránea vinculada a la tabla soc_cuenta_liquidaciones
        /// </summary>
        public Guid? Fk_alb_liq_lin { get; set; }

        /// <summary>
        /// Nullable, so null means no count was supplied, which is not the same as 0 settlements.
        /// It has the same type as Cuenta_liquidaciones in V_AlbLiqLinDto, so values copy across
        /// without conversion.
        /// </summary>
        public int? Cuenta_liquidaciones { get; set; }

        /// <summary>
        /// Serie del albarán o liquidación.
        /// </summary>
        public string Serie { get; set; }

        /// <summary>
        /// Número del albarán o liquidación.
        /// </summary>
        public long Numero { get; set; }

        /// <summary>
        /// Código de la sección asociada a la sección.
        /// </summary>
        public int Fk_seccion { get; set; }

        /// <summary>
        /// Código del centro asociado al documento.
        /// </summary>
        public int Fk_centro { get; set; }

        /// <summary>
        /// Descripción del centro asociado al albarán o liquidación.
        /// </summary>
        public string Desc_centro { get; set; }

        /// <summary>
        /// Descripción de la sección asociada al albarán o liquidación.
        /// </summary>
        public string Desc_seccion { get; set; }

        /// <summary>
        /// Código de la campaña asociada al albarán o liquidación.
        /// </summary>
        public int Fk_campana { get; set; }

        /// <summary>
        /// Código de la empresa asociada al albarán o liquidación.
        /// </summary>
        public int? Fk_empresa { get; set; }

        /// <summary>
        /// Descripción de la empresa asociada al albarán o liquidación.
        /// </summary>
        public string Desc_empresa { get; set; }

        /// <summary>
        /// Descripción de la campaña asociada al albarán o liquidación.
        /// </summary>
        public string Desc_campana { get; set; }

        /// <summary>
        /// Fecha del documento.
        /// </summary>
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Fecha de la operación del documento.
        /// </summary>
        public DateTime? Fecha_operacion { get; set; }

        /// <summary>
        /// Hora de entrada del albarán o liquidación.
        /// </summary>
        public TimeSpan? Hora_entrada { get; set; }

        /// <summary>
        /// Hora de salida del albarán o liquidación.
        /// </summary>
        public TimeSpan? Hora_salida { get; set; }

        /// <summary>
        /// Indica si el documento ha sido visto en la web.
        /// </summary>
        public bool? Visto_web { get; set; }

        /// <summary>
        /// Código del portador/conductor.
        /// </summary>
        public string Portador_codigo { get; set; }

        /// <summary>
        /// NIF del portador/conductor.
        /// </summary>
        public string Portador_nif { get; set; }

        /// <summary>
        /// Nombre del portador/conductor.
        /// </summary>
        public string Portador_nombre { get; set; }

        /// <summary>
        /// Código del transportista asociado al albarán o liquidación.
        /// </summary>
        public string Fk_transportista { get; set; }

        /// <summary>
        /// Nombre del transportista asociado al albarán o liquidación.
        /// </summary>
        public string Nombre_transportista { get; set; }

        /// <summary>
        /// Matrícula del vehículo asociado al albarán o liquidación.
        /// </summary>
        public string Matricula { get; set; }

        /// <summary>
        /// Serie del documento de origen.
        /// </summary>
        public string Serie_doc_origen { get; set; }

        /// <summary>
        /// Documento de origen relacionado.
        /// </summary>
        public string Doc_origen { get; set; }

        /// <summary>
        /// Socio relacionado con el documento de origen.
        /// </summary>
        public string Socio_doc_origen { get; set; }

        /// <summary>
        /// Observaciones generales del albarán o liquidación.
        /// </summary>
        public string Observaciones { get; set; }

        /// <summary>
        /// Tipo de liquidación asociado al albarán o liquidación.
        /// </summary>
        public short Tipo_liq { get; set; }

        /// <summary>
        /// Código de la tarjeta RVC en caso de artículos no socios.
        /// </summary>
        public string Tarjeta_rvc_no_socios { get; set; }

        /// <summary>
        /// Clave foránea que referencia a la tabla soc_municipios.
        /// </summary>
        public Guid? Municipio_no_socios { get; set; }

        /// <summary>
        /// Descripción del municipio de referencia 'Municipio_no_socios'
        /// </summary>
        public string Desc_municipio_no_socios { get; set; }

        /// <summary>
        /// Código del socio al que se le realizará la liquidación cuando se trata de peladoras.
        /// </summary>
        public string Socio2_codigo { get; set; }

        /// <summary>
        /// Número de safata
        /// </summary>
        public int? Safata { get; set; }

        /// <summary>
        /// Vector asociado al registro de albarán o liquidación.
        /// </summary>
        public short? Vector { get; set; }

        /// <summary>
        /// Número de documento en caso de querer hacer referencia externa
        /// </summary>
        public string Su_referencia { get; set; }

        /// <summary>
        /// Fecha validación.
        /// </summary>
        public DateTime? Fecha_validacion { get; set; }

        /// <summary>
        /// Usuario que ha realizado la validación.
        /// </summary>
        public string Usuario_validacion { get; set; }

        /// <summary>
        /// Número de línea dentro del albarán o liquidación.
        /// </summary>
        public short? Linea { get; set; }

        /// <summary>
        /// Artículo asociado a la línea.
        /// </summary>
        public string Articulo { get; set; }

        /// <summary>
        /// Descripción del artículo asociado a la línea.
        /// </summary>
        public string Desc_articulo { get; set; }

        /// <summary>
        /// Identificador único de la línea de albarán o liquidación.
        /// </summary>
        public Guid? Id_alb_liq_lin { get; set; }

        /// <summary>
        /// Descripción corta del artículo asociado a la línea.
        /// </summary>
        public string Desc_articulo_corta { get; set; }

        /// <summary>
        /// Etiquetas del artículo asociado a la línea.
        /// </summary>
        public string Tags_articulo { get; set; }

        /// <summary>
        /// Código postal relacionado con la línea del albarán o liquidación.
        /// </summary>
        public string C_postal { get; set; }

        /// <summary>
        /// Envase utilizado en la línea.
        /// </summary>
        public int? Envase { get; set; }

        /// <summary>
        /// Descripción del envase asociado a la línea.
        /// </summary>
        public string Desc_envase { get; set; }

        /// <summary>
        /// Número de bultos en la línea.
        /// </summary>
        public int? Bultos { get; set; }

        /// <summary>
        /// Cantidad peso global.
        /// </summary>
        public decimal? Cantidad_con_tara { get; set; }

        /// <summary>
        /// Tara total.
        /// </summary>
        public decimal? Cantidad_tara { get; set; }

        /// <summary>
        /// Peso bruto.
        /// </summary>
        public decimal? Cantidad_bruta { get; set; }

        /// <summary>
        /// Cantidad neta calculada de la línea.
        /// </summary>
        public decimal? Cantidad_neta { get; set; }

        /// <summary>
        /// Precio unitario de la línea.
        /// </summary>
        public decimal? Precio { get; set; }

        /// <summary>
        /// Clave foránea que referencia a la tabla soc_finca.
        /// </summary>
        public int? Finca { get; set; }

        /// <summary>
        /// Descripción de la finca.
        /// </summary>
        public string Desc_finca { get; set; }

        /// <summary>
        /// Código de la parcela asociada a la finca 1.
        /// </summary>
        public int? Parcela { get; set; }

        /// <summary>
        /// Descripción de la parcela asociada a la finca 1.
        /// </summary>
        public string Desc_parcela { get; set; }

        /// <summary>
        /// Almacén asociado a la línea.
        /// </summary>
        public string Almacen { get; set; }

        /// <summary>
        /// Descripción del almacén asociado a la línea.
        /// </summary>
        public string Desc_almacen { get; set; }

        /// <summary>
        /// Lote asociado a la línea.
        /// </summary>
        public string Lote { get; set; }

        /// <summary>
        /// Indica si el producto es de Kilómetro 0.
        /// </summary>
        public bool? Km0 { get; set; }

        /// <summary>
        /// Observaciones de la línea.
        /// </summary>
        public string Obs_linea { get; set; }

        /// <summary>
        /// Destino de la uva (según normativa ARV).
        /// </summary>
        public byte? Destino_uva { get; set; }

        /// <summary>
        /// Documento relacionado con guías de transporte.
        /// </summary>
        public int? Doc_guia { get; set; }

        /// <summary>
        /// Documento relacionado con albaranes de venta.
        /// </summary>
        public int? Doc_relacion { get; set; }

        /// <summary>
        /// Código del primer documento asociado.
        /// </summary>
        public short? Do_1 { get; set; }

        /// <summary>
        /// Descripción del documento 1.
        /// </summary>
        public string Desc_Do1 { get; set; }

        /// <summary>
        /// Código del segundo documento asociado.
        /// </summary>
        public short? Do_2 { get; set; }

        /// <summary>
        /// Descripción del documento 2.
        /// </summary>
        public string Desc_Do2 { get; set; }

        /// <summary>
        /// Código del tercer documento asociado.
        /// </summary>
        public short? Do_3 { get; set; }

        /// <summary>
        /// Descripción del documento 3.
        /// </summary>
        public string Desc_Do3 { get; set; }

        /// <summary>
        /// Indica si la línea ha sido traspasada al sistema RVC.
        /// </summary>
        public bool? Traspasado_rvc { get; set; }

        /// <summary>
        /// Indica si la línea no debe ser traspasada al sistema RVC.
        /// </summary>
        public bool? No_traspasar_rvc { get; set; }

        /// <summary>
        /// Nombre del paraje relacionado con la línea.
        /// </summary>
        public string Paraje { get; set; }

        /// <summary>
        /// Persona asociada a la línea del albarán o liquidación.
        /// </summary>
        public string Persona { get; set; }

        /// <summary>
        /// Partición Campo Magnético
        /// </summary>
        public decimal? Particion { get; set; }

        /// <summary>
        /// Cantidad Bruta semilla socio
        /// </summary>
        public decimal? Cantidad_bruta_socio { get; set; }

        /// <summary>
        /// Cantidad neta semilla socio
        /// </summary>
        public decimal? Cantidad_neta_socio { get; set; }

        /// <summary>
        /// Indica si la línea está liquidada
        /// </summary>
        public bool? Liquidado { get; set; }

        // Nuevos campos

        public string Control_visual_calidad { get; set; }
        /// <summary>
        /// The quality readings from here on are all nullable: null means not measured, while 0 is
        /// a measured zero. Keep that difference when copying or summing. Sucio, as a bool?, has
        /// three states.
        /// </summary>
        public bool? Sucio { get; set; }
        /// <summary>
        /// Spelled with "ny", unlike the Tamaño_ size bands below, which use "ñ". Both spellings
        /// are real member names, and anything binding by name must match them exactly.
        /// </summary>
        public decimal? Tamanyo_pequenyo { get; set; }
        public decimal? Tamanyo_grande { get; set; }
        /// <summary>
        /// A string, unlike the numeric readings around it, so it cannot be compared or averaged as
        /// a number.
        /// </summary>
        public string Capas_color { get; set; }
        public decimal? Mezcla { get; set; }
        public decimal? Fallado { get; set; }
        public decimal? Mal_peladas { get; set; }
        public decimal? Materia_grasa { get; set; }
        public decimal? Cascara { get; set; }
        /// <summary>
        /// The name is kept as spelled. Anything that maps columns or keys by name depends on this
        /// exact identifier.
        /// </summary>
        public decimal? Actidez_total_sulfurica { get; set; }
        public decimal? Acidez_volatil { get; set; }
        public decimal? Grado { get; set; }
        public decimal? Densidad { get; set; }
        public decimal? Acidez { get; set; }
        public decimal? Gluconico { get; set; }
        public decimal? Podrido { get; set; }
        public decimal? Humedad { get; set; }
        /// <summary>
        /// Rendimiento, Rendimiento_industrial and Estimacion_rendimiento_industrial are
        /// independent values; none is computed from another in this class.
        /// </summary>
        public decimal? Rendimiento { get; set; }
        public decimal? Rendimiento_industrial { get; set; }
        public decimal? Estimacion_rendimiento_industrial { get; set; }
        public decimal? Aceite_sobre_seco { get; set; }

        // Nuevos campos para tablas de CALIDAD DETALLE HISTORICO Y CALIDAD DETALLE
        public string Nombre_socio { get; set; }
        public string Tags_socio { get; set; }
        public decimal? Cascall { get; set; }
        public decimal? Cascallot { get; set; }
        public decimal? Piedras { get; set; }
        public decimal? Otros { get; set; }
        public decimal? Apolilladas { get; set; }
        public decimal? Engomadas { get; set; }
        public decimal? Rancias { get; set; }
        public decimal? Florecidas { get; set; }
        public decimal? Gemelas { get; set; }
        public decimal? Rascadas { get; set; }
        public decimal? Viejas { get; set; }
        public decimal? Peladas { get; set; }
        public decimal? Migradas { get; set; }
        public decimal? Aflatoxinas { get; set; }
        public decimal? Trozo { get; set; }
        /// <summary>
        /// Eleven size bands: below 9, nine one-unit bands from 9 to 18, then above 18. This class
        /// does not decide which band takes an exact boundary such as 10, and nothing checks that
        /// the bands add up to any total.
        /// </summary>
        public decimal? Tamaño_bajo_9 { get; set; }
        public decimal? Tamaño_9_10 { get; set; }
        public decimal? Tamaño_10_11 { get; set; }
        public decimal? Tamaño_11_12 { get; set; }
        public decimal? Tamaño_12_13 { get; set; }
        public decimal? Tamaño_13_14 { get; set; }
        public decimal? Tamaño_14_15 { get; set; }
        public decimal? Tamaño_15_16 { get; set; }
        public decimal? Tamaño_16_17 { get; set; }
        public decimal? Tamaño_17_18 { get; set; }
        public decimal? Tamaño_sobre_18 { get; set; }

        // Para la tabla CALIDAD DETALLE HISTORICO
        public decimal? Grado_laboratorio { get; set; }
        /// <summary>
        /// Held apart from Grado and Gluconico, as Grado_laboratorio is, so both readings of a line
        /// can coexist and neither overwrites the other here.
        /// </summary>
        public decimal? ATS_laboratorio { get; set; }
        public decimal? Gluconico_laboratorio { get; set; }
        /// <summary>
        /// Gastos_almacenaje, Bonificacion_transporte and Maquina are nullable flags with three
        /// states: null, false and true. Code testing them must handle null explicitly.
        /// </summary>
        public bool? Gastos_almacenaje { get; set; }
        public bool? Bonificacion_transporte { get; set; }
        /// <summary>
        /// Decimal rather than int, so it can carry fractional days, such as 1.5.
        /// </summary>
        public decimal? Dias_diferencia_deposito { get; set; }
        public bool? Maquina { get; set; }
        public decimal? Rancimat { get; set; }
        public decimal? Piezas_onza { get; set; }

        /// <summary>
        /// Código del tipo grupo de artículos asociado a la línea.
        /// </summary>
        public byte Tipo { get; set; }

        /// <summary>
        /// Clave foránea que referencia la serie del albarán o liquidación padre.
        /// </summary>
        public string Fk_serie_padre { get; set; }

        /// <summary>
        /// Clave foránea que referencia el número del albarán o liquidación padre.
        /// </summary>
        public long? Fk_numero_padre { get; set; }

        /// <summary>
        /// Tipo del movimiento relacionado en la tabla de movimientos, si existe.
        /// </summary>
        public string Libro_tipo_mov { get; set; }

        /// <summary>
        /// Número del albarán o liquidación relacionado en la tabla de movimientos, si existe.
        /// </summary>
        public long? Libro_num_mov { get; set; }

        /// <summary>
        /// Línea del albarán o liquidación relacionado en la tabla de movimientos, si existe.
        /// </summary>
        public short? Libro_linea { get; set; }

        /// <summary>
        /// Id del albarán o liquidación relacionado en la tabla de movimientos, si existe.
        /// </summary>
        public Guid? Libro_Id { get; set; }

        /// <summary>
        /// Id usado como filtro de búsqueda
        /// </summary>
        public string Id_filtro { get; set; }

        /// <summary>
        /// Estado del albarán o liquidación
        /// </summary>
        public byte Estado { get; set; }
    }
}
