using System;
using System.ComponentModel;

namespace BelteFen
{
    /// <summary>
    /// Flat row for a harvest delivery or settlement line, combining header, quality, lab and
    /// stock-control fields so a grid can bind each column directly. Only IsChecked raises change
    /// notifications. A bound view sees changes to any other property only when it rebinds.
    /// </summary>
    public class DTO_AlbLiqLinTotalCosecha : INotifyPropertyChanged
    {
        /// <summary>
        /// New rows start unselected.
        /// </summary>
        private bool _IsChecked = false;

        public DTO_AlbLiqLinTotalCosecha() { }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the null-conditional call does nothing, so the setter is usable
            // before any view binds.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The setter notifies on every assignment, even when the value is unchanged, so setting
        /// the same state again still refreshes the checkbox.
        /// </summary>
        public bool IsChecked
        {
            get => _IsChecked;
            set
            {
                _IsChecked = value;
                OnPropertyChanged(nameof(IsChecked));
            }
        }
        public string Serie { get; set; }

        /// <summary>
        /// Non-nullable, unlike most fields here: a row built without a number carries 0, not null.
        /// </summary>
        public Int64 Numero { get; set; }

        public Nullable<int> Fk_seccion { get; set; }

        public Nullable<int> Fk_centro { get; set; }

        public string Desc_centro { get; set; }

        public string Desc_seccion { get; set; }

        public Nullable<int> Fk_campana { get; set; }
        public string Desc_campana { get; set; }


        /// <summary>
        /// Es la fecha. Como es datetime, la hora será 00:00. La hora tmnb está en otro campo
        /// </summary>
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Kept apart from Fecha and nullable, so a line may have a delivery date but no operation
        /// date.
        /// </summary>
        public Nullable<DateTime> Fecha_operacion { get; set; }


        /// <summary>
        /// Time of day only. Fecha holds the day at 00:00, so the full instant is Fecha plus this
        /// value. For example, a day at 00:00 plus 08:30 gives 08:30 that day. Null leaves only the
        /// day known.
        /// </summary>
        public Nullable<TimeSpan> Hora_entrada { get; set; }

        public Nullable<TimeSpan> Hora_salida { get; set; }

        public Nullable<Boolean> Visto_web { get; set; }

        public string Portador_codigo { get; set; }


        public string Portador_nif { get; set; }



        public string Portador_nombre { get; set; }


        public string Fk_transportista { get; set; }

        public string Nombre_transportista { get; set; }

        public string Matricula { get; set; }
        public string Serie_doc_origen { get; set; }

        public string Doc_origen { get; set; }

        public string Observaciones { get; set; }

        public Nullable<short> Tipo_liq { get; set; }
        public string Tarjeta_rvc_no_socios { get; set; }

        public Nullable<Guid> Municipio_no_socios { get; set; }
        public string Desc_municipio_no_socios { get; set; }

        public string Socio2_codigo { get; set; }

        public Nullable<System.Int32> Safata { get; set; }

        /// <summary>
        /// Nulo => Nulo,  0 => Camión, 1 => Remolque, 2 => Camión y remolque, 3 => Cuba, 4 => Camión, remolque y cuba, 5 => Mochila, 6=> Tractor, 7 => Contenedor.
        /// </summary>
        public Nullable<short> Vector { get; set; }

        public string Su_referencia { get; set; }

        /// <summary>
        /// Fecha en la que un técnico y un miembro del CA establece que está correctamente el parte de recepción
        /// </summary>
        public Nullable<DateTime> Fecha_validacion { get; set; }

        /// <summary>
        /// Usuario del que ha realizado la validación
        /// </summary>
        public string Usuario_validacion { get; set; }

        /// <summary>
        /// Lo muestro porque en resumen de parte de recepción, en las cabeceras A, por ejemplo, habrá huecos
        /// en la Linea (Sólo en el resumen del parte de albaranes de entrada)
        /// </summary>
        public Nullable<short> Linea { get; set; }

        public string Articulo { get; set; }
        public string Desc_articulo { get; set; }




        public Nullable<Guid> Id_alb_liq_lin { get; set; }
        public string Desc_articulo_corta { get; set; }

        public string Tags_articulo { get; set; }


        public string C_postal { get; set; }


