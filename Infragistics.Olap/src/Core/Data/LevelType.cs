/*
 * Internal level kinds, each with an explicit number and declared alphabetically rather than by
 * value, so reordering the lines changes nothing while editing a number changes that member's
 * value. Regular is 0 and therefore the default. No two names share a value, so converting a
 * number back to a name is unambiguous. TimeYears is written in decimal, 20 (0x14), unlike its
 * hexadecimal neighbours.
 */
namespace Infragistics.Olap.Core.Data
{
	internal enum LevelType
	{
		Account = 0x1014,
		All = 1,
		BillOfMaterialsResource = 0x1012,
		Calculated = 2,
		Channel = 0x1061,
		Company = 0x1042,
		CurrencyDestination = 0x1052,
		CurrencySource = 0x1051,
		Customer = 0x1021,
		CustomerGroup = 0x1022,
		CustomerHousehold = 0x1023,
		GeoCity = 0x2006,
		GeoContinent = 0x2001,
		GeoCountry = 0x2003,
		GeoCounty = 0x2005,
		GeoPoint = 0x2008,
		GeoPostalCode = 0x2007,
		GeoRegion = 0x2002,
		GeoStateOrProvince = 0x2004,
		OrgUnit = 0x1011,
		Person = 0x1041,
		Product = 0x1031,
		ProductGroup = 0x1032,
		Promotion = 0x1071,
		Quantitative = 0x1013,
		Regular = 0,
		Representative = 0x1062,
		ReservedForFutureUse = 8,
		Scenario = 0x1015,
		Time = 4,
		TimeDays = 0x204,
		TimeHalfYears = 0x24,
		TimeHours = 0x304,
		TimeMinutes = 0x404,
		TimeMonths = 0x84,
		TimeQuarters = 0x44,
		TimeSeconds = 0x804,
		TimeUndefined = 0x1004,
		TimeWeeks = 0x104,
		TimeYears = 20,
		Utility = 0x1016
	}
}
