/*
 * Data shapes for operarios: a lookup result bundling an existence flag, a record, its history
 * rows and a new code; requests to register or remove one; the full record; and two slim
 * projections. OperariosDto is the only type with behaviour. Its IsChecked flag raises
 * PropertyChanged so bound listeners learn of changes, and DisplayValue joins code and name. The
 * StringLength attributes declare maximum lengths for DataAnnotations validation; assigning a
 * longer string does not fail by itself, only a validation pass reports it.
 */
using Literal = BelteFen.Literal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class OperarioByNifResultDto
    {
        public bool Exists { get; set; }
        public OperariosDto Operario { get; set; }
        public List<V_OperariosHistoricoDto> Historico { get; set; }
        public string NuevoCodigo { get; set; }
    }

    /// <summary>
    /// Pairs a full operario record with one history row; both are references left null unless the
    /// caller sets them.
    /// </summary>
    public class OperarioAltaDto
    {
        public OperariosDto Operario { get; set; }
        public V_OperariosHistoricoDto Historico { get; set; }
    }

    /// <summary>
    /// Points at an operario by code plus one history row id, with the date to record; FechaBaja
    /// and HistoricoId are non-nullable, so unset values read as DateTime.MinValue and Guid.Empty
    /// rather than null.
    /// </summary>
    public class OperarioBajaDto
    {
        public string CodigoOperario { get; set; }
        public Guid HistoricoId { get; set; }
        public System.DateTime FechaBaja { get; set; }
    }

    public class OperariosDto : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for IsChecked; it starts false and is not part of the validated columns.
        /// </summary>
        bool _isChecked;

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
        public decimal? Precio_hora { get; set; }
        [StringLength(30)]
        public string Num_afiliacion_ss { get; set; }
        [StringLength(10)]
        public string Fk_perfil_jornada { get; set; }
        [StringLength(20)]
        public string Fk_proyecto { get; set; }
        [StringLength(4)]
        public string Fk_tipo_indicencia { get; set; }
        [StringLength(4)]
        public string Id_fichaje { get; set; }
        [StringLength(4)]
        public string Pwd_fichaje { get; set; }
        [StringLength(4)]
        public string Fk_tipo_contrato { get; set; }
        public long? Card_id_fichaje { get; set; }
        [StringLength(10)]
        public string Fk_departamento { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public short? Grupo_cotizacion { get; set; }
        public decimal? Horas_semanales { get; set; }
        public decimal? Horas_complementarias { get; set; }
        public decimal? Horas_comp_voluntarias { get; set; }
        [StringLength(30)]
        public string Usuario_beldedex { get; set; }
        public int? Taquilla { get; set; }
        public bool? Supervisor { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        [StringLength(30)]
        public string Usuario_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }
        public int? Cp_fraccion_minutos { get; set; }
        public int? Cp_desprecio_primeros_minutos { get; set; }
        public bool? No_despreciar_minutos { get; set; }

        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                // Equal values return early, so setting true over true raises no event and
                // listeners see only real changes.
                if (_isChecked != value)
                {
                    _isChecked = value;
                    // The event is null while nothing has subscribed, and invoking a null delegate
                    // would throw NullReferenceException.
                    if (PropertyChanged != null)
                    {
                        // Listeners that filter by property name compare against this literal, so
                        // renaming IsChecked without changing the string would leave them unaware
                        // of the change.
                        PropertyChanged(this, new PropertyChangedEventArgs("IsChecked"));
                    }
                }
            }
        }

        /// <summary>
        /// Recomputed on every read and never announced through PropertyChanged. Null parts become
        /// empty in string concatenation, so Codigo "07" with a null Nombre gives "07 - ".
        /// </summary>
        public string DisplayValue => Codigo+" - "+Nombre;

        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// Flat row linking an operario key to an operacion key, with the operacion description carried
    /// alongside.
    /// </summary>
    public class OperariosOperacionesDisplayDto
    {
        public Guid Id { get; set; }
        public string Fk_operario { get; set; }
        public string Fk_operacion { get; set; }
        public string Desc_operacion { get; set; }
    }

    /// <summary>
    /// Same names and types as the matching OperariosDto members, but without length attributes,
    /// selection state or change notification.
    /// </summary>
    public class OperariosShortAppDto
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Telefono_empresa { get; set; }
        public string Telefono_particular { get; set; }
        public int? Fk_centro { get; set; }
        public int? Fk_empresa { get; set; }
        public int? Fk_cargo { get; set; }
    }
}
