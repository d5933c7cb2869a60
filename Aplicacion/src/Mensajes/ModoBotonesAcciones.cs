/*
 * Declares enums used for messages: option colours, question icons, button sets (Aceptar or SiNo)
 * and message types.
 */
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Mensajes
{
	public enum ColorOpcion
	{
		Azul,
		Verde,
		Rojo,
		Naranja,
		Gris,
	}

	public enum IconoPregunta
	{
		Pregunta,
		Aviso,
		Peligro,
		Info,
	}

	public enum ModoBotones
	{
		Aceptar,
		SiNo
	}

	public enum TipoMensaje
	{
		Info,
		Aviso,
		Error,
		Pregunta
	}
}
