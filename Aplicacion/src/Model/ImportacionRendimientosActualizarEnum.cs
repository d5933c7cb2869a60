namespace Aplicacion.Model
{
	/// <summary>
	/// Qué albaranes actualiza la importación de rendimientos: todos, solo los que ya se
	/// actualizaron alguna vez por internet (existentes) o solo los que aún no (nuevos).
	/// </summary>
	public enum ImportacionRendimientosActualizarEnum
	{
		Todos,
		SoloExistentes,
		SoloNuevos
	}
}
