/*
 * A serializable, bindable row linking an entity to a person with names and a nullable surface
 * value. Each setter writes its private field and then raises PropertyChanged with a hard-coded
 * property name. NombreCompleto is stored separately from Nombre, Apellido1 and Apellido2; nothing
 * here builds it from them.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Globales
{
	[Serializable]
	public class Dto_Fincas_EntidadesTercerosSuperficiesAgrupdas : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged only when at least one handler is attached. The name argument is
		/// whatever string the setter passes.
		/// </summary>
		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		#region Private Fields
		private string _Fk_entidad;
		private string _NombreCompletoEntidad;
		private string _IdentificacionEntidad;
		private string _Fk_persona;
		private string _IdentificacionPersona;
		private string _Nombre;
		private string _Apellido1;
		private string _Apellido2;
		private string _NombreCompleto;
		private decimal? _SuperficiePersona;
		#endregion

		#region Public Properties

		 
		public string Fk_entidad
		{
			get { return _Fk_entidad; }
			set
			{
				_Fk_entidad = value;
				// The event name is a string literal, not nameof. Renaming a property without
				// changing its literal makes bindings miss the notification.
				OnPropertyChanged("Fk_entidad");
			}
		}

		public string NombreCompletoEntidad
		{
			get { return _NombreCompletoEntidad; }
			set
			{
				_NombreCompletoEntidad = value;
				OnPropertyChanged("NombreCompletoEntidad");
			}
		}


		
		public string IdentificacionEntidad
		{
			get { return _IdentificacionEntidad; }
			set
			{
				_IdentificacionEntidad = value;
				OnPropertyChanged("IdentificacionEntidad");
			}
		}

		 
		public string Fk_persona
		{
			get { return _Fk_persona; }
			set
			{
				_Fk_persona = value;
				OnPropertyChanged("Fk_persona");
			}
		}

		public string IdentificacionPersona
		{
			get { return _IdentificacionPersona; }
			set
			{
				_IdentificacionPersona = value;
				OnPropertyChanged("IdentificacionPersona");
			}
		}


		public string Nombre
		{
			get { return _Nombre; }
			set
			{
				_Nombre = value;
				OnPropertyChanged("Nombre");
			}
		}

		public string Apellido1
		{
			get { return _Apellido1; }
			set
			{
				_Apellido1 = value;
				OnPropertyChanged("Apellido1");
			}
		}


		public string Apellido2
		{
			get { return _Apellido2; }
			set
			{
				_Apellido2 = value;
				OnPropertyChanged("Apellido2");
			}
		}

		/// <summary>
		/// Set independently of Nombre, Apellido1 and Apellido2. Changing those does not update
		/// this value or raise its notification.
		/// </summary>
		public string NombreCompleto
		{
			get { return _NombreCompleto; }
			set
			{
				_NombreCompleto = value;
				OnPropertyChanged("NombreCompleto");
			}
		}
		 
		/// <summary>
		/// Nullable, so a person with no recorded surface stays null rather than 0.
		/// </summary>
		public decimal? SuperficiePersona
		{
			get { return _SuperficiePersona; }
			set
			{
				_SuperficiePersona = value;
				OnPropertyChanged("SuperficiePersona");
			}
		}

		#endregion
	}
}