        public Nullable<int> Envase { get; set; }
        public string Desc_envase { get; set; }
        public Nullable<int> Bultos { get; set; }
        /// <summary>
        /// The four quantity fields are stored independently. Nothing in this type derives one from
        /// another, so whoever fills the row must keep them consistent.
        /// </summary>
        public Nullable<decimal> Cantidad_con_tara { get; set; }
        public Nullable<decimal> Cantidad_tara { get; set; }
        public Nullable<decimal> Cantidad_bruta { get; set; }
        public Nullable<decimal> Cantidad_neta { get; set; }
        public Nullable<decimal> Precio { get; set; }


        public Nullable<int> Finca { get; set; }
        public string Desc_finca { get; set; }

        public Nullable<int> Parcela { get; set; }
        public string Desc_parcela { get; set; }

        public string Almacen { get; set; }
        public string Desc_almacen { get; set; }

        public string Lote { get; set; }

        public string Obs_linea { get; set; }


        public Nullable<byte> Destino_uva { get; set; }

        public Nullable<int> Doc_guia { get; set; }

        /// <summary>
        /// Muestro este campo porque cuando se agrupen los albaranes de un parte de recepción de aceituna, en el albarán agrupado de aceituna
        /// me pondrá (sólo si llegan albaranes relacionados) en que albaranes ha llegado cada uno de las líneas del albarán
        /// </summary>
        public Nullable<int> Doc_relacion { get; set; }

        public Nullable<short> Do_1 { get; set; }

        public string Desc_Do1 { get; set; }

        public Nullable<short> Do_2 { get; set; }

        public string Desc_Do2 { get; set; }

        public Nullable<short> Do_3 { get; set; }

        public string Desc_Do3 { get; set; }

        public Nullable<Boolean> Traspasado_rvc { get; set; }

        public Nullable<Boolean> No_traspasar_rvc { get; set; }

        public string Paraje { get; set; }

        public string Persona { get; set; }

        /// <summary>
        /// Nullable like the quantities above. A null is not the same as zero when totals are
        /// summed.
        /// </summary>
        public Nullable<decimal> Particion { get; set; }

        public Nullable<decimal> Cantidad_bruta_socio { get; set; }
        public Nullable<decimal> Cantidad_neta_socio { get; set; }

        public Nullable<Boolean> Liquidado { get; set; }


        #region control_visual_calidad

        public string Control_visual_calidad { get; set; }
        public Nullable<Boolean> Sucio { get; set; }

        public Nullable<decimal> Tamanyo_pequenyo { get; set; }
        public Nullable<decimal> Tamanyo_grande { get; set; }

        public string Capas_color { get; set; }
        public Nullable<decimal> Mezcla { get; set; }
        public Nullable<decimal> Fallado { get; set; }
        public Nullable<decimal> Mal_peladas { get; set; }
        public Nullable<decimal> Materia_grasa { get; set; }
        public Nullable<decimal> Cascara { get; set; }

        #endregion control_visual_calidad

        #region calidad_laboratorio y otras propiedades de acumulados
        public Nullable<decimal> Actidez_total_sulfurica { get; set; }

        /// <summary>
        /// Seguramente es la MEA, pero como aquí tienen otro nombre(él acidez) ....
        /// </summary>
        public Nullable<decimal> Acidez_volatil { get; set; }
        public Nullable<decimal> Grado { get; set; }
        public Nullable<decimal> Densidad { get; set; }
        /// <summary>
        /// Es el Indice de acidez
        /// </summary>
        public Nullable<decimal> Acidez { get; set; }

        /// <summary>
        /// El gluconico
        /// </summary>
        public Nullable<decimal> Gluconico { get; set; }


        public Nullable<decimal> Podrido { get; set; }
        public Nullable<decimal> Humedad { get; set; }
        public Nullable<decimal> Rendimiento { get; set; }

        /// <summary>
        /// Este campo es el que se muestra cuando es para una entrada de aceituna de mesa
        /// </summary>
        public Nullable<decimal> Rendimiento_industrial { get; set; }

        /// <summary>
        /// Este campo es el que se muestra cuando es para una entrada de aceitunas de almazara
        /// </summary>
        public Nullable<decimal> Estimacion_rendimiento_industrial { get; set; }


