using System;

namespace Globales.Annotations
{
	/// <summary>
	/// Used to provide model injection on ASP.NET MVC 2+ partial views
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class RazorInjectionAttribute : Attribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RazorInjectionAttribute"/> class.
		/// </summary>
		/// <param name="type">Type of the model.</param>
		/// <param name="fieldName">Name of the pseudo property</param>
		public RazorInjectionAttribute([NotNull] string type, [NotNull] string fieldName)
		{
			// Both values are stored as given; nothing here checks them against the NotNull
			// contract.
			Type = type;
			FieldName = fieldName;
		}

		/// <summary>
		/// Gets the type of the model.
		/// </summary>
		[NotNull]
		public string Type { get; private set; }

		/// <summary>
		/// Gets the name of the pseudo property.
		/// </summary>
		[NotNull]
		public string FieldName { get; private set; }
	}

	/// <summary>
	/// Used to provide custom directives on ASP.NET MVC Razor views
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class RazorDirectiveAttribute : Attribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RazorDirectiveAttribute"/> class.
		/// </summary>
		/// <param name="directive">Text of the directive.</param>
		public RazorDirectiveAttribute([NotNull] string directive)
		{
			// Stored verbatim; this attribute only carries the directive text.
			Directive = directive;
		}

		/// <summary>
		/// Gets the text of the directive.
		/// </summary>
		[NotNull]
		public string Directive { get; private set; }
	}

	/// <summary>
	/// Used to provide different PageBaseType on Razor views.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class RazorPageBaseTypeAttribute : Attribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RazorPageBaseTypeAttribute"/> class.
		/// </summary>
		/// <param name="baseType">The type of the base page for specified view.</param>
		public RazorPageBaseTypeAttribute([NotNull] string baseType)
		{
			// PageName stays null with this overload, which the CanBeNull marker on PageName
			// allows for.
			BaseType = baseType;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RazorPageBaseTypeAttribute"/> class.
		/// </summary>
		/// <param name="baseType">The type of the base page for specified view.</param>
		/// <param name="pageName">The name of the page for specified view.</param>
		public RazorPageBaseTypeAttribute([NotNull] string baseType, string pageName)
		{
			// Unlike the single-argument overload, this one also sets a page name, which may be
			// null.
			BaseType = baseType;
			PageName = pageName;
		}

		/// <summary>
		/// Gets the type of the base page.
		/// </summary>
		/// <value>The type of the base page.</value>
		[NotNull]
		public string BaseType { get; private set; }

		/// <summary>
		/// Gets the page name
		/// </summary>
		/// <value>The page name.</value>
		[CanBeNull]
		public string PageName { get; private set; }
	}

	/// <summary>
	/// ASP.NET MVC: indicates, that method in HtmlHelper string extensions.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class RazorHelperCommonAttribute : Attribute {}

	/// <summary>
	/// ASP.NET MVC: marks property of RazorViewPage containing LayoutPage
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class RazorLayoutAttribute : Attribute {}

	/// <summary>
	/// Indicates that method is pure Razor method for writing markup attribute
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class RazorWriteLiteralMethodAttribute : Attribute {}

	/// <summary>
	/// Indicates that method is pure Razor method for writing markup
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class RazorWriteMethodAttribute : Attribute {}

	/// <summary>
	/// Marks parameter as one for write method. Method should write passed parameter to markup
	/// </summary>
	[AttributeUsage(AttributeTargets.Parameter)]
	public sealed class RazorWriteMethodParameterAttribute : Attribute {}
}
