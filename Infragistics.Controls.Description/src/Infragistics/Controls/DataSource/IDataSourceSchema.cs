/*
 * Exposes a schema's primary key, property names, property types and a jagged string array of data
 * intents, all read-only.
 */
using Infragistics.Controls.Implementation;
using Infragistics.Controls.Description;
using Infragistics.Controls.DataSource.Introspection;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource
{
    [TSWidget]
    [DontHide]
    public interface IDataSourceSchema
    {
        string[] PrimaryKey { get; }

        string[] PropertyNames { get; }

        DataSourceSchemaPropertyType[] PropertyTypes { get; }

        string[][] PropertyDataIntents { get; }
    }
}
