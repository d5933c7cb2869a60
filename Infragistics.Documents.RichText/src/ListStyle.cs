using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Defines format for list items.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay( "{DebuggerDisplay,nq}" )]
	public sealed class ListStyle : RichTextStyleBase
	{
		#region Member Vars

		private ListTemplate _template;

		#endregion // Member Vars

		#region Base class overrides

		#region PropsInfo

		internal override RichTextObjectBase.StorageProps.Info PropsInfo { get { return StorageProps.Info.Instance; } }

		#endregion // PropsInfo

		#endregion // Base class overrides

		#region Properties

		#region Public Properties

		/// <summary>
		/// Indicates whether or not list items using this style are rendered with a first level bullet.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// List items will use a first level bullet if and only if this property returns <c>true</c> (that is, if <see cref="Template"/> is not null, has at least one item in its <see cref="ListTemplate.LevelDefinitions"/> collection and the first level definition's <see cref="ListLevelDefinitionBase.NumberFormat"/> is <c>NumberFormat.Bullet</c>).
		/// </para>
		/// </remarks>
		public bool IsFirstLevelBullet
		{
			get
			{
				ListLevelDefinitionCollection levelDefs = ( _template != null ) ? _template.LevelDefinitions : null;
				// True only when a template exists, has at least one level, and level 0 is a
				// bullet; an empty or missing template gives false rather than throwing.
				return ( levelDefs != null && levelDefs.Count > 0 && levelDefs[ 0 ].NumberFormat == NumberFormat.Bullet );
				 }
		}

		#region Template

		/// <summary>
		/// Gets/sets the template which defines framework for list numbering etc.
		/// </summary>
		public ListTemplate Template { get { return _template; } set { this.SetField( ref _template, value, StorageProps.Template ); } }

		#endregion // Template

		#endregion // Public Properties

		#endregion // Properties

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="ListStyle"/>.
		/// </summary>
		public ListStyle()
		{
		}

		#endregion // Constructor

		#region StorageProps Class

		internal static class StorageProps
		{
			#region Constants

			/// <summary>
			/// Id is local to this style's map; it matches CharacterStyle's 13 without conflict.
			/// </summary>
			internal const int Template						= 13;

			#endregion // Constants

			#region Info Class

			internal class Info : RichTextStyleBase.StorageProps.Info
			{
				#region Singleton

				internal static readonly Info Instance = new Info();

				#endregion // Singleton

				#region CreateNew

				internal override RichTextObjectBase CreateNew()
				{
					return new ListStyle();
				}

				#endregion // CreateNew

				#region CreateResolver

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver( Object target )
				{
					return new RichTextObjectBase.PropertyResolver<ListStyle>( target as ListStyle );
				}

				#endregion // CreateResolver

				#region Initialize

				protected override void Initialize( Infragistics.Documents.RichText.IMap<int, Infragistics.Documents.RichText.StoragePropsInfo.PropInfo> map )
				{
					base.Initialize( map );

					StoragePropsInfo.FillMap( new StoragePropsInfo.PropInfo[] 
					{
						CreateProp(
							Template, "Template", 
							i => i._template, ( i, v ) => i.SetField( ref i._template, v ), null, StoragePropsInfo.CopyMethod.CopyClone, null ),
					}, map );
				}

				#endregion // Initialize
			}

			#endregion // Info Class
		}

		#endregion // StorageProps Class
	}
}
