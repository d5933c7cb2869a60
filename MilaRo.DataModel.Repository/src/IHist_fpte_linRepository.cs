/*
 * Extends IRepository, not IRepositoryV2, over Hist_fpte_linDto with one query by int Campaña.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
	public interface IHist_fpte_linRepository : IRepository<Hist_fpte_linDto>
	{
		IEnumerable<Hist_fpte_linDto> GetByCampaña(int Campaña);
	}
}
