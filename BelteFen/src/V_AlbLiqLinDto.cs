using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace BelteFen
{
    /// <summary>
    /// Representa la vista de líneas de albaranes y liquidaciones con todos sus detalles.
    /// </summary>
    public class V_AlbLiqLinDto : INotifyPropertyChanged
    {
        // Campos privados
        private bool _IsChecked;

        // Evento PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        // Método que se dispara cuando una propiedad cambia
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call reads the delegate once. Raising with no subscribers does
            // nothing, and an unsubscribe racing with the check cannot throw.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        // Propiedad pública
        public bool IsChecked
        {
            get { return _IsChecked; }
            // Only IsChecked raises PropertyChanged. Every other property is a plain
            // auto-property, so bound views do not refresh when those change after binding.
            set
            {
                // There is no equality check, so assigning the same value still raises the event.
                // Handlers must tolerate repeated notifications.
                _IsChecked = value;
                // The literal must match the property name exactly. A rename that misses this
                // string leaves bindings waiting for a name that is never raised.
                OnPropertyChanged("IsChecked");
            }
        }

        /// <summary>
        /// Códigos de las personas asociadas al albarán/liquidación (concatenados).
        /// </summary>
        public string Codigos_persona { get; set; }

        /// <summary>
        /// Nombres de las personas asociadas al albarán/liquidación (concatenados).
        /// </summary>
        public string Nombres_persona { get; set; }

        /// <summary>
        /// Volante ECO asociado a la línea.
        /// </summary>
        public string Volante_eco { get; set; }

        /// <summary>
        /// Otros volantes asociados a la línea.
        /// </summary>
        public string Volante_otros { get; set; }

        /// <summary>
        /// Número de liquidaciones asociadas a la línea.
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
        /// Número de línea dentro del albarán o liquidación.
        /// </summary>
        public short Linea { get; set; }

        /// <summary>
        /// Artículo asociado a la línea.
        /// </summary>
        public string Articulo { get; set; }

        /// <summary>
        /// Tipo de sección asociada a la línea.
        /// </summary>
        public string Tipo_seccion { get; set; }

        /// <summary>
        /// Código postal relacionado con la línea.
        /// </summary>
        public string C_postal { get; set; }

        /// <summary>
        /// Envase utilizado en la línea.
        /// </summary>
        public int? Envase { get; set; }

        /// <summary>
        /// Número de bultos en la línea.
        /// </summary>
        public int? Bultos { get; set; }

        /// <summary>
        /// Cantidad con tara de la línea.
        /// </summary>
        public decimal? Cantidad_con_tara { get; set; }

        /// <summary>
        /// Cantidad de tara de la línea.
        /// </summary>
        public decimal? Cantidad_tara { get; set; }

        /// <summary>
        /// Cantidad bruta de la línea.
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
        /// Código de la finca asociada a la línea.
        /// </summary>
        public int? Finca { get; set; }

        /// <summary>
        /// Cantidad relacionada con la finca 1.
        /// </summary>
        public decimal? Cantidad_finca_1 { get; set; }

        /// <summary>
        /// Descripción de la finca 1.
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
        /// Código de la finca 2 asociada a la línea.
        /// </summary>
        public int? Finca2 { get; set; }

        /// <summary>
        /// Cantidad relacionada con la finca 2.
        /// </summary>
        public decimal? Cantidad_finca_2 { get; set; }

        /// <summary>
        /// Descripción de la finca 2.
        /// </summary>
        public string Desc_finca2 { get; set; }

        /// <summary>
        /// Código de la parcela asociada a la finca 2.
        /// </summary>
        public int? Parcela2 { get; set; }

        /// <summary>
        /// Descripción de la parcela asociada a la finca 2.
        /// </summary>
        public string Desc_parcela2 { get; set; }

        /// <summary>
        /// Código de la finca 3 asociada a la línea.
        /// </summary>
        public int? Finca3 { get; set; }

        /// <summary>
        /// Cantidad relacionada con la finca 3.
        /// </summary>
        public decimal? Cantidad_finca_3 { get; set; }

        /// <summary>
        /// Descripción de la finca 3.
        /// </summary>
        public string Desc_finca3 { get; set; }

        /// <summary>
        /// Código de la parcela asociada a la finca 3.
        /// </summary>
        public int? Parcela3 { get; set; }

        /// <summary>
        /// Descripción de la parcela asociada a la finca 3.
        /// </summary>
        public string Desc_parcela3 { get; set; }

        /// <summary>
        /// Código de la finca 4 asociada a la línea.
        /// </summary>
        public int? Finca4 { get; set; }

        /// <summary>
        /// Cantidad relacionada con la finca 4.
        /// </summary>
        public decimal? Cantidad_finca_4 { get; set; }

        /// <summary>
        /// Descripción de la finca 4.
        /// </summary>
        public string Desc_finca4 { get; set; }

        /// <summary>
        /// Código de la parcela asociada a la finca 4.
        /// </summary>
        public int? Parcela4 { get; set; }

        /// <summary>
        /// Descripción de la parcela asociada a la finca 4.
        /// </summary>
        public string Desc_parcela4 { get; set; }

        /// <summary>
        /// Almacén asociado a la línea.
        /// </summary>
        public string Almacen { get; set; }

        /// <summary>
        /// Lote asociado a la línea.
        /// </summary>
        public string Lote { get; set; }

        /// <summary>
        /// Indica si el producto es de Kilómetro 0.
        /// </summary>
        public bool? Km0 { get; set; }

        /// <summary>
        /// Observaciones relacionadas con la línea.
        /// </summary>
        public string Observaciones { get; set; }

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
        /// Código del segundo documento asociado.
        /// </summary>
        public short? Do_2 { get; set; }

        /// <summary>
        /// Código del tercer documento asociado.
        /// </summary>
        public short? Do_3 { get; set; }

        /// <summary>
        /// Indica si la línea ha sido traspasada al sistema RVC.
        /// </summary>
        public bool Traspasado_rvc { get; set; }

        /// <summary>
        /// Indica si la línea no debe ser traspasada al sistema RVC.
        /// </summary>
        public bool No_traspasar_rvc { get; set; }

        /// <summary>
        /// Fecha del último envío RVC.
        /// </summary>
        public DateTime? Fecha_ult_envio_rvc { get; set; }

        /// <summary>
        /// Código del reparto asociado a la línea
        /// </summary>
        public short? Fk_codigo_reparto { get; set; }

        /// <summary>
        /// Descripción de la serie asociada al albarán o liquidación.
        /// </summary>
        public string Desc_serie { get; set; }

        /// <summary>
        /// Descripción del artículo asociado a la línea.
        /// </summary>
        public string Desc_articulo { get; set; }

        /// <summary>
        /// Descripción del documento 1.
        /// </summary>
        public string Desc_Do1 { get; set; }

        /// <summary>
        /// Descripción del documento 2.
        /// </summary>
        public string Desc_Do2 { get; set; }

        /// <summary>
        /// Descripción del documento 3.
        /// </summary>
        public string Desc_Do3 { get; set; }

        /// <summary>
        /// Nombre del paraje relacionado con la línea.
        /// </summary>
        public string Paraje { get; set; }

        /// <summary>
        /// Descripción del almacén asociado a la línea.
        /// </summary>
        public string Desc_almacen { get; set; }

        /// <summary>
        /// Descripción del centro asociado al documento.
        /// </summary>
        public string Desc_centro { get; set; }

        /// <summary>
        /// Identificador único de la línea de albarán/liquidación.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Código del centro asociado al documento.
        /// </summary>
        public int Fk_centro { get; set; }

        /// <summary>
        /// Fecha de la operación del documento.
        /// </summary>
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Descripción del envase asociado a la línea.
        /// </summary>
        public string Desc_envase { get; set; }

        /// <summary>
        /// Etiquetas asociadas al artículo.
        /// </summary>
        public string Tags_articulo { get; set; }

        /// <summary>
        /// Rendimiento anterior de la línea.
        /// </summary>
        public decimal? Rendimiento_anterior { get; set; }

        /// <summary>
        /// Fecha en la que se cambió el rendimiento.
        /// </summary>
        public DateTime? Fecha_cambio_rendimiento { get; set; }

        /// <summary>
        /// Código de la sección asociada al centro.
        /// </summary>
        public int Fk_seccion { get; set; }

        /// <summary>
        /// Descripción de la sección asociada al centro.
        /// </summary>
        public string Desc_seccion { get; set; }

        /// <summary>
        /// Código de la campaña asociada al documento.
        /// </summary>
        public int Fk_campaña { get; set; }

        /// <summary>
        /// Descripción de la campaña asociada al documento.
        /// </summary>
        public string Desc_campaña { get; set; }

        /// <summary>
        /// Descripción de la unidad asociada al artículo.
        /// </summary>
        public string Desc_unidad { get; set; }

        /// <summary>
        /// Descripción breve de la unidad asociada al artículo.
        /// </summary>
        public string Desc_unidad_breve { get; set; }

        /// <summary>
        /// Código de unidad de corrección para la cantidad neta.
        /// </summary>
        public short? Fk_unidad_c_neta_corregida { get; set; }

        /// <summary>
        /// Descripción de la unidad de corrección para la cantidad neta.
        /// </summary>
        public string Desc_unidad_c_neta_corregida { get; set; }

        /// <summary>
        /// Porcentaje de corrección en la cantidad neta.
        /// </summary>
        public decimal? Pc_correccion { get; set; }

        /// <summary>
        /// Importe corregido por aplicación de porcentaje.
        /// </summary>
        public decimal? Pc_correccion_importe { get; set; }

        /// <summary>
        /// Clasificación ECO asociada a la línea.
        /// </summary>
        public byte? Clasificacion_ECO { get; set; }

        /// <summary>
        /// Descripción de la clasificación ECO asociada a la línea.
        /// </summary>
        public string Desc_clasificacion_Eco { get; set; }

        /// <summary>
        /// Tipo de liquidación asociado a la línea.
        /// </summary>
        public short Tipo_liq { get; set; }

        /// <summary>
        /// Poligono1 asociado a la línea.
        /// </summary>
        public string Poligono1 { get; set; }

        /// <summary>
        /// Poligono2 asociado a la línea.
        /// </summary>
        public string Poligono2 { get; set; }

        /// <summary>
        /// Poligono3 asociado a la línea.
        /// </summary>
        public string Poligono3 { get; set; }

        /// <summary>
        /// Poligono4 asociado a la línea.
        /// </summary>
        public string Poligono4 { get; set; }

        /// <summary>
        /// Id de la finca 1 según el registro de finca.
        /// </summary>
        public string Id_finca1 { get; set; }

        /// <summary>
        /// Id de la finca 2 según el registro de finca.
        /// </summary>
        public string Id_finca2 { get; set; }

        /// <summary>
        /// Id de la finca 3 según el registro de finca.
        /// </summary>
        public string Id_finca3 { get; set; }

        /// <summary>
        /// Id de la finca 4 según el registro de finca.
        /// </summary>
        public string Id_finca4 { get; set; }

        /// <summary>
        /// Parcela f1 asociado a la línea.
        /// </summary>
        public string Parcela_f1 { get; set; }

        /// <summary>
        /// Parcela f2 asociado a la línea.
        /// </summary>
        public string Parcela_f2 { get; set; }

        /// <summary>
        /// Parcela f3 asociado a la línea.
        /// </summary>
        public string Parcela_f3 { get; set; }

        /// <summary>
        /// Parcela f4 asociado a la línea.
        /// </summary>
        public string Parcela_f4 { get; set; }

        /// <summary>
        /// Recinto f1 asociado a la línea.
        /// </summary>
        public string Recinto_f1 { get; set; }

        /// <summary>
        /// Recinto f2 asociado a la línea.
        /// </summary>
        public string Recinto_f2 { get; set; }

        /// <summary>
        /// Recinto f3 asociado a la línea.
        /// </summary>
        public string Recinto_f3 { get; set; }

        /// <summary>
        /// Recinto f4 asociado a la línea.
        /// </summary>
        public string Recinto_f4 { get; set; }

        /// <summary>
        /// Tipo de agricultura de la finca 1.
        /// </summary>
        public byte? Tipo_agricultura_f1 { get; set; }

        /// <summary>
        /// Tipo de agricultura de la finca 2.
        /// </summary>
        public byte? Tipo_agricultura_f2 { get; set; }

        /// <summary>
        /// Tipo de agricultura de la finca 3.
        /// </summary>
        public byte? Tipo_agricultura_f3 { get; set; }

        /// <summary>
        /// Tipo de agricultura de la finca 4.
        /// </summary>
        public byte? Tipo_agricultura_f4 { get; set; }

        /// <summary>
        /// Código postal de la finca 1.
        /// </summary>
        public string Codigo_pv_rvc_f1 { get; set; }

        /// <summary>
        /// Código postal de la finca 2.
        /// </summary>
        public string Codigo_pv_rvc_f2 { get; set; }

        /// <summary>
        /// Código postal de la finca 3.
        /// </summary>
        public string Codigo_pv_rvc_f3 { get; set; }

        /// <summary>
        /// Código postal de la finca 4.
        /// </summary>
        public string Codigo_pv_rvc_f4 { get; set; }

        /// <summary>
        /// Provincia 1 de la finca '_fX'.
        /// </summary>
        public string Codigo_pv_rvc_p1 { get; set; }

        /// <summary>
        /// Provincia 2 de la finca '_fX'.
        /// </summary>
        public string Codigo_pv_rvc_p2 { get; set; }

        /// <summary>
        /// Provincia 3 de la finca '_fX'.
        /// </summary>
        public string Codigo_pv_rvc_p3 { get; set; }

        /// <summary>
        /// Provincia 4 de la finca '_fX'.
        /// </summary>
        public string Codigo_pv_rvc_p4 { get; set; }

        /// <summary>
        /// Marca que determina si la parcela se encuentra dentro del área de guarda superior (cava)
        /// </summary>
        public bool? Cava_guarda_superior { get; set; }
        
        /// <summary>
        /// Superficie de la parcela 1 en hectáreas
        /// </summary>
        public decimal? Sup_parcela1 { get; set; }

        /// <summary>
        /// Superficie de la parcela 2 en hectáreas
        /// </summary>
        public decimal? Sup_parcela2 { get; set; }

        /// <summary>
        /// Superficie de la parcela 3 en hectáreas
        /// </summary>
        public decimal? Sup_parcela3 { get; set; }

        /// <summary>
        /// Superficie de la parcela 4 en hectáreas
        /// </summary>
        public decimal? Sup_parcela4 { get; set; }

        /// <summary>
        /// Estado de traspaso al RVC:
        /// 0 -> Lista para enviar al RVC
        /// 1 -> Enviándose
        /// 2 -> Traspasada
        /// 3 -> Error al enviar
        ///
        /// Incialmente se sacará la lista de las que esten en el estado 0 o 3.
        /// Al enviar la tarjeta se pondran en estado 1.
        /// Cuando se reciba el resultado:
        ///     - Si el resultado ha sido correcto se pondran en estado 2 (traspasada).
        ///     - Si ha habido algún error se pondrán en estado 3 y se informará del error.
        /// </summary>
        public byte Rvc_estado { get; set; }

        /// <summary>
        /// Mensaje de error del RVC
        /// </summary>
        public string Rvc_error { get; set; }

        /// <summary>
        /// Código postal de la finca 1.
        /// </summary>
        public string CodigoPostalFinca1 { get; set; }

        /// <summary>
        /// Descripción del municipio de la finca 1.
        /// </summary>
        public string DescMunicipioFinca1 { get; set; }

        /// <summary>
        /// Cantidad original
        /// </summary>
        public decimal? Replica_cantidad_original { get; set; }

        /// <summary>
        /// Para control RVC
        /// Numero de pesada RVC
        /// </summary>
        public long? Rvc_numero_pesada { get; set; }

        /// <summary>
        /// Descripción finca auxiliar
        /// </summary>
        public string Desc_aux_finca { get; set; }


        /// <summary>
        /// A byte, so it holds 0 to 255 and reads as 0 when never set. It is a separate field from
        /// Rvc_estado, whose 0 to 3 codes are documented above, and this class does not keep the
        /// two in step.
        /// </summary>
        public byte Estado { get; set; }

        /// <summary>
        /// Code and description of the same item travel as a pair. Nothing here keeps them
        /// consistent, so set both together.
        /// </summary>
        public string Fk_articulo_repartir { get; set; }

        /// <summary>
        /// Not derived from Fk_articulo_repartir; it holds only what was assigned.
        /// </summary>
        public string Desc_articulo_repartir { get; set; }

        /// <summary>
        /// Nullable: null means no value was supplied, and aggregates such as Enumerable.Sum skip
        /// it, whereas 0 counts as a real percentage. Nothing here fixes whether the scale is 0 to
        /// 100 or 0 to 1.
        /// </summary>
        public decimal? Porcent_vitalis { get; set; }
    }
}
