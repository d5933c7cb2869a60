using MilaRo.RepositoryV2;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	/// <summary>
	/// Repository for sections keyed by int.
	/// </summary>
	public interface ISeccionesRepository : IRepositoryV2<SeccionesDto>
	{
		/// <summary>
		/// Obtiene un registro que coincide con el codigo
		/// </summary>
		SeccionesDto Get(int codigo);

		bool Exist(int codigo);

		/// <summary>
		/// Obtiene una lista con los IDs de las secciones que tienen 
		/// albaranes de compra en la campaña especificada.
		/// </summary>
		/// <param name="campaña">Campaña a filtrar</param>
		/// <returns>Lista de IDs de secciones</returns>
		List<int> GetSeccionesConAlbaranesEnCampaña(int campaña);
	}
}
