/*
 * Holds one row of fixed parameters, keyed by Serie, Numero and Linea, with many optional
 * measurement columns. It carries change tracking and property-change notification. Each
 * data-member setter compares the new value with the stored one and does nothing when they are
 * equal. Otherwise it stores the value and calls OnPropertyChanged, which moves the tracker to
 * Modified unless it is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. The three
 * key setters also refuse changes while tracking is on and the state is not Added. The
 * ChangeTracker is created on first read, and deletion is routed through HandleObjectStateChanging
 * to ClearNavigationProperties. Tracking is switched on once data-contract deserialization
 * finishes.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write a shared instance once and refer
    /// to it by id, so one instance reached twice in a graph deserializes as one object.
    /// Serializable lets the classic formatters handle it too.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_AlbLiqLinParamFijosPorColumnas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by every change that reaches OnPropertyChanged. Within
        /// this class only the field initializer sets it back to true. Its setter neither raises
        /// PropertyChanged nor touches the tracker. It is not a DataMember, so it does not travel
        /// in the data contract.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// The data contract serializer builds instances without running field initializers, so an
        /// entity it creates starts with this flag false rather than true.
        /// </summary>
        private bool _PuedeCerrar = true;
        #region Primitive Properties

        /// <summary>
        /// First of the three key properties. Together with Numero and Linea it identifies the row,
        /// so it follows the locking rule that the non-key columns skip.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                // String != compares by value, so assigning an equal string, even a different
                // instance, is a no-op. Null and the empty string count as different, so null to
                // "" does raise a change.
                if (_serie != value)
                {
                    // The equality test runs before this lock, so assigning the current key value
                    // never throws. For example, on a tracked Unchanged entity with Serie "A",
                    // setting "A" returns silently, while setting "B" throws. When tracking is off
                    // or the entity is Added, the key can be changed freely.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;

        /// <summary>
        /// Second key property, under the same rule as Serie. Setting it on a tracked entity in any
        /// state other than Added throws InvalidOperationException unless the value is unchanged.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                // The comparison on long is exact. A tracked Modified entity with Numero 10
                // accepts 10 again without effect but throws on 11.
                if (_numero != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;

        /// <summary>
        /// Third key property, a short, with the same lock as Serie and Numero. Any code that
        /// builds a new row must set all three keys while the entity is untracked or still Added.
        /// </summary>
        [DataMember]
        public short Linea
        {
            get
            {
                return _linea;
            }
            set
            {
                if (_linea != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;

        /// <summary>
        /// Non-key column, so any state accepts a new value. Lifted != on Nullable&lt;decimal&gt;
        /// treats null as different from every number. Null to 0 raises a change and marks the
        /// tracker Modified, while null to null does nothing.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Rendimiento
        {
            get
            {
                return _rendimiento;
            }
            set
            {
                // Only a real difference continues, so repeated bindings or refreshes with the
                // same value do not clear PuedeCerrar or move the tracker out of Unchanged.
                if (_rendimiento != value)
                {
                    _rendimiento = value;
                    OnPropertyChanged("Rendimiento");
                }
            }
        }
        private Nullable<decimal> _rendimiento;

        [DataMember]
        public Nullable<decimal> Humedad
        {
            get
            {
                return _humedad;
            }
            set
            {
                if (_humedad != value)
                {
                    _humedad = value;
                    OnPropertyChanged("Humedad");
                }
            }
        }
        private Nullable<decimal> _humedad;

        [DataMember]
        public Nullable<decimal> Podrido
        {
            get
            {
                return _podrido;
            }
            set
            {
                if (_podrido != value)
                {
                    _podrido = value;
                    OnPropertyChanged("Podrido");
                }
            }
        }
        private Nullable<decimal> _podrido;

        [DataMember]
        public Nullable<decimal> Gluconico
        {
            get
            {
                return _gluconico;
            }
            set
            {
                if (_gluconico != value)
                {
                    _gluconico = value;
                    OnPropertyChanged("Gluconico");
                }
            }
        }
        private Nullable<decimal> _gluconico;

        /// <summary>
        /// Decimal equality ignores trailing zeros. Going from 3.5m to 3.50m counts as no change,
        /// so no event is raised and the stored value keeps its old scale.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Acidez
        {
            get
            {
                return _acidez;
            }
            set
            {
                if (_acidez != value)
                {
                    _acidez = value;
                    OnPropertyChanged("Acidez");
                }
            }
        }
        private Nullable<decimal> _acidez;

        /// <summary>
        /// Same non-key pattern. A change from 1.05m to 1.06m stores the new value, marks an
        /// Unchanged tracker as Modified and notifies listeners with the name "Densidad".
        /// </summary>
        [DataMember]
        public Nullable<decimal> Densidad
        {
            get
            {
                return _densidad;
            }
            set
            {
                if (_densidad != value)
                {
                    _densidad = value;
                    OnPropertyChanged("Densidad");
                }
            }
        }
        private Nullable<decimal> _densidad;

        [DataMember]
        public Nullable<decimal> Grado
        {
            get
            {
                return _grado;
            }
            set
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private Nullable<decimal> _grado;

        [DataMember]
        public Nullable<decimal> Acidez_volatil
        {
            get
            {
                return _acidez_volatil;
            }
            set
            {
                if (_acidez_volatil != value)
                {
                    _acidez_volatil = value;
                    OnPropertyChanged("Acidez_volatil");
                }
            }
        }
        private Nullable<decimal> _acidez_volatil;

        /// <summary>
        /// The property name and the string passed to OnPropertyChanged match exactly. Listeners
        /// that filter by name must use this spelling, since the event carries only the string.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Actidez_total_sulfurica
        {
            get
            {
                return _actidez_total_sulfurica;
            }
            set
            {
                if (_actidez_total_sulfurica != value)
                {
                    _actidez_total_sulfurica = value;
                    OnPropertyChanged("Actidez_total_sulfurica");
                }
            }
        }
        private Nullable<decimal> _actidez_total_sulfurica;

        [DataMember]
        public Nullable<decimal> Cascara
        {
            get
            {
                return _cascara;
            }
            set
            {
                if (_cascara != value)
                {
                    _cascara = value;
                    OnPropertyChanged("Cascara");
                }
            }
        }
        private Nullable<decimal> _cascara;

        [DataMember]
        public Nullable<decimal> Materia_grasa
        {
            get
            {
                return _materia_grasa;
            }
            set
            {
                if (_materia_grasa != value)
                {
                    _materia_grasa = value;
                    OnPropertyChanged("Materia_grasa");
                }
            }
        }
        private Nullable<decimal> _materia_grasa;

        [DataMember]
        public Nullable<decimal> Mal_peladas
        {
            get
            {
                return _mal_peladas;
            }
            set
            {
                if (_mal_peladas != value)
                {
                    _mal_peladas = value;
                    OnPropertyChanged("Mal_peladas");
                }
            }
        }
        private Nullable<decimal> _mal_peladas;

        [DataMember]
        public Nullable<decimal> Fallado
        {
            get
            {
                return _fallado;
            }
            set
            {
                if (_fallado != value)
                {
                    _fallado = value;
                    OnPropertyChanged("Fallado");
                }
            }
        }
        private Nullable<decimal> _fallado;

        [DataMember]
        public Nullable<decimal> Mezcla
        {
            get
            {
                return _mezcla;
            }
            set
            {
                if (_mezcla != value)
                {
                    _mezcla = value;
                    OnPropertyChanged("Mezcla");
                }
            }
        }
        private Nullable<decimal> _mezcla;

        /// <summary>
        /// String column compared by value. A change from "" to null is a real change and raises
        /// the event, which can matter for UI bindings that turn empty text into null.
        /// </summary>
        [DataMember]
        public string Capas_color
        {
            get
            {
                return _capas_color;
            }
            set
            {
                if (_capas_color != value)
                {
                    _capas_color = value;
                    OnPropertyChanged("Capas_color");
                }
            }
        }
        private string _capas_color;

        [DataMember]
        public Nullable<decimal> Tamaño_grande
        {
            get
            {
                return _tamaño_grande;
            }
            set
            {
                if (_tamaño_grande != value)
                {
                    _tamaño_grande = value;
                    OnPropertyChanged("Tamaño_grande");
                }
            }
        }
        private Nullable<decimal> _tamaño_grande;

        [DataMember]
        public Nullable<decimal> Tamaño_pequeño
        {
            get
            {
                return _tamaño_pequeño;
            }
            set
            {
                if (_tamaño_pequeño != value)
                {
                    _tamaño_pequeño = value;
                    OnPropertyChanged("Tamaño_pequeño");
                }
            }
        }
        private Nullable<decimal> _tamaño_pequeño;

        /// <summary>
        /// Nullable&lt;bool&gt; has three states. Moving between null, false and true in any
        /// direction counts as a change, so clearing a checked value to null also marks the row
        /// Modified.
        /// </summary>
        [DataMember]
        public Nullable<bool> Sucio
        {
            get
            {
                return _sucio;
            }
            set
            {
                if (_sucio != value)
                {
                    _sucio = value;
                    OnPropertyChanged("Sucio");
                }
            }
        }
        private Nullable<bool> _sucio;

        /// <summary>
        /// Free-text column with the same string rules as Capas_color. Assigning an identical
        /// string keeps the tracker state and PuedeCerrar untouched.
        /// </summary>
        [DataMember]
        public string Control_visual_calidad
        {
            get
            {
                return _control_visual_calidad;
            }
            set
            {
                if (_control_visual_calidad != value)
                {
                    _control_visual_calidad = value;
                    OnPropertyChanged("Control_visual_calidad");
                }
            }
        }
        private string _control_visual_calidad;

        [DataMember]
        public Nullable<decimal> Materias_extrañas
        {
            get
            {
                return _materias_extrañas;
            }
            set
            {
                if (_materias_extrañas != value)
                {
                    _materias_extrañas = value;
                    OnPropertyChanged("Materias_extrañas");
                }
            }
        }
        private Nullable<decimal> _materias_extrañas;

        /// <summary>
        /// Stored as supplied. Nothing in this class relates it to
        /// Estimacion_rendimiento_industrial or Rendimiento; each column changes independently and
        /// raises its own notification.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Rendimiento_industrial
        {
            get
            {
                return _rendimiento_industrial;
            }
            set
            {
                if (_rendimiento_industrial != value)
                {
                    _rendimiento_industrial = value;
                    OnPropertyChanged("Rendimiento_industrial");
                }
            }
        }
        private Nullable<decimal> _rendimiento_industrial;

        /// <summary>
        /// Independent of Rendimiento_industrial. Setting one never updates the other here, and
        /// each raises a separate PropertyChanged with its own name.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Estimacion_rendimiento_industrial
        {
            get
            {
                return _estimacion_rendimiento_industrial;
            }
            set
            {
                if (_estimacion_rendimiento_industrial != value)
                {
                    _estimacion_rendimiento_industrial = value;
                    OnPropertyChanged("Estimacion_rendimiento_industrial");
                }
            }
        }
        private Nullable<decimal> _estimacion_rendimiento_industrial;

        [DataMember]
        public Nullable<decimal> Aceite_sobre_seco
        {
            get
            {
                return _aceite_sobre_seco;
            }
            set
            {
                if (_aceite_sobre_seco != value)
                {
                    _aceite_sobre_seco = value;
                    OnPropertyChanged("Aceite_sobre_seco");
                }
            }
        }
        private Nullable<decimal> _aceite_sobre_seco;

        [DataMember]
        public Nullable<decimal> Cascall
        {
            get
            {
                return _cascall;
            }
            set
            {
                if (_cascall != value)
                {
                    _cascall = value;
                    OnPropertyChanged("Cascall");
                }
            }
        }
        private Nullable<decimal> _cascall;

        [DataMember]
        public Nullable<decimal> Cascallot
        {
            get
            {
                return _cascallot;
            }
            set
            {
                if (_cascallot != value)
                {
                    _cascallot = value;
                    OnPropertyChanged("Cascallot");
                }
            }
        }
        private Nullable<decimal> _cascallot;

        [DataMember]
        public Nullable<decimal> Piedras
        {
            get
            {
                return _piedras;
            }
            set
            {
                if (_piedras != value)
                {
                    _piedras = value;
                    OnPropertyChanged("Piedras");
                }
            }
        }
        private Nullable<decimal> _piedras;

        [DataMember]
        public Nullable<decimal> Otros
        {
            get
            {
                return _otros;
            }
            set
            {
                if (_otros != value)
                {
                    _otros = value;
                    OnPropertyChanged("Otros");
                }
            }
        }
        private Nullable<decimal> _otros;

        [DataMember]
        public Nullable<decimal> Apolilladas
        {
            get
            {
                return _apolilladas;
            }
            set
            {
                if (_apolilladas != value)
                {
                    _apolilladas = value;
                    OnPropertyChanged("Apolilladas");
                }
            }
        }
        private Nullable<decimal> _apolilladas;

        [DataMember]
        public Nullable<decimal> Engomadas
        {
            get
            {
                return _engomadas;
            }
            set
            {
                if (_engomadas != value)
                {
                    _engomadas = value;
                    OnPropertyChanged("Engomadas");
                }
            }
        }
        private Nullable<decimal> _engomadas;

        [DataMember]
        public Nullable<decimal> Rancias
        {
            get
            {
                return _rancias;
            }
            set
            {
                if (_rancias != value)
                {
                    _rancias = value;
                    OnPropertyChanged("Rancias");
                }
            }
        }
        private Nullable<decimal> _rancias;

        [DataMember]
        public Nullable<decimal> Florecidas
        {
            get
            {
                return _florecidas;
            }
            set
            {
                if (_florecidas != value)
                {
                    _florecidas = value;
                    OnPropertyChanged("Florecidas");
                }
            }
        }
        private Nullable<decimal> _florecidas;

        [DataMember]
        public Nullable<decimal> Gemelas
        {
            get
            {
                return _gemelas;
            }
            set
            {
                if (_gemelas != value)
                {
                    _gemelas = value;
                    OnPropertyChanged("Gemelas");
                }
            }
        }
        private Nullable<decimal> _gemelas;

        [DataMember]
        public Nullable<decimal> Rascadas
        {
            get
            {
                return _rascadas;
            }
            set
            {
                if (_rascadas != value)
                {
                    _rascadas = value;
                    OnPropertyChanged("Rascadas");
                }
            }
        }
        private Nullable<decimal> _rascadas;

        [DataMember]
        public Nullable<decimal> Viejas
        {
            get
            {
                return _viejas;
            }
            set
            {
                if (_viejas != value)
                {
                    _viejas = value;
                    OnPropertyChanged("Viejas");
                }
            }
        }
        private Nullable<decimal> _viejas;

        [DataMember]
        public Nullable<decimal> Peladas
        {
            get
            {
                return _peladas;
            }
            set
            {
                if (_peladas != value)
                {
                    _peladas = value;
                    OnPropertyChanged("Peladas");
                }
            }
        }
        private Nullable<decimal> _peladas;

        [DataMember]
        public Nullable<decimal> Migradas
        {
            get
            {
                return _migradas;
            }
            set
            {
                if (_migradas != value)
                {
                    _migradas = value;
                    OnPropertyChanged("Migradas");
                }
            }
        }
        private Nullable<decimal> _migradas;

        [DataMember]
        public Nullable<decimal> Aflatoxinas
        {
            get
            {
                return _aflatoxinas;
            }
            set
            {
                if (_aflatoxinas != value)
                {
                    _aflatoxinas = value;
                    OnPropertyChanged("Aflatoxinas");
                }
            }
        }
        private Nullable<decimal> _aflatoxinas;

        [DataMember]
        public Nullable<decimal> Trozo
        {
            get
            {
                return _trozo;
            }
            set
            {
                if (_trozo != value)
                {
                    _trozo = value;
                    OnPropertyChanged("Trozo");
                }
            }
        }
        private Nullable<decimal> _trozo;

        /// <summary>
        /// Start of a run of numeric size-band columns, Tamaño_bajo_9 through Tamaño_sobre_18. Each
        /// stores its value on its own, and the class keeps no total or cross-check among the
        /// bands.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tamaño_bajo_9
        {
            get
            {
                return _tamaño_bajo_9;
            }
            set
            {
                if (_tamaño_bajo_9 != value)
                {
                    _tamaño_bajo_9 = value;
                    OnPropertyChanged("Tamaño_bajo_9");
                }
            }
        }
        private Nullable<decimal> _tamaño_bajo_9;

        [DataMember]
        public Nullable<decimal> Tamaño_9_10
        {
            get
            {
                return _tamaño_9_10;
            }
            set
            {
                if (_tamaño_9_10 != value)
                {
                    _tamaño_9_10 = value;
                    OnPropertyChanged("Tamaño_9_10");
                }
            }
        }
        private Nullable<decimal> _tamaño_9_10;

        [DataMember]
        public Nullable<decimal> Tamaño_10_11
        {
            get
            {
                return _tamaño_10_11;
            }
            set
            {
                if (_tamaño_10_11 != value)
                {
                    _tamaño_10_11 = value;
                    OnPropertyChanged("Tamaño_10_11");
                }
            }
        }
        private Nullable<decimal> _tamaño_10_11;

        [DataMember]
        public Nullable<decimal> Tamaño_11_12
        {
            get
            {
                return _tamaño_11_12;
            }
            set
            {
                if (_tamaño_11_12 != value)
                {
                    _tamaño_11_12 = value;
                    OnPropertyChanged("Tamaño_11_12");
                }
            }
        }
        private Nullable<decimal> _tamaño_11_12;

        [DataMember]
        public Nullable<decimal> Tamaño_12_13
        {
            get
            {
                return _tamaño_12_13;
            }
            set
            {
                if (_tamaño_12_13 != value)
                {
                    _tamaño_12_13 = value;
                    OnPropertyChanged("Tamaño_12_13");
                }
            }
        }
        private Nullable<decimal> _tamaño_12_13;

        [DataMember]
        public Nullable<decimal> Tamaño_13_14
        {
            get
            {
                return _tamaño_13_14;
            }
            set
            {
                if (_tamaño_13_14 != value)
                {
                    _tamaño_13_14 = value;
                    OnPropertyChanged("Tamaño_13_14");
                }
            }
        }
        private Nullable<decimal> _tamaño_13_14;

        [DataMember]
        public Nullable<decimal> Tamaño_14_15
        {
            get
            {
                return _tamaño_14_15;
            }
            set
            {
                if (_tamaño_14_15 != value)
                {
                    _tamaño_14_15 = value;
                    OnPropertyChanged("Tamaño_14_15");
                }
            }
        }
        private Nullable<decimal> _tamaño_14_15;

        [DataMember]
        public Nullable<decimal> Tamaño_15_16
        {
            get
            {
                return _tamaño_15_16;
            }
            set
            {
                if (_tamaño_15_16 != value)
                {
                    _tamaño_15_16 = value;
                    OnPropertyChanged("Tamaño_15_16");
                }
            }
        }
        private Nullable<decimal> _tamaño_15_16;

        [DataMember]
        public Nullable<decimal> Tamaño_16_17
        {
            get
            {
                return _tamaño_16_17;
            }
            set
            {
                if (_tamaño_16_17 != value)
                {
                    _tamaño_16_17 = value;
                    OnPropertyChanged("Tamaño_16_17");
                }
            }
        }
        private Nullable<decimal> _tamaño_16_17;

        [DataMember]
        public Nullable<decimal> Tamaño_17_18
        {
            get
            {
                return _tamaño_17_18;
            }
            set
            {
                if (_tamaño_17_18 != value)
                {
                    _tamaño_17_18 = value;
                    OnPropertyChanged("Tamaño_17_18");
                }
            }
        }
        private Nullable<decimal> _tamaño_17_18;

        /// <summary>
        /// Last of the size-band columns. Like the others, setting it to null from a value counts
        /// as a change and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tamaño_sobre_18
        {
            get
            {
                return _tamaño_sobre_18;
            }
            set
            {
                if (_tamaño_sobre_18 != value)
                {
                    _tamaño_sobre_18 = value;
                    OnPropertyChanged("Tamaño_sobre_18");
                }
            }
        }
        private Nullable<decimal> _tamaño_sobre_18;

        /// <summary>
        /// Tri-state flag. False to null and null to false both raise a change, because lifted !=
        /// treats null as unequal to false.
        /// </summary>
        [DataMember]
        public Nullable<bool> Maquina
        {
            get
            {
                return _maquina;
            }
            set
            {
                if (_maquina != value)
                {
                    _maquina = value;
                    OnPropertyChanged("Maquina");
                }
            }
        }
        private Nullable<bool> _maquina;

        [DataMember]
        public Nullable<decimal> Rancimat
        {
            get
            {
                return _rancimat;
            }
            set
            {
                if (_rancimat != value)
                {
                    _rancimat = value;
                    OnPropertyChanged("Rancimat");
                }
            }
        }
        private Nullable<decimal> _rancimat;

        [DataMember]
        public Nullable<decimal> Piezas_onza
        {
            get
            {
                return _piezas_onza;
            }
            set
            {
                if (_piezas_onza != value)
                {
                    _piezas_onza = value;
                    OnPropertyChanged("Piezas_onza");
                }
            }
        }
        private Nullable<decimal> _piezas_onza;

        [DataMember]
        public Nullable<decimal> Grado_laboratorio
        {
            get
            {
                return _grado_laboratorio;
            }
            set
            {
                if (_grado_laboratorio != value)
                {
                    _grado_laboratorio = value;
                    OnPropertyChanged("Grado_laboratorio");
                }
            }
        }
        private Nullable<decimal> _grado_laboratorio;

        /// <summary>
        /// The stored field name keeps the property's spelling with a lowercased first letter
        /// (_aTS_laboratorio). Only the string "ATS_laboratorio" is what listeners receive.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ATS_laboratorio
        {
            get
            {
                return _aTS_laboratorio;
            }
            set
            {
                if (_aTS_laboratorio != value)
                {
                    _aTS_laboratorio = value;
                    OnPropertyChanged("ATS_laboratorio");
                }
            }
        }
        private Nullable<decimal> _aTS_laboratorio;

        [DataMember]
        public Nullable<decimal> Gluconico_laboratorio
        {
            get
            {
                return _gluconico_laboratorio;
            }
            set
            {
                if (_gluconico_laboratorio != value)
                {
                    _gluconico_laboratorio = value;
                    OnPropertyChanged("Gluconico_laboratorio");
                }
            }
        }
        private Nullable<decimal> _gluconico_laboratorio;

        /// <summary>
        /// Nullable&lt;bool&gt; column with the usual three-state comparison. A null value is kept
        /// as null and is not turned into false here.
        /// </summary>
        [DataMember]
        public Nullable<bool> Gastos_almacenaje
        {
            get
            {
                return _gastos_almacenaje;
            }
            set
            {
                if (_gastos_almacenaje != value)
                {
                    _gastos_almacenaje = value;
                    OnPropertyChanged("Gastos_almacenaje");
                }
            }
        }
        private Nullable<bool> _gastos_almacenaje;

        [DataMember]
        public Nullable<bool> Bonificacion_transporte
        {
            get
            {
                return _bonificacion_transporte;
            }
            set
            {
                if (_bonificacion_transporte != value)
                {
                    _bonificacion_transporte = value;
                    OnPropertyChanged("Bonificacion_transporte");
                }
            }
        }
        private Nullable<bool> _bonificacion_transporte;

        /// <summary>
        /// Nullable&lt;int&gt; column. 0 and null are distinct, so a change from null to 0 is
        /// tracked as a modification.
        /// </summary>
        [DataMember]
        public Nullable<int> Dias_diferencia_deposito
        {
            get
            {
                return _dias_diferencia_deposito;
            }
            set
            {
                if (_dias_diferencia_deposito != value)
                {
                    _dias_diferencia_deposito = value;
                    OnPropertyChanged("Dias_diferencia_deposito");
                }
            }
        }
        private Nullable<int> _dias_diferencia_deposito;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Shared path for every data-member setter, run only after a setter has found a real
        /// difference. It updates tracker state, notifies subscribers, then clears PuedeCerrar.
        /// Because the event fires before the flag is cleared, a handler that reads PuedeCerrar
        /// still sees its value from before this change.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left as they are, so a new row keeps Added and a deleted one
            // keeps Deleted. Any other state, for example Unchanged, becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the delegate is null, and the test skips the call instead of
            // throwing NullReferenceException.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This runs whether or not anyone is subscribed. Any real change to a data column
            // leaves the entity flagged as not closable until a caller sets PuedeCerrar back to
            // true.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Unlike OnPropertyChanged, this only raises the event. It does not change tracker state
        /// or PuedeCerrar, so a notification sent this way leaves an Unchanged entity Unchanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        #region INotifyPropertyChanged Members

        /// <summary>
        /// Backing event for the explicit interface member below. Keeping it private means
        /// subscribers can only attach through an INotifyPropertyChanged reference, as data binding
        /// does.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit implementation, so code holding the concrete type must cast to
        /// INotifyPropertyChanged to subscribe. The add and remove accessors forward straight to
        /// the private event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        #endregion

        #endregion

        #region ChangeTracking

        /// <summary>
        /// DataMember sends the tracker with the entity through the data contract, while XmlIgnore
        /// leaves it out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means the getter never returns null. Setting ChangeTracker to null
                // and reading it again yields a new tracker already subscribed to
                // HandleObjectStateChanging. Every key setter and OnPropertyChanged depend on
                // this, since they read ChangeTracker without a null check.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the outgoing tracker first stops its later state changes from
                // reaching this entity. It also keeps the handler from being attached twice when
                // the same tracker is assigned again.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // A null assignment leaves the field null with no handler attached. The next read
                // through the getter then creates and wires a new tracker.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Reacts only when the event reports a new state of Deleted, and then calls
        /// ClearNavigationProperties. Every other transition, including to Modified or Added,
        /// passes through with no effect here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the two serialization callbacks below. The setter is private, so only
        /// this class can change it, while derived classes can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before it fills any members, which opens the IsDeserializing
        /// window.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// The serializer calls this after all members are filled. IsDeserializing is cleared, and
        /// change tracking is switched on through the ChangeTracker getter, which creates a tracker
        /// if none came with the data. From then on the key setters throw unless the state is
        /// Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Virtual hook reached only through HandleObjectStateChanging when the entity moves to
        /// Deleted. The body is empty here, so deleting this entity clears nothing unless a derived
        /// class overrides it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
    }
}
