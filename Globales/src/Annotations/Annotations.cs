using System;

namespace Globales.Annotations
{
    /// <summary>
    ///     Indicates that the method parameter should be added as assertion condition
    /// </summary>
    public enum AssertionConditionType
    {
        /// <summary>
        ///     Indicates that the parameter should be evaluated as "IS TRUE"
        /// </summary>
        IS_TRUE,
        /// <summary>
        ///     Indicates that the parameter should be evaluated as "IS FALSE"
        /// </summary>
        IS_FALSE,
        /// <summary>
        ///     Indicates that the parameter should be evaluated as "IS NULL"
        /// </summary>
        IS_NULL,
        /// <summary>
        ///     Indicates that the parameter should be evaluated as "IS NOT NULL"
        /// </summary>
        IS_NOT_NULL
    }

    /// <summary>
    ///     Specifies which kind of flags access are using
    /// </summary>
    [Flags]
    public enum CollectionAccessType
    {
        /// <summary>
        ///     No access.
        /// </summary>
        None = 0x0,
        /// <summary>
        ///     Reading access.
        /// </summary>
        Read = 0x1,
        /// <summary>
        ///     Modify existing content.
        /// </summary>
        ModifyExistingContent = 0x2,
        /// <summary>
        ///     Updated content.
        /// </summary>
        UpdatedContent = 0x6
    }

    /// <summary>
    /// Default combines Access, Assign and InstantiatedWithFixedConstructorSignature, 1 | 2 | 4 =
    /// 7. InstantiatedNoFixedConstructorSignature (8) is left out of it.
    /// </summary>
    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Access, assignment and instantiation with fixed constructor signature.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
        /// <summary>
        /// Reading access.
        /// </summary>
        Access = 1,                                                              
        /// <summary>
        /// Setting value.
        /// </summary>
        Assign = 2,                                                               
        /// <summary>
        /// Instantiated with fixed constructor signature (no parameters, single optional parameter, 
        /// single parameter of specific types or single params array) 
        /// either by defining annotated class as base class of created class or using to create instance.
        /// </summary>
        InstantiatedWithFixedConstructorSignature = 4,
        /// <summary>
        /// Annotated class is instantiated without fixed constructor signature by defining annotated class 
        /// as base class of created class or using to create instance.
        /// </summary>
        InstantiatedNoFixedConstructorSignature = 8,                              
    }

    /// <summary>
    /// Default equals Itself (1). WithMembers is 1 | 2 = 3.
    /// </summary>
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// By default annotated element is itself used
        /// </summary>
        Default = Itself,
        /// <summary>
        /// Itself.
        /// </summary>
        Itself = 1,
        /// <summary>
        /// Members of entity marked with attribute are considered as used. 
        /// Typically, there's no reference to members. It will be implicitly treated as Implicit Use with filter expression.
        /// </summary>
        Members = 2,
        /// <summary>
        /// Itself and members of entity. Typically, it's applied for members of entities which are considered as used
        /// </summary>
        WithMembers = Itself | Members,     
    }
    /// <summary>
    ///     Indicates that the value of the marked element could be <c>null</c> sometimes
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Delegate | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public sealed class CanBeNullAttribute : Attribute
    {
    }

    /// <summary>
    ///     Indicates that the value of the marked element could never be <c>null</c>
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Delegate | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public sealed class NotNullAttribute : Attribute
    {
    }

    /// <summary>
    ///     Indicates that the method is contained in a type that implements INotifyPropertyChanged
    ///     and is used to notify that some property value changed
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
        public NotifyPropertyChangedInvocatorAttribute() { }
        public NotifyPropertyChangedInvocatorAttribute(string parameterName)
        {
            ParameterName = parameterName;
        }

        public string ParameterName { get; private set; }
    }
}
