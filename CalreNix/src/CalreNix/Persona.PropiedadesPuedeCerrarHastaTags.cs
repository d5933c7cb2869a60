/*
 * Defines the scalar properties of the `Persona` entity, each backed by a private field. Every
 * `[DataMember]` setter compares the incoming value with the stored one and calls
 * `OnPropertyChanged` only when they differ, so assigning the same value is a no-op. `Codigo` is
 * treated as a key: once change tracking is on, it can only change in the Added state. Five
 * foreign-key properties first call `ChangeTracker.RecordOriginalValue` and then, unless
 * `IsDeserializing` is set, drop a loaded related object whose `Codigo` no longer matches.
 * `PuedeCerrar` is a plain flag outside both serialization attributes and notification.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
	public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
		/// <summary>
		/// Unlike every other property here, this has no `[DataMember]` and its setter writes the
		/// field directly, so it raises no `PropertyChanged` event and records nothing in the
		/// change tracker.
		/// </summary>
		public bool PuedeCerrar
		{
			get
			{
				return _PuedeCerrar;
			}

			set
			{
				_PuedeCerrar = value;
			}
		}


		/// <summary>
		/// This is the only property whose change can be refused because of the entity's tracking
		/// state.
		/// </summary>
		[DataMember]
		public string Codigo
		{
			get { return _codigo; }
			set
			{
				if (_codigo != value)
				{
					// A change is allowed only when tracking is disabled or the entity is still
					// Added. For example, with tracking enabled and state Unchanged, setting "A"
					// to "B" throws, while setting "A" to "A" never reaches this check.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					}
					// No original value is recorded for the key, unlike the foreign-key properties
					// further down.
					_codigo = value;
					OnPropertyChanged("Codigo");
				}
			}
		}
		/// <summary>
		/// String properties compare with `!=`, which is ordinal and case-sensitive, so changing
		/// null to "" or "x" to "X" counts as a change and raises the event.
		/// </summary>
		[DataMember]
		public string Razon_social
		{
			get { return _razon_social; }
			set
			{
				if (_razon_social != value)
				{
					_razon_social = value;
					OnPropertyChanged("Razon_social");
				}
			}
		}
		/// <summary>
		/// For nullable values, null to false is a change and null to null is not, because the
		/// lifted `!=` treats two nulls as equal.
		/// </summary>
		[DataMember]
		public Nullable<bool> Persona_juridica
		{
			get { return _persona_juridica; }
			set
			{
				if (_persona_juridica != value)
				{
					_persona_juridica = value;
					OnPropertyChanged("Persona_juridica");
				}
			}
		}
		[DataMember]
		public bool Socio
		{
			get { return _socio; }
			set
			{
				if (_socio != value)
				{
					_socio = value;
					OnPropertyChanged("Socio");
				}
			}
		}
		[DataMember]
		public bool Cliente
		{
			get { return _cliente; }
			set
			{
				if (_cliente != value)
				{
					_cliente = value;
					OnPropertyChanged("Cliente");
				}
			}
		}
		[DataMember]
		public bool Proveedor
		{
			get { return _proveedor; }
			set
			{
				if (_proveedor != value)
				{
					_proveedor = value;
					OnPropertyChanged("Proveedor");
				}
			}
		}
		[DataMember]
		public bool Transportista
		{
			get { return _transportista; }
			set
			{
				if (_transportista != value)
				{
					_transportista = value;
					OnPropertyChanged("Transportista");
				}
			}
		}
		[DataMember]
		public bool Representante
		{
			get { return _representante; }
			set
			{
				if (_representante != value)
				{
					_representante = value;
					OnPropertyChanged("Representante");
				}
			}
		}
		[DataMember]
		public bool Cliente_seccion_credito
		{
			get { return _cliente_seccion_credito; }
			set
			{
				if (_cliente_seccion_credito != value)
				{
					_cliente_seccion_credito = value;
					OnPropertyChanged("Cliente_seccion_credito");
				}
			}
		}
		[DataMember]
		public string Nombre
		{
			get { return _nombre; }
			set
			{
				if (_nombre != value)
				{
					_nombre = value;
					OnPropertyChanged("Nombre");
				}
			}
		}
		[DataMember]
		public string Apellido1
		{
			get { return _apellido1; }
			set
			{
				if (_apellido1 != value)
				{
					_apellido1 = value;
					OnPropertyChanged("Apellido1");
				}
			}
		}
		[DataMember]
		public string Apellido2
		{
			get { return _apellido2; }
			set
			{
				if (_apellido2 != value)
				{
					_apellido2 = value;
					OnPropertyChanged("Apellido2");
				}
			}
		}
		[DataMember]
		public string Tipo_identificacion
		{
			get { return _tipo_identificacion; }
			set
			{
				if (_tipo_identificacion != value)
				{
					_tipo_identificacion = value;
					OnPropertyChanged("Tipo_identificacion");
				}
			}
		}
		[DataMember]
		public string Identificacion
		{
			get { return _identificacion; }
			set
			{
				if (_identificacion != value)
				{
					_identificacion = value;
					OnPropertyChanged("Identificacion");
				}
			}
		}
		/// <summary>
		/// `DateTime` equality compares only ticks, so assigning the same instant with a different
		/// `Kind` is treated as unchanged and raises no event.
		/// </summary>
		[DataMember]
		public Nullable<System.DateTime> Fecha_alta
		{
			get { return _fecha_alta; }
			set
			{
				if (_fecha_alta != value)
				{
					_fecha_alta = value;
					OnPropertyChanged("Fecha_alta");
				}
			}
		}
		[DataMember]
		public Nullable<System.DateTime> Fecha_modificacion
		{
			get { return _fecha_modificacion; }
			set
			{
				if (_fecha_modificacion != value)
				{
					_fecha_modificacion = value;
					OnPropertyChanged("Fecha_modificacion");
				}
			}
		}
		[DataMember]
		public Nullable<System.DateTime> Fecha_baja
		{
			get { return _fecha_baja; }
			set
			{
				if (_fecha_baja != value)
				{
					_fecha_baja = value;
					OnPropertyChanged("Fecha_baja");
				}
			}
		}
		[DataMember]
		public Nullable<System.DateTime> Fecha_nacimiento
		{
			get { return _fecha_nacimiento; }
			set
			{
				if (_fecha_nacimiento != value)
				{
					_fecha_nacimiento = value;
					OnPropertyChanged("Fecha_nacimiento");
				}
			}
		}
		/// <summary>
		/// The code and its description are set independently; neither setter updates the other.
		/// </summary>
		[DataMember]
		public Nullable<byte> Estado_codigo
		{
			get { return _estado_codigo; }
			set
			{
				if (_estado_codigo != value)
				{
					_estado_codigo = value;
					OnPropertyChanged("Estado_codigo");
				}
			}
		}
		[DataMember]
		public string Estado_descripcion
		{
			get { return _estado_descripcion; }
			set
			{
				if (_estado_descripcion != value)
				{
					_estado_descripcion = value;
					OnPropertyChanged("Estado_descripcion");
				}
			}
		}
		[DataMember]
		public Nullable<byte> Estado_civil_codigo
		{
			get { return _estado_civil_codigo; }
			set
			{
				if (_estado_civil_codigo != value)
				{
					_estado_civil_codigo = value;
					OnPropertyChanged("Estado_civil_codigo");
				}
			}
		}
		[DataMember]
		public string Estado_civil_desc
		{
			get { return _estado_civil_desc; }
			set
			{
				if (_estado_civil_desc != value)
				{
					_estado_civil_desc = value;
					OnPropertyChanged("Estado_civil_desc");
				}
			}
		}
		[DataMember]
		public Nullable<byte> Sexo_codigo
		{
			get { return _sexo_codigo; }
			set
			{
				if (_sexo_codigo != value)
				{
					_sexo_codigo = value;
					OnPropertyChanged("Sexo_codigo");
				}
			}
		}
		[DataMember]
		public Nullable<byte> Hijos
		{
			get { return _hijos; }
			set
			{
				if (_hijos != value)
				{
					_hijos = value;
					OnPropertyChanged("Hijos");
				}
			}
		}
		[DataMember]
		public string Telefono_particular
		{
			get { return _telefono_particular; }
			set
			{
				if (_telefono_particular != value)
				{
					_telefono_particular = value;
					OnPropertyChanged("Telefono_particular");
				}
			}
		}
		[DataMember]
		public string Telefono_trabajo
		{
			get { return _telefono_trabajo; }
			set
			{
				if (_telefono_trabajo != value)
				{
					_telefono_trabajo = value;
					OnPropertyChanged("Telefono_trabajo");
				}
			}
		}
		[DataMember]
		public string Movil
		{
			get { return _movil; }
			set
			{
				if (_movil != value)
				{
					_movil = value;
					OnPropertyChanged("Movil");
				}
			}
		}
		[DataMember]
		public string Fax
		{
			get { return _fax; }
			set
			{
				if (_fax != value)
				{
					_fax = value;
					OnPropertyChanged("Fax");
				}
			}
		}
		[DataMember]
		public string Email1
		{
			get { return _email1; }
			set
			{
				if (_email1 != value)
				{
					_email1 = value;
					OnPropertyChanged("Email1");
				}
			}
		}
		[DataMember]
		public string Email2
		{
			get { return _email2; }
			set
			{
				if (_email2 != value)
				{
					_email2 = value;
					OnPropertyChanged("Email2");
				}
			}
		}
		[DataMember]
		public string Web
		{
			get { return _web; }
			set
			{
				if (_web != value)
				{
					_web = value;
					OnPropertyChanged("Web");
				}
			}
		}
		[DataMember]
		public string Cuenta_twitter
		{
			get { return _cuenta_twitter; }
			set
			{
				if (_cuenta_twitter != value)
				{
					_cuenta_twitter = value;
					OnPropertyChanged("Cuenta_twitter");
				}
			}
		}
		[DataMember]
		public string Cuenta_facebook
		{
			get { return _cuenta_facebook; }
			set
			{
				if (_cuenta_facebook != value)
				{
					_cuenta_facebook = value;
					OnPropertyChanged("Cuenta_facebook");
				}
			}
		}
		/// <summary>
		/// A foreign-key property: besides notifying, it keeps the change tracker's original value
		/// and the related `Ivas_grupos_personas` object consistent with the key.
		/// </summary>
		[DataMember]
		public Nullable<short> Grupo_iva_emitido
		{
			get { return _grupo_iva_emitido; }
			set
			{
				if (_grupo_iva_emitido != value)
				{
					// The old value is recorded before the field is overwritten, so the tracker
					// captures what the key was. This happens on every real change, whether or not
					// the related object is loaded.
					ChangeTracker.RecordOriginalValue("Grupo_iva_emitido", _grupo_iva_emitido);
					// While `IsDeserializing` is true the related object is left as it is, so
					// restoring the key does not discard a related object read in the same pass.
					if (!IsDeserializing)
					{
						if (Ivas_grupos_personas != null)
						{
							// Example: the key is 3 and the loaded group has `Codigo` 3. Setting 5
							// clears the group, then the field becomes 5. Setting 3 again stops at
							// the first comparison and does nothing.
							if (Ivas_grupos_personas.Codigo != value)
							{
								Ivas_grupos_personas = null;
							}
						}
					}

					// The field is assigned only after any stale related object has been cleared.
					_grupo_iva_emitido = value;
					OnPropertyChanged("Grupo_iva_emitido");
				}
			}
		}
		[DataMember]
		public Nullable<short> Grupo_iva_recibido
		{
			get { return _grupo_iva_recibido; }
			set
			{
				if (_grupo_iva_recibido != value)
				{
					// Same sequence as `Grupo_iva_emitido`, but paired with the second group
					// reference, `Ivas_grupos_personas1`.
					ChangeTracker.RecordOriginalValue("Grupo_iva_recibido", _grupo_iva_recibido);
					if (!IsDeserializing)
					{
						if (Ivas_grupos_personas1 != null)
						{
							if (Ivas_grupos_personas1.Codigo != value)
							{
								Ivas_grupos_personas1 = null;
							}
						}
					}

					_grupo_iva_recibido = value;
					OnPropertyChanged("Grupo_iva_recibido");
				}
			}
		}
		[DataMember]
		public string Notas
		{
			get { return _notas; }
			set
			{
				if (_notas != value)
				{
					_notas = value;
					OnPropertyChanged("Notas");
				}
			}
		}
		/// <summary>
		/// Although it holds a number that may look like a reference, this is handled as a plain
		/// value: no original value is recorded and no related object is checked.
		/// </summary>
		[DataMember]
		public Nullable<long> Cuenta_predeterminada
		{
			get { return _cuenta_predeterminada; }
			set
			{
				if (_cuenta_predeterminada != value)
				{
					_cuenta_predeterminada = value;
					OnPropertyChanged("Cuenta_predeterminada");
				}
			}
		}
		[DataMember]
		public string Codigo_barras
		{
			get { return _codigo_barras; }
			set
			{
				if (_codigo_barras != value)
				{
					_codigo_barras = value;
					OnPropertyChanged("Codigo_barras");
				}
			}
		}
		[DataMember]
		public string Op_agricultura_eco
		{
			get { return _op_agricultura_eco; }
			set
			{
				if (_op_agricultura_eco != value)
				{
					_op_agricultura_eco = value;
					OnPropertyChanged("Op_agricultura_eco");
				}
			}
		}
		/// <summary>
		/// The short key here is matched against `Divisa1.Codigo`; a loaded `Divisa1` with a
		/// different code is dropped before the new key is stored.
		/// </summary>
		[DataMember]
		public Nullable<short> Divisa
		{
			get { return _divisa; }
			set
			{
				if (_divisa != value)
				{
					ChangeTracker.RecordOriginalValue("Divisa", _divisa);
					if (!IsDeserializing)
					{
						if (Divisa1 != null)
						{
							if (Divisa1.Codigo != value)
							{
								Divisa1 = null;
							}
						}
					}

					_divisa = value;
					OnPropertyChanged("Divisa");
				}
			}
		}
		[DataMember]
		public string Cuenta_contable_cliente
		{
			get { return _cuenta_contable_cliente; }
			set
			{
				if (_cuenta_contable_cliente != value)
				{
					// The original account string is recorded before the related account object is
					// compared or cleared.
					ChangeTracker.RecordOriginalValue("Cuenta_contable_cliente", _cuenta_contable_cliente);
					if (!IsDeserializing)
					{
						if (ACC_cuenta_contable_cliente != null)
						{
							// The comparison is ordinal, so a code differing only in case or
							// trailing spaces from the loaded account's `Codigo` clears
							// `ACC_cuenta_contable_cliente`.
							if (ACC_cuenta_contable_cliente.Codigo != value)
							{
								ACC_cuenta_contable_cliente = null;
							}
						}
					}

					_cuenta_contable_cliente = value;
					OnPropertyChanged("Cuenta_contable_cliente");
				}
			}
		}
		[DataMember]
		public string Cuenta_contable_proveedor
		{
			get { return _cuenta_contable_proveedor; }
			set
			{
				if (_cuenta_contable_proveedor != value)
				{
					// Supplier-side counterpart of the customer account. It records the old value
					// first, then clears a loaded `ACC_cuenta_contable_proveedor` whose `Codigo`
					// differs.
					ChangeTracker.RecordOriginalValue("Cuenta_contable_proveedor", _cuenta_contable_proveedor);
					if (!IsDeserializing)
					{
						if (ACC_cuenta_contable_proveedor != null)
						{
							if (ACC_cuenta_contable_proveedor.Codigo != value)
							{
								ACC_cuenta_contable_proveedor = null;
							}
						}
					}

					_cuenta_contable_proveedor = value;
					OnPropertyChanged("Cuenta_contable_proveedor");
				}
			}
		}
		/// <summary>
		/// A plain nullable byte with no link to any related object; null to 0 counts as a change.
		/// </summary>
		[DataMember]
		public Nullable<byte> Tarifa_habitual
		{
			get { return _tarifa_habitual; }
			set
			{
				if (_tarifa_habitual != value)
				{
					_tarifa_habitual = value;
					OnPropertyChanged("Tarifa_habitual");
				}
			}
		}
		/// <summary>
		/// Stored as one string exactly as assigned; no splitting or normalising happens here, and
		/// null versus "" raises a change.
		/// </summary>
		[DataMember]
		public string Tags
		{
			get { return _tags; }
			set
			{
				if (_tags != value)
				{
					_tags = value;
					OnPropertyChanged("Tags");
				}
			}
		}
    }
}
