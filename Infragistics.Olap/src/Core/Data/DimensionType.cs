/*
 * Internal dimension kind; Quantitative = 5 skips 4, so Accounts becomes 6 and Geography 17.
 */
namespace Infragistics.Olap.Core.Data
{
	internal enum DimensionType
	{
		Unknown,
		Time,
		Measure,
		Other,
		Quantitative = 5,
		Accounts,
		Customers,
		Products,
		Scenario,
		Utility,
		Currency,
		Rates,
		Channel,
		Promotion,
		Organization,
		BillOfMaterials,
		Geography
	}
}
