/*
 * Adds to IRepositoryV2 over IdiomasDto a lookup by auxCodigo and two parallel sets of
 * per-language description members, one for articles and one for article groups. Each set lists by
 * an idioma string, saves a DTO and deletes by Guid. Only the article set has an existence check.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
	public interface IIdiomasRepository : IRepositoryV2<IdiomasDto>
	{
		IdiomasDto GetByAuxCodigo(string auxCodigo);
		List<Articulos_desc_idiomaDto> GetArticulosDescByIdioma(string idioma);
		Boolean ExistsArticuloDescIdioma(string idioma, string articulo);
		bool SaveArticuloDescIdioma(Articulos_desc_idiomaDto entity);
		bool DeleteArticuloDescIdioma(Guid id);

		List<Articulos_grupos_desc_idiomaDto> GetArticulosGruposDescByIdioma(string idioma);
		bool SaveArticuloGrupoDescIdioma(Articulos_grupos_desc_idiomaDto entity);
		bool DeleteArticuloGrupoDescIdioma(Guid id);
	}
}