        public Nullable<decimal> Aceite_sobre_seco { get; set; }

        //campo auxiliar
        public string Nombre_socio { get; set; }

        public string Tags_socio { get; set; }

        #endregion calidad_laboratorio y otras propiedades de acumulados

        #region control_visual_defectos
        public Nullable<decimal> Cascall { get; set; }
        public Nullable<decimal> Cascallot { get; set; }
        public Nullable<decimal> Piedras { get; set; }
        public Nullable<decimal> Otros { get; set; }
        public Nullable<decimal> Apolilladas { get; set; }
        public Nullable<decimal> Engomadas { get; set; }
        public Nullable<decimal> Rancias { get; set; }
        public Nullable<decimal> Florecidas { get; set; }
        public Nullable<decimal> Gemelas { get; set; }
        public Nullable<decimal> Rascadas { get; set; }
        public Nullable<decimal> Viejas { get; set; }
        public Nullable<decimal> Peladas { get; set; }
        public Nullable<decimal> Migradas { get; set; }
        public Nullable<decimal> Aflatoxinas { get; set; }
        #endregion control_visual_defectos


        #region resultados_calidad_laboratorio


        public Nullable<decimal> Trozo { get; set; }

        /// <summary>
        /// Size bands follow the ranges in their names, from below 9 up to above 18. Each band is a
        /// separate nullable value and none is summed here.
        /// </summary>
        public Nullable<decimal> Tamaño_bajo_9 { get; set; }

        public Nullable<decimal> Tamaño_9_10 { get; set; }

        public Nullable<decimal> Tamaño_10_11 { get; set; }

        public Nullable<decimal> Tamaño_11_12 { get; set; }

        public Nullable<decimal> Tamaño_12_13 { get; set; }

        public Nullable<decimal> Tamaño_13_14 { get; set; }

        public Nullable<decimal> Tamaño_14_15 { get; set; }

        public Nullable<decimal> Tamaño_15_16 { get; set; }

        public Nullable<decimal> Tamaño_16_17 { get; set; }

        public Nullable<decimal> Tamaño_17_18 { get; set; }

        public Nullable<decimal> Tamaño_sobre_18 { get; set; }




        /// <summary>
        /// The lab results sit beside Grado and Gluconico above as separate fields. Filling one
        /// does not update the other.
        /// </summary>
        public Nullable<decimal> Grado_laboratorio { get; set; }

        public Nullable<decimal> ATS_laboratorio { get; set; }

        public Nullable<decimal> Gluconico_laboratorio { get; set; }


        #endregion resultados_calidad_laboratorio



        #region Campos_provenientes_camara



        public Nullable<Boolean> Gastos_almacenaje { get; set; }

        public Nullable<Boolean> Maquina { get; set; }


        #endregion Campos_provenientes_camara

        //Campo para los aceites
        public Nullable<decimal> Rancimat { get; set; }

        public Nullable<decimal> Piezas_onza { get; set; }



        #region CamposDeControlamesa
        /// <summary>
        /// Me indica si se ha usado para control de la línea de mesa de un albarán de  cosecha o de un albaran de socio
        /// </summary>
        public Nullable<byte> Tipo { get; set; }

        /// <summary>
        /// The parent document reference is split across serie and number. Both are nullable, so a
        /// line with no parent leaves both null.
        /// </summary>
        public string Fk_serie_padre { get; set; }

        public Nullable<Int64> Fk_numero_padre { get; set; }

        /// <summary>
        /// The book reference spans type, number, line and Id. All four are nullable and are set
        /// independently here.
        /// </summary>
        public string Libro_tipo_mov { get; set; }

        public Nullable<Int64> Libro_num_mov { get; set; }

        public Nullable<short> Libro_linea { get; set; }

        public Nullable<Guid> Libro_Id { get; set; }

        public Nullable<int> Estado_liq_def { get; set; }

        public Nullable<decimal> Cantidad_estoc { get; set; }

        public Nullable<Guid> Fk_alb_liq_lin { get; set; }

        #endregion CamposDeControlamesa


        #region control_socio_alb_liq_lin

        public Nullable<int> Fk_empresa { get; set; }
        public Nullable<byte> Estado { get; set; }
        #endregion control_socio_alb_liq_lin
    }
}
