/*
 * Person-company repository with a view contract and a lookup of the sales payment method.
 */
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface IPersonasEmpresasRepository : IRepositoryV2<Personas_empresasDto>, IRepositoryV2View<Personas_empresasDto, V_PersonasEmpresasDto>
	{
		/// <summary>
		/// The result is a nullable int.
		/// </summary>
		int? ResolverFormaPagoVenta(string fkPersona, int fkEmpresa);
	}
}
