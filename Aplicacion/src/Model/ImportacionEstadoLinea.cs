namespace Aplicacion.Model
{
	/// <summary>
	/// Status strings stored for each imported line, so their text must not change.
	/// </summary>
	public static class ImportacionEstadoLinea
	{
		public const string Nuevo = "Nuevo";

		public const string Actualizado = "Actualizado";

		public const string Saltado = "Saltado";

		public const string Rechazado = "Rechazado";

		/// <summary> Linea saltada pues no había ids a actualizar </summary>
		public const string IgnoradoVacio = "IgnoradoVacio";
	}
}
