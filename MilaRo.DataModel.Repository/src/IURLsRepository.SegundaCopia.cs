/*
 * Adds only an existence check by Guid to IRepositoryV2<URLsDto>.
 */
using System;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
	public interface IURLsRepository : IRepositoryV2<URLsDto>
	{
		bool Exist(Guid id);
	}
}
