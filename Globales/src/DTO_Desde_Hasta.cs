/*
 * Carries StringDesde and StringHasta as given, with no check that either is set or that one
 * precedes the other.
 */
using Newtonsoft.Json;
namespace Globales
{
	public class DTO_Desde_Hasta
	{
		private string _StringDesde;
		private string _StringHasta;

		public string StringDesde
		{
			get
			{
				return _StringDesde;
			}
			set
			{
				_StringDesde = value;
			}
		}
		public string StringHasta
		{
			get
			{
				return _StringHasta;
			}
			set
			{
				_StringHasta = value;
			}
		}
	}
}
