/*
 * Abstract description for map series that display shapes. It adds no properties and only reports
 * the type name under which its metadata is registered.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Base description for map series that display shapes.
    /// </summary>
    [DontObfuscateAttribute]
    [DontHideAttribute]
    public abstract class GeographicShapeSeriesBaseBaseDescription : GeographicMapSeriesHostDescription
    {
        public override string Type
        {
            get
            {
                return "GeographicShapeSeriesBaseBase";
            }
        }

        public GeographicShapeSeriesBaseBaseDescription()
        {
        }
    }
}
