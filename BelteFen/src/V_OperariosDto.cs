/*
 * Holds one row of data, a flat set of properties, for display or binding, with a checkbox-style
 * IsChecked flag that other code can watch. IsChecked is the only property that raises
 * PropertyChanged, so a bound view sees selection changes but not edits to any other field. The
 * other members are plain auto-properties: Fk_ values sit beside text fields such as Centro,
 * Empresa or Municipio, and the class keeps no link between them. Nothing here loads, saves or
 * checks data, so filling and validating instances is up to the caller.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_OperariosDto: INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for IsChecked; it is the only state here whose changes are reported to
        /// listeners.
        /// </summary>
        private bool _isChecked;
        public bool IsChecked 
        { 
            get => _isChecked;
            set {
                // Comparing first means that assigning the current value raises nothing, so
                // handlers run only on a real change and a handler that sets the same value again
                // cannot loop.
                if (_isChecked != value)
                {
                    _isChecked = value;
                    // With no subscribers the null-conditional call does nothing; nameof keeps the
                    // reported name matched to the property if it is renamed.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsChecked)));
                }
            }

        }
        /// <summary>
        /// Raised only from the IsChecked setter; setting any other property gives listeners no
        /// notice.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// StringLength is metadata only, so assigning a longer string still succeeds and only a
        /// validator that reads the attributes reports it.
        /// </summary>
        [StringLength(10)]
        public string Codigo { get; set; }
        [StringLength(200)]
        public string Nombre { get; set; }
        [StringLength(40)]
        public string Matricula { get; set; }
        public DateTime? Fecha_antiguedad { get; set; }
        [StringLength(20)]
        public string Identificacion { get; set; }
        [StringLength(10)]
        public string Fk_categoria_profesional { get; set; }
        [StringLength(20)]
        public string Contrasenya { get; set; }
        [StringLength(100)]
        public string Direccion { get; set; }
        /// <summary>
        /// The Fk_ members use different types (string, Guid?, short?, int?), so code that reads
        /// them cannot treat them the same way.
        /// </summary>
        public Guid? Fk_municipio { get; set; }
        [StringLength(10)]
        public string Codigo_postal { get; set; }
        [StringLength(4)]
        public string Fk_comarca { get; set; }
        [StringLength(4)]
        public string Fk_provincia { get; set; }
        public short? Fk_pais { get; set; }
        [StringLength(30)]
        public string Telefono_empresa { get; set; }
        [StringLength(10)]
        public string Extension { get; set; }
        [StringLength(30)]
        public string Telefono_particular { get; set; }
        [StringLength(50)]
        public string Email_empresa { get; set; }
        [StringLength(50)]
        public string Email_particular { get; set; }
        [StringLength(500)]
        public string Notas { get; set; }
        [StringLength(500)]
        public string Notas_internas { get; set; }
        public int? Fk_centro { get; set; }
        public int? Fk_empresa { get; set; }
        public int? Fk_cargo { get; set; }
        [StringLength(200)]
        public string Categoria_profesional { get; set; }
        [StringLength(100)]
        public string Centro { get; set; }
        [StringLength(100)]
        public string Empresa { get; set; }
        [StringLength(100)]
        public string Municipio { get; set; }
        [StringLength(100)]
        public string Comarca { get; set; }
        [StringLength(100)]
        public string Provincia { get; set; }
        [StringLength(100)]
        public string Cargo { get; set; }
        public decimal? Precio_hora { get; set; }
        [StringLength(4)]
        public string Id_fichaje { get; set; }
        [StringLength(4)]
        public string Pwd_fichaje { get; set; }
        public long? Card_id_fichaje { get; set; }
        [StringLength(30)]
        public string Num_afiliacion_ss { get; set; }
        [StringLength(10)]
        public string Fk_perfil_jornada { get; set; }
        [StringLength(200)]
        public string DescPerfilJornada { get; set; }
        [StringLength(20)]
        public string Fk_proyecto { get; set; }
        [StringLength(200)]
        public string DescProyecto { get; set; }
        [StringLength(4)]
        public string Fk_tipo_indicencia { get; set; }
        [StringLength(50)]
        public string DescTipoIncidencia { get; set; }
        [StringLength(4)]
        public string Fk_tipo_contrato { get; set; }
        [StringLength(100)]
        public string DescTipoContrato { get; set; }
        [StringLength(10)]
        public string Fk_departamento { get; set; }
        [StringLength(100)]
        public string Desc_departamento { get; set; }
        /// <summary>
        /// A null date here means no value was set, not a default date.
        /// </summary>
        public DateTime? Fecha_baja { get; set; }
        public short? Grupo_cotizacion { get; set; }
        public decimal? Horas_semanales { get; set; }
        public decimal? Horas_complementarias { get; set; }
        public decimal? Horas_comp_voluntarias { get; set; }
        public int? Taquilla { get; set; }
        /// <summary>
        /// Nullable bool gives three states: true, false, or null for not set.
        /// </summary>
        public bool? Supervisor { get; set; }
        public int? Cp_fraccion_minutos { get; set; }
        public int? Cp_desprecio_primeros_minutos { get; set; }
        public bool? No_despreciar_minutos { get; set; }
        [StringLength(30)]
        public string Usuario_beldedex { get; set; }
    }
}
