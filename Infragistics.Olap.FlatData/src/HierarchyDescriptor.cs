using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

namespace Infragistics.Olap.FlatData
{
    /// <summary>
    /// Represents an uninitialized hierarchy descriptor.
    /// </summary>
    public class HierarchyDescriptor
    {
        /// <summary>
        /// Created once and exposed through LevelDescriptors. Levels are kept in the order they
        /// were added.
        /// </summary>
        private readonly List<HierarchyLevelDescriptor> _levelDescriptors;

        /// <summary>
        /// Initializes a new instance of the <see cref="HierarchyDescriptor" /> class.
        /// </summary>
        public HierarchyDescriptor()
        {
            // New descriptors are enabled by default.
            _levelDescriptors = new List<HierarchyLevelDescriptor>();
            IsEnabled = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HierarchyDescriptor" /> class.
        /// </summary>
        /// <param name="hierarchyName">Name of the hierarchy.</param>
        public HierarchyDescriptor(string hierarchyName)
            : this()
        {
            this.HierarchyName = hierarchyName;
        }

        /// <summary>
        /// Gets the level descriptors.
        /// </summary>
        public List<HierarchyLevelDescriptor> LevelDescriptors
        {
            get { return _levelDescriptors; }
        }

        /// <summary>
        /// Gets or sets the name of the source property.
        /// </summary>
        /// <value>
        /// The name of the source property.
        /// </value>
        public string SourcePropertyName { get; set; }

        /// <summary>
        /// Gets or sets the type to which the property belongs.
        /// </summary>
        /// <value>
        /// The type to which the property belongs.
        /// </value>
        public Type AppliesToPropertiesOfType { get; set; }

        /// <summary>
        /// Gets or sets the name of the hierarchy.
        /// </summary>
        /// <value>The name of the hierarchy.</value>
        public string HierarchyName { get; set; }

        /// <summary>
        /// Gets or sets the display name of the hierarchy.
        /// </summary>
        /// <value>
        /// The display name of the hierarchy.
        /// </value>
        public string HierarchyDisplayName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is enabled; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>A disabled hierarchy descriptor has no effect</remarks>
        public bool IsEnabled { get; set; }
    }

    /// <summary>
    /// Represents an initialized (with type) hierarchy descriptor.
    /// </summary>
    /// <typeparam name="T">Type of the data.</typeparam>
    public sealed class HierarchyDescriptor<T> : HierarchyDescriptor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HierarchyDescriptor{T}" /> class.
        /// </summary>
        /// <param name="propertyExpression">The property expression.</param>
        public HierarchyDescriptor(Expression<Func<T, object>> propertyExpression)
        {
            if (propertyExpression == null)
            {
                throw new ArgumentNullException("propertyExpression");
            }
            if (propertyExpression.NodeType != ExpressionType.Lambda)
            {
                throw new ArgumentException(SR.GetString("ExpressionLambdaExpected"));
            }
            MemberExpression memberExpression = null;
            // Accepts only x => x.Prop. A value-type property arrives wrapped in a conversion to
            // object. For example, x => x.Date with a DateTime becomes Convert(x.Date), so the
            // member is read from the operand.
            UnaryExpression unaryexpression = propertyExpression.Body as UnaryExpression;
            if (unaryexpression != null)
            {
                memberExpression = unaryexpression.Operand as MemberExpression;
            }
            else
            {
                memberExpression = propertyExpression.Body as MemberExpression;
            }
            if (memberExpression == null)
            {
                throw new ArgumentException(SR.GetString("ExpressionLambdaMemberExpressionExpected"));
            }
            if (memberExpression.Member.MemberType != MemberTypes.Property)
            {
                throw new ArgumentException(SR.GetString("ExpressionLambdaMemberExpressionWithPropertyAccessExpected"));
            }
            // GetAccessors returns public accessors only. A property with no public accessors is
            // rejected, as is a static one.
            var accesors = (((PropertyInfo)memberExpression.Member).GetAccessors());
            if (accesors == null || accesors.Length == 0)
            {
                throw new ArgumentException(SR.GetString("ExpressionLambdaNoPropertyAccessorsFound"));
            }
            else if (accesors[0].IsStatic)
            {
                throw new ArgumentException(SR.GetString("ExpressionLambdaToInstancePropertyExpected"));
            }
            // The property must be declared on T itself. A property inherited from a base type of
            // T is rejected.
            if (memberExpression.Member.DeclaringType != typeof(T))
            {
                throw new ArgumentException(SR.GetString("ExpressionLambdaDeclaringTypeAndDescriptorGenericParamMissmatch"));
            }

            // Only the property name is kept, not the expression.
            this.SourcePropertyName = memberExpression.Member.Name;
        }

        /// <summary>
        /// Gets the type of the origin data.
        /// </summary>
        /// <value>
        /// The type of the origin data.
        /// </value>
        public Type OriginDataType
        {
            get { return typeof(T); }
        }
    }

    /// <summary>
    /// Each AddLevel appends, so the call order fixes the level order.
    /// </summary>
    public static class HiearachyExtensions
    {
        public static void AddLevel<T>(this HierarchyDescriptor<T> hierarhyDescriptor, Expression<Func<T, object>> expr, string levelName)
        {
            var l = new HierarchyLevelDescriptor(expr, levelName);
            hierarhyDescriptor.LevelDescriptors.Add(l);
        }

        public static void AddLevel<T>(this HierarchyDescriptor<T> hierarhyDescriptor, Expression<Func<T, object>> expr, string levelName, Expression<Func<T, object>> userDataExpr)
        {
            var l = new HierarchyLevelDescriptor(expr, levelName, userDataExpr);
            hierarhyDescriptor.LevelDescriptors.Add(l);
        }

        /// <summary>
        /// Untyped descriptors require AppliesToPropertiesOfType to be exactly T. A base or derived
        /// type fails.
        /// </summary>
        public static void AddLevel<T>(this HierarchyDescriptor hierarhyDescriptor, Expression<Func<T, object>> expr, string levelName)
        {
            if (hierarhyDescriptor.AppliesToPropertiesOfType != typeof(T))
                throw new ArgumentException(SR.GetString("DescriptorAppliesToPropertiesOfTypeMissmatch"));

            var l = new HierarchyLevelDescriptor(expr, levelName);
            hierarhyDescriptor.LevelDescriptors.Add(l);
        }

        /// <summary>
        /// The path is not checked here. It is resolved later against the runtime type of the data.
        /// </summary>
        public static void AddLevel<T>(this HierarchyDescriptor hierarhyDescriptor, string levelExpressionPath, string levelName)
        {
            if (hierarhyDescriptor.AppliesToPropertiesOfType != typeof(T))
                throw new ArgumentException(SR.GetString("DescriptorAppliesToPropertiesOfTypeMissmatch"));

            var l = new HierarchyLevelDescriptor()
            {
                LevelExpressionPath = levelExpressionPath,
                LevelName = levelName,
            };
            hierarhyDescriptor.LevelDescriptors.Add(l);
        }

        /// <summary>
        /// Every row gets the same value for this level. A null data value does not count as
        /// constant, so the level falls back to path or name resolution.
        /// </summary>
        public static void AddLevel(this HierarchyDescriptor hierarhyDescriptor, object data, string levelName)
        {
            var l = new HierarchyLevelDescriptor(data, levelName);
            hierarhyDescriptor.LevelDescriptors.Add(l);            
        }
    }
}
