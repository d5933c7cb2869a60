/*
 * Adds to IRepositoryV2 over Entidades_bancariasDto a parameterless GetSeccionCredito, plus a get
 * and an existence check by string codigo.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
	public interface IEntidadesBancariasRepository : IRepositoryV2<Entidades_bancariasDto>
	{
		Entidades_bancariasDto GetSeccionCredito();
		Entidades_bancariasDto Get(string codigo);
		bool Exist(string codigo);
	}
}
