/*
 * A change-tracked entity for one segment of a workday profile, identified by the profile foreign
 * key plus a byte segment number, that holds planned and official times, break minutes, effective
 * hours and margins. Each primitive setter acts only on a real change: it marks the tracker
 * Modified unless the object is Added or Deleted, raises PropertyChanged and clears PuedeCerrar.
 * Assigning the parent profile runs a fixup that moves this object between the parents'
 * Perfiles_jornadas_tramos collections, copies the parent's Id into the foreign key and records
 * the original parent. While deserializing, parent detaching and fixup are skipped, and tracking
 * is switched on once deserialization completes.
 */
namespace CalreNix {
	using System.ComponentModel;
	using System.Data.Objects.DataClasses;
	using System.Data.Common;
	using System.Data.EntityClient;
	using System.Data.Objects;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System;
	using System.Collections.Generic;
	using System.Data.Metadata.Edm;

    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Perfiles_jornadas))]
		public class Perfiles_jornadas_tramos : IObjectWithChangeTracker, INotifyPropertyChanged
		{
			/// <summary>
			/// Starts true and is set to false by OnPropertyChanged after any primitive change;
			/// nothing in this class sets it back to true, and navigation changes leave it
			/// untouched.
			/// </summary>
			public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar=value; } }
			private bool _PuedeCerrar = true;
			#region Primitive Properties

			[DataMember]
			public string Fk_perfil_jornada
			{
				get { return _fk_perfil_jornada; }
				set
				{
					if (_fk_perfil_jornada != value)
					{
						// Key values may change only while tracking is off or the object is still
						// Added; otherwise the change is rejected before any field is touched.
						if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("The property 'Fk_perfil_jornada' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
						}
                        if (!IsDeserializing)
                        {
						    // Detaches a parent whose Id no longer matches the new key, so the
						    // reference and the key never disagree; assigning null here runs the
						    // fixup that removes this object from that parent's collection.
						    if (Perfiles_jornadas != null && Perfiles_jornadas.Id != value)
						    {
							    Perfiles_jornadas = null;
						    }
                        }
						_fk_perfil_jornada = value;
						OnPropertyChanged("Fk_perfil_jornada");
					}
				}
			}
			private string _fk_perfil_jornada;
	
			[DataMember]
			public byte Tramo
			{
				get { return _tramo; }
				set
				{
					if (_tramo != value)
					{
						// Same key guard as Fk_perfil_jornada, but with no parent to detach.
						if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("The property 'Tramo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
						}
						_tramo = value;
						OnPropertyChanged("Tramo");
					}
				}
			}
			private byte _tramo;
	
			[DataMember]
			public Nullable<System.TimeSpan> Hora_entrada
			{
				get { return _hora_entrada; }
				set
				{
					// Nullable comparison treats two nulls as equal, so setting null over null, or
					// 08:00 over 08:00, raises no event and leaves the tracker state alone.
					if (_hora_entrada != value)
					{
						_hora_entrada = value;
						OnPropertyChanged("Hora_entrada");
					}
				}
			}
			private Nullable<System.TimeSpan> _hora_entrada;
	
			[DataMember]
			public Nullable<System.TimeSpan> Hora_salida
			{
				get { return _hora_salida; }
				set
				{
					if (_hora_salida != value)
					{
						_hora_salida = value;
						OnPropertyChanged("Hora_salida");
					}
				}
			}
			private Nullable<System.TimeSpan> _hora_salida;
	
			[DataMember]
			public Nullable<int> Minutos_descanso
			{
				get { return _minutos_descanso; }
				set
				{
					if (_minutos_descanso != value)
					{
						_minutos_descanso = value;
						OnPropertyChanged("Minutos_descanso");
					}
				}
			}
			private Nullable<int> _minutos_descanso;
	
			[DataMember]
			public Nullable<bool> Descanso_retribuido
			{
				get { return _descanso_retribuido; }
				set
				{
					if (_descanso_retribuido != value)
					{
						_descanso_retribuido = value;
						OnPropertyChanged("Descanso_retribuido");
					}
				}
			}
			private Nullable<bool> _descanso_retribuido;
	
			[DataMember]
			public Nullable<decimal> Horas_efectivas
			{
				get { return _horas_efectivas; }
				set
				{
					if (_horas_efectivas != value)
					{
						_horas_efectivas = value;
						OnPropertyChanged("Horas_efectivas");
					}
				}
			}
			private Nullable<decimal> _horas_efectivas;
	
			[DataMember]
			public Nullable<System.TimeSpan> Hora_entrada_ofi
			{
				get { return _hora_entrada_ofi; }
				set
				{
					if (_hora_entrada_ofi != value)
					{
						_hora_entrada_ofi = value;
						OnPropertyChanged("Hora_entrada_ofi");
					}
				}
			}
			private Nullable<System.TimeSpan> _hora_entrada_ofi;
	
			[DataMember]
			public Nullable<System.TimeSpan> Hora_salida_ofi
			{
				get { return _hora_salida_ofi; }
				set
				{
					if (_hora_salida_ofi != value)
					{
						_hora_salida_ofi = value;
						OnPropertyChanged("Hora_salida_ofi");
					}
				}
			}
			private Nullable<System.TimeSpan> _hora_salida_ofi;
	
			[DataMember]
			public Nullable<int> Minutos_descanso_ofi
			{
				get { return _minutos_descanso_ofi; }
				set
				{
					if (_minutos_descanso_ofi != value)
					{
						_minutos_descanso_ofi = value;
						OnPropertyChanged("Minutos_descanso_ofi");
					}
				}
			}
			private Nullable<int> _minutos_descanso_ofi;
	
			[DataMember]
			public Nullable<bool> Descanso_retribuido_ofi
			{
				get { return _descanso_retribuido_ofi; }
				set
				{
					if (_descanso_retribuido_ofi != value)
					{
						_descanso_retribuido_ofi = value;
						OnPropertyChanged("Descanso_retribuido_ofi");
					}
				}
			}
			private Nullable<bool> _descanso_retribuido_ofi;
	
			[DataMember]
			public Nullable<decimal> Horas_efectivas_ofi
			{
				get { return _horas_efectivas_ofi; }
				set
				{
					if (_horas_efectivas_ofi != value)
					{
						_horas_efectivas_ofi = value;
						OnPropertyChanged("Horas_efectivas_ofi");
					}
				}
			}
			private Nullable<decimal> _horas_efectivas_ofi;
	
			[DataMember]
			public Nullable<System.TimeSpan> Hora_entrada_margen
			{
				get { return _hora_entrada_margen; }
				set
				{
					if (_hora_entrada_margen != value)
					{
						_hora_entrada_margen = value;
						OnPropertyChanged("Hora_entrada_margen");
					}
				}
			}
			private Nullable<System.TimeSpan> _hora_entrada_margen;
	
			[DataMember]
			public Nullable<System.TimeSpan> Hora_salida_margen
			{
				get { return _hora_salida_margen; }
				set
				{
					if (_hora_salida_margen != value)
					{
						_hora_salida_margen = value;
						OnPropertyChanged("Hora_salida_margen");
					}
				}
			}
			private Nullable<System.TimeSpan> _hora_salida_margen;
	
			[DataMember]
			public Nullable<decimal> Dias_efectivos
			{
				get { return _dias_efectivos; }
				set
				{
					if (_dias_efectivos != value)
					{
						_dias_efectivos = value;
						OnPropertyChanged("Dias_efectivos");
					}
				}
			}
			private Nullable<decimal> _dias_efectivos;

			#endregion
			#region Navigation Properties
			
			[DataMember]
			[XmlIgnore]
			public Perfiles_jornadas Perfiles_jornadas
			{
				get { return _perfiles_jornadas; }
				set
				{
					if (!ReferenceEquals(_perfiles_jornadas, value))
					{
						// On a tracked object that is not Added, a new parent is accepted only if
						// its Id already equals the key; setting null or a parent with the same Id
						// passes.
						if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_perfil_jornada != value.Id)
						{
							throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
						}
						// The old parent is captured before assignment because the fixup needs it
						// to remove this object from its collection and to record it as the
						// original value.
						var previousValue = _perfiles_jornadas;
						_perfiles_jornadas = value;
						FixupPerfiles_jornadas(previousValue);
						// Unlike OnPropertyChanged this does not mark the object Modified; any key
						// change made by the fixup goes through the Fk_perfil_jornada setter
						// instead.
						OnNavigationPropertyChanged("Perfiles_jornadas");
					}
				}
			}
			private Perfiles_jornadas _perfiles_jornadas;
			

			#endregion
			#region ChangeTracking
	
			protected virtual void OnPropertyChanged(String propertyName)
			{
				// Added and Deleted states are kept so that an insert or delete is not downgraded
				// to an update; Unchanged and Modified both end as Modified.
				if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
				{
					ChangeTracker.State = ObjectState.Modified;
				}
				if (_propertyChanged != null)
				{
					_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
				this.PuedeCerrar=false;
			}
	
			protected virtual void OnNavigationPropertyChanged(String propertyName)
			{
				if (_propertyChanged != null)
				{
					_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
	
			/// <summary>
			/// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
			/// interface to attach handlers.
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
			private event PropertyChangedEventHandler _propertyChanged;
			private ObjectChangeTracker _changeTracker;
	
			[DataMember]
			[XmlIgnore]
			public ObjectChangeTracker ChangeTracker
			{
				get
				{
					// Created lazily and subscribed once, so the deletion handler is attached to
					// whichever tracker is first read.
					if (_changeTracker == null)
					{
						_changeTracker = new ObjectChangeTracker();
						_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
					}
					return _changeTracker;
				}
				set
				{
					// Moves the handler from the old tracker to the new one so only the current
					// tracker's state changes reach this object; a null value lets the next read
					// create a fresh tracker.
					if(_changeTracker != null)
					{
						_changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
					}
					_changeTracker = value;
					if(_changeTracker != null)
					{
						_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
					}
				}
			}
			private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
			{
				// Detaching the parent on deletion removes this object from that parent's
				// collection through the fixup.
				if (e.NewState == ObjectState.Deleted)
				{
					ClearNavigationProperties();
				}
			}
			protected bool IsDeserializing { get; private set; }
	
			[OnDeserializing]
			public void OnDeserializingMethod(StreamingContext context)
			{
				IsDeserializing = true;
			}
	
			[OnDeserialized]
			public void OnDeserializedMethod(StreamingContext context)
			{
				IsDeserializing = false;
				// Tracking is enabled here, so anything the deserializer set earlier was not
				// recorded as a change.
				ChangeTracker.ChangeTrackingEnabled = true;
			}
	
			internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
			{
				// Handler meant for another object's state changes; when that state becomes
				// Deleted, this segment is marked deleted too.
				if (e.NewState == ObjectState.Deleted)
				{
					this.MarkAsDeleted();
				}
			}
			protected virtual void ClearNavigationProperties()
			{
				Perfiles_jornadas = null;
			}

			#endregion
			#region Association Fixup
	
			private void FixupPerfiles_jornadas(Perfiles_jornadas previousValue)
			{
				// During deserialization the graph is still being filled in, so collection and key
				// fixup are left alone.
				if (IsDeserializing)
				{
					return;
				}
	
				// The Contains check keeps Remove from acting on a parent that never held this
				// object.
				if (previousValue != null && previousValue.Perfiles_jornadas_tramos.Contains(this))
				{
					previousValue.Perfiles_jornadas_tramos.Remove(this);
				}
	
				if (Perfiles_jornadas != null)
				{
					// The key is set after adding, and because it now equals the parent's Id, the
					// key setter's mismatch check does not detach the parent again.
					Perfiles_jornadas.Perfiles_jornadas_tramos.Add(this);
					Fk_perfil_jornada = Perfiles_jornadas.Id;
				}
				if (ChangeTracker.ChangeTrackingEnabled)
				{
					// Returning to the recorded original parent drops the entry, since nothing has
					// changed; otherwise the previous parent is recorded. Example: moving from A
					// to B records A, and moving back from B to A removes that entry.
					if (ChangeTracker.OriginalValues.ContainsKey("Perfiles_jornadas")
						&& (ChangeTracker.OriginalValues["Perfiles_jornadas"] == Perfiles_jornadas))
					{
						ChangeTracker.OriginalValues.Remove("Perfiles_jornadas");
					}
					else
					{
						ChangeTracker.RecordOriginalValue("Perfiles_jornadas", previousValue);
					}
					// A newly attached parent that is not yet tracked starts tracking, so its own
					// changes are recorded alongside this object's.
					if (Perfiles_jornadas != null && !Perfiles_jornadas.ChangeTracker.ChangeTrackingEnabled)
					{
						Perfiles_jornadas.StartTracking();
					}
				}
			}

			#endregion

		}
}
