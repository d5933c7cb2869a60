/*
 * Presents the items of a parent collection's llista that pass a filter. The filter runs again on
 * every access, so results follow the parent's current contents.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion
{
	public class ColsDtoFiltered<T_dto>: IEnumerable<T_dto> where T_dto : class, new()        // Vista filtrada de una colección de DTOs.
	{
		private readonly ColsDto<T_dto> _parent;
		private readonly System.Func<T_dto, bool> _filter;

		public ColsDtoFiltered(ColsDto<T_dto> parent, System.Func<T_dto, bool> filter)
		{
			_parent = parent;
			_filter = filter;
		}

		/// <summary>
		/// Builds a new list on each call, so adding to or removing from it leaves the parent
		/// unchanged.
		/// </summary>
		public List<T_dto> llista => _parent.llista.Where(_filter).ToList();

		public int Count => _parent.llista.Count(_filter);

		public IEnumerator<T_dto> GetEnumerator() => _parent.llista.Where(_filter).GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

		/// <summary>
		/// match is only called for items that pass the filter.
		/// </summary>
		public bool Exists(System.Predicate<T_dto> match) => _parent.llista.Any(x => _filter(x) && match(x));
	}
}
