// Stands in for DataSetConverter of the library Json.Net.DataSetConverters, which no package
// registry serves. It turns JSON into a System.Data.DataSet (and back) with the DataSet converter
// of Newtonsoft.Json: one property per table, each table an array of rows, each row an object of
// column values; a column takes its type from the values it holds.

namespace Json.Net.DataSetConverters
{
    /// <summary>
    /// JSON converter for DataSet, added to JsonSerializerSettings.Converters.
    /// </summary>
    public class DataSetConverter : Newtonsoft.Json.Converters.DataSetConverter
    {
    }
}
