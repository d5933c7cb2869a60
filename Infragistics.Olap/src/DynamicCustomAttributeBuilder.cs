using System;
using System.Reflection.Emit;
using System.Reflection;

namespace Infragistics.Olap
{
    /// <summary>
    /// Utility class that simplifies work with <see cref="CustomAttributeBuilder"/>
    /// </summary>
    public class DynamicCustomAttributeBuilder
    {
        /// <summary>
        /// Null means not set; the getter then hands back an empty type list, which selects the
        /// parameterless constructor.
        /// </summary>
        Type[] _constructorParametersTypes;

        /// <summary>
        /// Must match ConstructorParametersTypes in count and order, because both are passed
        /// together to CustomAttributeBuilder.
        /// </summary>
        object[] _constructorParameters;
        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicCustomAttributeBuilder"/> class
        /// </summary>
        /// <param name="attributeType">Type of the attribute</param>
        public DynamicCustomAttributeBuilder(Type attributeType)
        {
            this.AttributeType = attributeType;
        }

        /// <summary>
        /// Gets the type of the attribute.
        /// </summary>
        public Type AttributeType { get; private set; }

        /// <summary>
        /// Constructor parameters type
        /// </summary>
        /// <value>The constructor parameters types.</value>
        public Type[] ConstructorParametersTypes
        {
            get
            {
                if (_constructorParametersTypes == null)
                {
                    //initializing emtpty array as a dalut value
                    //actual value should depend on the type of attribute
                    _constructorParametersTypes = Type.EmptyTypes;
                }
                return _constructorParametersTypes;
            }
            set
            {
                _constructorParametersTypes = value;
            }
        }

        /// <summary>
        /// Constructor parameters
        /// </summary>
        /// <value>The constructor parameters.</value>
        public object[] ConstructorParameters
        {
            get
            {
                if (_constructorParameters == null)
                {
                    //bu default it is a simple parameterless constructor
                    _constructorParameters = new object[0];
                }
                return _constructorParameters;
            }
            set
            {
                _constructorParameters = value;
            }
        }
        /// <summary>
        /// Properties of the attribute, which name should be specified for initialization
        /// </summary>
        public string[] NamedProperties
        {
            get;
            set;
        }
        /// <summary>
        /// Values of the attribute properties to the initialized with
        /// </summary>
        public object[] NamedPropertiesValues
        {
            get;
            set;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="CustomAttributeBuilder"/>
        /// </summary>
        /// <returns></returns>
        public CustomAttributeBuilder Build()
        {
            CustomAttributeBuilder result = null;
            
            // Named properties are used only when both arrays are non-empty. The two arrays must
            // have the same length and order, since index i of each is paired.
            if (NamedProperties != null && NamedProperties.Length > 0
                && NamedPropertiesValues != null && NamedPropertiesValues.Length > 0)
            {
                PropertyInfo[] properties = new PropertyInfo[NamedProperties.Length];
                for (int i = 0; i < NamedProperties.Length; i++)
                {
                    string name = NamedProperties[i];
                    // GetProperty returns null for an unknown name, and CustomAttributeBuilder
                    // then throws.
                    properties[i] = AttributeType.GetProperty(name);
                }
                // GetConstructor returns null when no public constructor matches
                // ConstructorParametersTypes, and CustomAttributeBuilder then throws.
                result = new CustomAttributeBuilder(AttributeType.GetConstructor(ConstructorParametersTypes), ConstructorParameters, properties, NamedPropertiesValues);
            }
            else
            {
                result = new CustomAttributeBuilder(AttributeType.GetConstructor(ConstructorParametersTypes), ConstructorParameters);
            }

            return result;
        }
    }
}
