using System;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;

namespace Infragistics.Olap.FlatData
{
    /// <summary>
    /// Represents the hierarchy level descriptor of a single hierarchy level.
    /// </summary>
    public class HierarchyLevelDescriptor
    {
        /// <summary>
        /// A non-null value marks this as a constant-data level.
        /// </summary>
        object _constantDataObject;

        /// <summary>
        /// Initializes a new instance of the <see cref="HierarchyLevelDescriptor" /> class.
        /// </summary>
        public HierarchyLevelDescriptor()
        {
            // By default, rows with a null level value still get a member, named "N/A".
            this.AllowNullDataLevelMember = true;
            this.NullDataLevelMemberName = "N/A";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HierarchyLevelDescriptor" /> class.
        /// </summary>
        /// <param name="levelExpression">The level expression.</param>
        /// <param name="levelName">Name of the level.</param>
        public HierarchyLevelDescriptor(LambdaExpression levelExpression, string levelName)
            : this()
        {
            this.LevelExpression = levelExpression;
            this.LevelName = levelName;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="HierarchyLevelDescriptor" /> class.
        /// </summary>
        /// <param name="levelExpression">The level expression.</param>
        /// <param name="levelName">Name of the level.</param>
        /// <param name="userDataExpression">The user data expression.</param>
        public HierarchyLevelDescriptor(LambdaExpression levelExpression, string levelName, LambdaExpression userDataExpression)
            : this()
        {
            this.LevelExpression = levelExpression;
            this.UserDataExpression = userDataExpression;
            this.LevelName = levelName;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="HierarchyLevelDescriptor" /> class.
        /// </summary>
        /// <param name="constantData">The constant data.</param>
        /// <param name="levelName">Name of the level.</param>
        internal HierarchyLevelDescriptor(object constantData, string levelName)
            : this()
        {
            _constantDataObject = constantData;
            this.LevelName = levelName;
        }

        /// <summary>
        /// Gets or sets the initialized level name.
        /// </summary>
        /// <value>The initialized level name.</value>
        public string LevelName { get; set; }

        /// <summary>
        /// Gets or sets the display name of the level.
        /// </summary>
        /// <value>
        /// The display name of the level.
        /// </value>
        public string LevelDisplayName { get; set; }

        /// <summary>
        /// Gets or sets the format in which the level name will be displayed (formatted). Same format as for <see cref="String.Format(string, object)"/>
        /// </summary>
        /// <value>
        /// The display format.
        /// </value>
        public string DisplayFormat { get; set; }

        /// <summary>
        /// Gets or sets the level description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the level expression.
        /// </summary>
        /// <value>The level expression.</value>
        public LambdaExpression LevelExpression { get; set; }

        /// <summary>
        /// Gets or sets the order by key expression. This would be used for sorting the resulting members for this level.
        /// </summary>
        /// <value>The order by key expression.</value>
        public LambdaExpression OrderByKeyExpression { get; set; }

        /// <summary>
        /// Gets or sets the level expression path.
        /// </summary>
        /// <value>The level expression path.</value>
        public string LevelExpressionPath { get; set; }

        /// <summary>
        /// Gets or sets the user data expression.
        /// </summary>
        /// <value>The user data expression.</value>
        public LambdaExpression UserDataExpression { get; set; }

        /// <summary>
        /// Determines if the result of the LevelExpression of the hierarchy could be null and the member for this level would be displayed.
        /// Default value is True
        /// </summary>
        /// <value>
        ///   <c>true</c> if [allow null data level member]; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// If AllowNullDataLevelMember is false no member would be created for the DataRow containing the null value and the data might not be visible in the resulting provider.
        /// </remarks>
        public bool AllowNullDataLevelMember { get; set; }

        /// <summary>
        /// Gets or sets the name of the level member if a null could be returned from the <see cref="LevelExpression"/>
        /// Default is "N/A"
        /// </summary>
        /// <value>
        /// The name of the null data level member.
        /// </value>
        /// <remarks>
        /// This value is used in case AllowNullDataLevelMember is true
        /// </remarks>
        public string NullDataLevelMemberName { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is Constant level expression.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is constant data expression; otherwise, <c>false</c>.
        /// </value>
        protected internal bool IsConstantDataExpression
        {
            get
            {
                return _constantDataObject != null;
            }
        }

        /// <summary>
        /// Gets the data from the initialized level descriptor.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public object GetDataFromInstance(object instance)
        {
            // A null instance yields null even for a constant level.
            if (instance == null)
            {
                return null;
            }
            if (this.IsConstantDataExpression)
            {
                return _constantDataObject;
            }
            // Resolved from the runtime type of the first instance seen and then kept. Later
            // instances must be compatible with that type, or DynamicInvoke throws.
            if (this.LevelExpression == null)
            {
                this.LevelExpression = ResolveLambdaExpression(instance.GetType());
            }

            // Compiled once and cached. Setting LevelExpression after the first call does not
            // recompile the delegate.
            if (_levelExpressionDelegate == null)
            {
                _levelExpressionDelegate = this.LevelExpression.Compile();
            }

            // DynamicInvoke wraps exceptions thrown inside the expression in
            // TargetInvocationException.
            return _levelExpressionDelegate.DynamicInvoke(instance);
        }

        /// <summary>
        /// Gets the user data from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public object GetUserDataFromInstance(object instance)
        {
            if (instance == null)
            {
                return null;
            }
            if (this.UserDataExpression == null)
            {
                return null;
            }

            if (_userDataExpressionDelegate == null)
            {
                _userDataExpressionDelegate = this.UserDataExpression.Compile();
            }

            return _userDataExpressionDelegate.DynamicInvoke(instance);
        }

        /// <summary>
        /// Gets the order by key from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public object GetOrderByKeyFromInstance(object instance)
        {
            if (instance == null)
            {
                return null;
            }
            if (this.OrderByKeyExpression == null)
            {
                return null;
            }

            if (_orderByKeyExpressionDelegate == null)
            {
                _orderByKeyExpressionDelegate = this.OrderByKeyExpression.Compile();
            }

            return _orderByKeyExpressionDelegate.DynamicInvoke(instance);
        }

        /// <summary>
        /// Resolves the level expression.
        /// </summary>
        /// <param name="type">The type.</param>
        public void ResolveLevelExpression(Type type)
        {
            // Leaves an existing expression untouched.
            if (this.LevelExpression == null)
            {
                this.LevelExpression = ResolveLambdaExpression(type);
            }
        }

        /// <summary>
        /// Handles three cases. A null path gives a constant: the constant object, or else
        /// LevelName. An empty path returns the row object itself. A dotted path becomes a property
        /// chain.
        /// </summary>
        private LambdaExpression ResolveLambdaExpression(Type dynamicType)
        {
            ParameterExpression levelAccesParameter = Expression.Parameter(dynamicType, "dataObject");

            if (this.LevelExpressionPath == null)
            {
                // With no path and no constant, every row maps to LevelName, so the level has a
                // single member.
                return Expression.Lambda(Expression.Constant(this._constantDataObject ?? this.LevelName), levelAccesParameter);
            }

            if (this.LevelExpressionPath == string.Empty)
            {
                return Expression.Lambda(levelAccesParameter, levelAccesParameter);
            }

            // For example, "Customer.Address.City" becomes dataObject.Customer.Address.City. Only
            // the first segment is looked up here.
            var propertyPath = this.LevelExpressionPath.Split('.');
            string levelExpressionPathFirstPart = propertyPath[0];

            var propertyInfo = dynamicType.GetProperty(levelExpressionPathFirstPart);
            var declaringType = dynamicType;
            // Walks up the base types while they still expose the first property, stopping at the
            // topmost one that does. If the runtime type lacks the property, the loop never runs
            // and Expression.Property below throws.
            while (propertyInfo != null && declaringType.BaseType != null)
            {
                propertyInfo = declaringType.BaseType.GetProperty(levelExpressionPathFirstPart);
                if (propertyInfo != null)
                {
                    declaringType = declaringType.BaseType;
                }
            }
            // The parameter is retyped to that ancestor, so the compiled delegate also accepts
            // instances of other derived types.
            levelAccesParameter = Expression.Parameter(declaringType, "dataObject");

            var levelAccess = Expression.Property(levelAccesParameter, propertyPath[0]);
            for (int i = 1; i < propertyPath.Length; i++)
            {
                levelAccess = Expression.Property(levelAccess, propertyPath[i]);
            }
            return Expression.Lambda(levelAccess, levelAccesParameter);
        }

        private System.Delegate _levelExpressionDelegate;
        private System.Delegate _orderByKeyExpressionDelegate;
        private System.Delegate _userDataExpressionDelegate;
    }
}
