using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Reflection;

namespace Infragistics.Olap
{
    /// <summary>
    /// Utility class for building dynamic type
    /// </summary>
    public class DynamicTypeBuilder
    {
        TypeAttributes _attributes = TypeAttributes.Public;
        /// <summary>
        /// Gets or sets the name of the dynamic assembly which will contain the generated type
        /// </summary>
        /// <value>The name of the dynamic assembly.</value>
        public string DynamicAssemblyName { get; set; }
        /// <summary>
        /// Gets or sets the name of the type.
        /// </summary>
        /// <value>The name of the type.</value>
        public string DynamicTypeName { get; set; }

        /// <summary>
        /// Gets or sets the type attributes of the generated type.
        /// </summary>
        /// <value>The attributes enumeration</value>
        public TypeAttributes Attributes
        {
            get { return _attributes; }
            set { _attributes = value; }
        }

       

        /// <summary>
        /// Gets the name of the assembly.
        /// </summary>
        /// <value>The name of the assembly.</value>
        public AssemblyName AssemblyName
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the assembly builder.
        /// </summary>
        /// <value>The assembly builder.</value>
        public AssemblyBuilder AssemblyBuilder
        {
            get;
            private set;
        }
        /// <summary>
        /// Gets the module builder.
        /// </summary>
        /// <value>The module builder.</value>
        public ModuleBuilder ModuleBuilder
        {
            get;
            private set;
        }
        /// <summary>
        /// Gets the type builder.
        /// </summary>
        /// <value>The type builder.</value>
        public TypeBuilder TypeBuilder
        {
            get;
            private set;
        }

        private bool _initialized;

        /// <summary>
        /// Creates the internal infrastructure required for type generation
        /// </summary>
        private void Initialize()
        {
            // The builders are created only once, so GenerateType on the same instance reuses the
            // same TypeBuilder.
            if (_initialized == false)
            {
                AssemblyName = new AssemblyName(DynamicAssemblyName);
                // A new run-only dynamic assembly is created in the current AppDomain; it cannot
                // be saved to disk.
                AssemblyBuilder = AppDomain.CurrentDomain.DefineDynamicAssembly(AssemblyName, AssemblyBuilderAccess.Run);
                ModuleBuilder = AssemblyBuilder.DefineDynamicModule(AssemblyName.Name);
                TypeBuilder = ModuleBuilder.DefineType(DynamicTypeName, Attributes);
                _initialized = true;
            }
        }
        /// <summary>
        /// Generates the type.
        /// </summary>
        /// <param name="properties">The properties.</param>
        /// <returns></returns>
        public Type GenerateType(IList<DynamicTypePropertyInfo> properties)
        {
            //initializing all the necessary builders
            Initialize();

            // FamANDAssem combined with Family gives the bit pattern of Public, so the accessors
            // are public. SpecialName marks them as property accessors.
            MethodAttributes propertyAttributes = MethodAttributes.FamANDAssem
                        | MethodAttributes.Family
                        | MethodAttributes.HideBySig
                        | MethodAttributes.SpecialName;

            // Each property gets a private backing field, a getter and an optional setter. Two
            // properties with the same name would produce duplicate members.
            foreach (var dynamicProperty in properties)
            {
                //defining field backing the property
                FieldBuilder fieldBuilder = TypeBuilder.DefineField(dynamicProperty.FieldName,
                    dynamicProperty.PropertyType,
                    FieldAttributes.Private);

                //defining a property itself
                PropertyBuilder propertyBuilder = TypeBuilder.DefineProperty(dynamicProperty.PropertyName,
                     PropertyAttributes.HasDefault,
                    dynamicProperty.PropertyType, null);

                //defining a getter
                MethodBuilder getterMethodBuilder = TypeBuilder.DefineMethod("get_" + dynamicProperty.PropertyName,
                    propertyAttributes,
                    dynamicProperty.PropertyType,
                    Type.EmptyTypes);

                ILGenerator getterMethodIlGenerator = getterMethodBuilder.GetILGenerator();
                // The getter loads this and returns the value of the backing field.
                getterMethodIlGenerator.Emit(OpCodes.Ldarg_0);
                getterMethodIlGenerator.Emit(OpCodes.Ldfld, fieldBuilder);
                getterMethodIlGenerator.Emit(OpCodes.Ret);
                //assigning a getter
                propertyBuilder.SetGetMethod(getterMethodBuilder);

                //defining a setter
                if (dynamicProperty.HasSetter == true)
                {
                    MethodBuilder setterMethodBuilder = TypeBuilder.DefineMethod("set_" + dynamicProperty.PropertyName,
                    propertyAttributes,
                    null,
                    new Type[] { dynamicProperty.PropertyType });

                    ILGenerator setterMethodIlGenerator = setterMethodBuilder.GetILGenerator();
                    // The setter stores its argument (arg 1) into the backing field of this (arg
                    // 0).
                    setterMethodIlGenerator.Emit(OpCodes.Ldarg_0);
                    setterMethodIlGenerator.Emit(OpCodes.Ldarg_1);
                    setterMethodIlGenerator.Emit(OpCodes.Stfld, fieldBuilder);
                    setterMethodIlGenerator.Emit(OpCodes.Ret);
                    //assigning a setter
                    propertyBuilder.SetSetMethod(setterMethodBuilder);
                }

                //applying all custom attribute builders
                foreach (var dynamicCustomAttributeBuilder in dynamicProperty.DynamicCustomAttributeBuilders)
                {
                    var customAttributeBuilder = dynamicCustomAttributeBuilder.Build();
                    propertyBuilder.SetCustomAttribute(customAttributeBuilder);
                }
            }

            //returning a dynamicly created type
            return TypeBuilder.CreateType();


        }

    }
}
