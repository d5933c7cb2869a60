using System;
using System.Collections.Generic;
using System.Reflection.Emit;

namespace Infragistics.Olap
{
    /// <summary>
    /// Provides information about the dynamicly created property
    /// </summary>
    public class DynamicTypePropertyInfo
    {
        /// <summary>
        /// Created lazily on first access, so the getter never returns null.
        /// </summary>
        List<DynamicCustomAttributeBuilder> _customAttributeBulders;

        /// <summary>
        /// Gets the custom attribute bulders configured for the property.
        /// </summary>
        public List<DynamicCustomAttributeBuilder> DynamicCustomAttributeBuilders
        {
            get
            {
                if (_customAttributeBulders == null)
                {
                    _customAttributeBulders = new List<DynamicCustomAttributeBuilder>();
                }
                return _customAttributeBulders;
            }
        }


        /// <summary>
        /// Gets or sets the type of the property.
        /// </summary>
        /// <value>The type of the property.</value>
        public Type PropertyType { get; set; }
        /// <summary>
        /// Gets or sets the name of the property.
        /// </summary>
        /// <value>The name of the property.</value>
        public string PropertyName { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance has a setter.
        /// </summary>
        /// <value><c>true</c> if this instance has setter; otherwise, <c>false</c>.</value>
        public bool HasSetter
        {
            get { return _hasSetter; }
            set { _hasSetter = value; }
        }

        /// <summary>
        /// Gets the name of the field over which the property is implemented.
        /// </summary>
        /// <value>The name of the field.</value>
        public string FieldName
        {
            get
            {
                return ResolveFieldName();
            }
        }

        string ResolveFieldName()
        {
            // The name is the property name with its first letter lower-cased and an underscore
            // added, e.g. "Caption" gives "_caption". A null or empty PropertyName throws here.
            return string.Format("_{0}{1}", PropertyName.ToLower()[0], PropertyName.Substring(1));
        }

        /// <summary>
        /// Defaults to true, so properties are read/write unless told otherwise.
        /// </summary>
        private bool _hasSetter = true;
    }
}
