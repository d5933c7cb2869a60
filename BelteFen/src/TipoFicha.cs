namespace BelteFen
{
	/// <summary>
	/// Estado (Status) de una ficha técnica de artículo: la ficha en producción es la que usan las órdenes de producción.
	/// </summary>
	public enum TipoFicha : byte
	{
		Produccion = 1
	}
}
