using System;

namespace Aplicacion.FichaArbol
{
	/// <summary>
	/// Implemented by card options that track unsaved edits and raise Cambiado when they change.
	/// </summary>
	public interface IOpcionConCambios
	{
		bool HayCambios { get; }

		/// <summary>
		/// Binds the option to the object whose values it edits.
		/// </summary>
		void ConfigurarFuente(object objetoFuente);

		/// <summary>
		/// Devuelve errores o null si es valido
		/// </summary>
		string? Validar();

		event EventHandler? Cambiado;
	}
}
