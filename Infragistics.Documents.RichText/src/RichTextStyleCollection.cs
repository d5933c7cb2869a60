/*
 * Holds a document's styles of every kind in one collection keyed by style Id, and tracks which
 * style of each kind is the default. Each DefaultStyleTracker finds its default style lazily and
 * caches it. Adding or removing a default-marked style, or calling DirtyDefaultStyleHelper, clears
 * that cache and sends a "DefaultStyle" notification through the owner's listeners. GetStyleHelper
 * finds a node's style collection and returns the style for an id, or the default of the requested
 * kind when the id is empty. Per-style change notifications go first to this collection's
 * listeners and then to its owner's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics;
using Infragistics.Documents.RichText;

namespace Infragistics.Documents.RichText
{
	#region RichTextStyleCollection
	/// <summary>
	/// A keyed collection of <see cref="RichTextStyleBase"/> instances.
	/// </summary>
	/// <remarks>
	///   <para class="body">The term style refers to the various objects that derive from <see cref="RichTextStyleBase" />, such as <see cref="CharacterStyle" />, <see cref="ParagraphStyle" />, and <see cref="TableStyle" />.</para>
	/// <para class="body">This collection can be thought of as a container that holds a union of all the style types that each have a unique <see cref="RichTextStyleBase.Id">Id</see> property. 
	/// However, each <b>Id</b> must be unique across all styles in the collection.
	/// </para>
	/// </remarks>
	public class RichTextStyleCollection : RichTextObjectKeyedCollectionBase<RichTextStyleBase>
	{
		#region StyleListeners

		/// <summary>
		/// Listeners registered per style id. RaiseItemNotification forwards each style's property
		/// changes to them.
		/// </summary>
		internal readonly StyleListenersManager _styleListeners = new StyleListenersManager();
		#endregion //Style Listeners

		#region DefaultStyles Tracker

		/// <summary>
		/// One default tracker per style kind. All three are created in the constructor with a back
		/// reference to this collection.
		/// </summary>
		internal readonly DefaultStyleTracker<CharacterStyle> _runDefaultStyle;
		internal readonly DefaultStyleTracker<ParagraphStyle> _paragraphDefaultStyle;
		internal readonly DefaultStyleTracker<TableStyle> _tableDefaultStyle;
		/// <summary>
		/// Lazily finds and caches the default style of one kind within its owning collection,
		/// until DirtyIsDefault clears the cache.
		/// </summary>
		internal class DefaultStyleTracker<TStyle> where TStyle : RichTextStyleBase
		{
			#region Static
			internal static readonly Func<RichTextStyleCollection, TStyle> _defaultStyleGetter;
			internal static readonly Func<RichTextStyleCollection, DefaultStyleTracker<TStyle>> _defaultStyleTrackerGetter;

			/// <summary>
			/// Runs once for each closed generic type and picks which of the collection's three
			/// tracker fields the static getters read. For any other TStyle, the default getter
			/// yields null, so GetStyleHelper finds no default of that kind.
			/// </summary>
			static DefaultStyleTracker()
			{
				if (typeof(CharacterStyle) == typeof(TStyle))
				{
					RichTextStyleCollection.DefaultStyleTracker<TStyle>._defaultStyleGetter = (styles) => styles._runDefaultStyle.GetDefaultStyle() as TStyle;
					RichTextStyleCollection.DefaultStyleTracker<TStyle>._defaultStyleTrackerGetter = (styles) => styles._runDefaultStyle as DefaultStyleTracker<TStyle>;
				}
				else if (typeof(ParagraphStyle) == typeof(TStyle))
				{
					RichTextStyleCollection.DefaultStyleTracker<TStyle>._defaultStyleGetter = (styles) => styles._paragraphDefaultStyle.GetDefaultStyle() as TStyle;
					RichTextStyleCollection.DefaultStyleTracker<TStyle>._defaultStyleTrackerGetter = (styles) => styles._paragraphDefaultStyle as DefaultStyleTracker<TStyle>;
				}
				else if (typeof(TableStyle) == typeof(TStyle))
				{
					RichTextStyleCollection.DefaultStyleTracker<TStyle>._defaultStyleGetter = (styles) => styles._tableDefaultStyle.GetDefaultStyle() as TStyle;
					RichTextStyleCollection.DefaultStyleTracker<TStyle>._defaultStyleTrackerGetter = (styles) => styles._tableDefaultStyle as DefaultStyleTracker<TStyle>;
				}
				else
				{
					RichTextStyleCollection.DefaultStyleTracker<TStyle>._defaultStyleGetter = (styles) => null;
				}
			}

			#endregion //Static

			/// <summary>
			/// Starts dirty so that the first GetDefaultStyle scans the collection.
			/// </summary>
			private bool _isDefaultStyleDirty = true;
			private readonly RichTextStyleCollection _owner;

			internal DefaultStyleTracker(RichTextStyleCollection owner)
			{
				this._owner = owner;
			}

			internal TStyle _defaultStyle;
			/// <summary>
			/// Rescans only while dirty. A null result, meaning no style of this kind is marked
			/// IsDefault, is cached as well and stays until the tracker is dirtied again.
			/// </summary>
			internal TStyle GetDefaultStyle()
			{
				if (_isDefaultStyleDirty)
				{
					_defaultStyle = this.FindDefaultStyle();
					_isDefaultStyleDirty = false;
				}

				return _defaultStyle;
			}
			private TStyle FindDefaultStyle()
			{
				// Scans in the collection's enumeration order. If two paragraph styles are both
				// marked IsDefault, the first one enumerated is returned.
				return _owner.OfType<TStyle>().FirstOrDefault(i => i.IsDefault);
			}

			/// <summary>
			/// Clears the cached default for TStyle in the collection that owns changedStyle; a
			/// style with no owning collection is ignored. The notification is sent only on the
			/// change from clean to dirty, so several changes before the next GetDefaultStyle
			/// produce one "DefaultStyle" notification.
			/// </summary>
			internal static void DirtyIsDefault(RichTextStyleBase changedStyle)
			{
				var owner = changedStyle.Owner;

				if (owner == null)
					return;

				var tracker = RichTextStyleCollection.DefaultStyleTracker<TStyle>._defaultStyleTrackerGetter(owner);

				if (tracker == null)
					return;

				if (!tracker._isDefaultStyleDirty)
				{
					tracker._isDefaultStyleDirty = true;
					tracker._defaultStyle = null;

					// The collection's own Owner carries the listener manager that default-style
					// managers register with. A collection with no Owner skips the notification.
					var root = owner.Owner;

					if (root != null)
						root._styleListeners.NotifyDefaultStyleManagers(owner, "DefaultStyle", null);
				}
			}
		}

		/// <summary>
		/// Sends a style to the tracker that matches its runtime type; a style of any other type
		/// changes nothing.
		/// </summary>
		internal static void DirtyDefaultStyleHelper(RichTextStyleBase style)
		{
			var ps = style as ParagraphStyle;

			if (ps != null)
			{
				DefaultStyleTracker<ParagraphStyle>.DirtyIsDefault(ps);
				return;
			}

			var cs = style as CharacterStyle;

			if (cs != null)
			{
				DefaultStyleTracker<CharacterStyle>.DirtyIsDefault(cs);
				return;
			}

			var ts = style as TableStyle;

			if (ts != null)
			{
				DefaultStyleTracker<TableStyle>.DirtyIsDefault(ts);
				return;
			}
		}
		#endregion //DefaultStyles Tracker

		#region Constructor
		/// <summary>
		/// Initializes a new instance of <see cref="RichTextStyleCollection"/>.
		/// </summary>
		public RichTextStyleCollection()
		{
			this._runDefaultStyle = new DefaultStyleTracker<CharacterStyle>(this);
			this._paragraphDefaultStyle = new DefaultStyleTracker<ParagraphStyle>(this);
			this._tableDefaultStyle = new DefaultStyleTracker<TableStyle>(this);
		}
		#endregion //Constructor

		#region This[] accessor
		/// <summary>
		/// Gets/sets the <see cref="RichTextStyleBase"/> with the specified id. Returns null if a style is not found.
		/// </summary>
		/// <param name="id"></param>
		/// <remarks>The id is used as a key, and could be a distinct type of style (e.g. <see cref="CharacterStyle"/>, <see cref="ParagraphStyle"/> or <see cref="TableStyle"/>).</remarks>
		/// <value>Returns an instance of <see cref="RichTextStyleBase"/>, or null if the style isn't found.</value>
		public new RichTextStyleBase this[string id]
		{
			get { return base[id]; }
			// The value must be non-null and its Id must equal the key, so styles["Heading1"] = s
			// needs s.Id == "Heading1". Assigning the instance already stored does nothing.
			set
			{
				CoreUtilities.ValidateNotNull(value, "value");

				if (id != value.Id)
					throw new ArgumentException("Id must match the id of the style being set.", "Id");

				RichTextStyleBase style = this[id];

				if (style != null)
				{
					if (style == value)
						return;

					// The old style is removed before the new one is added, because Add rejects a
					// duplicate id. Both remove and add notifications are raised.
					this.Remove(style);
				}

				this.Add(value);
			}
		}
		#endregion //This[] accessor

		#region Methods

		#region Public

		/// <summary>
		/// Adds a <see cref="RichTextStyleBase"/>.
		/// </summary>
		/// <param name="style"></param>
		/// <remarks>IDs must be unique across the union of style types -- see the class remarks for more information. If a <see cref="RichTextStyleBase"/> with the same id already exists, an exception will be thrown.</remarks>
		/// <exception cref="System.InvalidOperationException">If a style with the same id already exists in the collection.</exception>
		public void Add(RichTextStyleBase style)
		{
			base.Add(style);
		}
		#endregion //Public

		#region Internal

		#region AddStyleListenerHelper

		internal static void AddStyleListenerHelper(RichTextStyleCollection collection, string styleId, IPropertyChangeListener listener, bool useWeakReference = false)
		{
			if (collection != null)
				collection._styleListeners.AddListener(styleId, listener, useWeakReference);
		}

		#endregion //AddStyleListenerHelper

		#region GetStyleHelper<TStyle>

		/// <summary>
		/// A non-empty id takes priority over the default: the default is used only when styleId is
		/// null or empty and returnDefaultIfIdNull is true. With an empty id and the flag false,
		/// null is returned without looking up the collection. If the id names a style of another
		/// kind, the mismatch is reported through Utilities.OnError and result stays null.
		/// </summary>
		internal static TStyle GetStyleHelper<TStyle>(NodeBase n, string styleId, bool returnDefaultIfIdNull = false) where TStyle : RichTextStyleBase
		{
			TStyle result = null;

			if (string.IsNullOrEmpty(styleId) == false || returnDefaultIfIdNull != false)
			{
				RichTextStyleCollection styles = Utilities.GetStyleCollection(n);

				if (styles != null)
				{
					if (string.IsNullOrEmpty(styleId) == false)
					{
						RichTextStyleBase style = styles[styleId];
						result = style as TStyle;

						if (style != null && result == null)
							Utilities.OnError("{0} style expected to be of type {1}. It's of {2} type.", styleId, typeof(TStyle).Name, style.GetType().Name);
					}
					else if (returnDefaultIfIdNull != false)
					{
						result = DefaultStyleTracker<TStyle>._defaultStyleGetter.Invoke(styles);
					}
				}
			}

			return result;
		}
		#endregion //GetStyleHelper<TStyle>

		#region GetStyleResolvedHelper<TStyle>

		/// <summary>
		/// Runs the same lookup as GetStyleHelper and then returns the style's Resolved form cast
		/// to TStyle. A null lookup passes through as null.
		/// </summary>
		internal static TStyle GetStyleResolvedHelper<TStyle>(NodeBase n, string styleId, bool returnDefaultIfIdNull = false) where TStyle : RichTextStyleBase
		{
			TStyle style = GetStyleHelper<TStyle>(n, styleId, returnDefaultIfIdNull);
			return style == null ? null : (TStyle)style.Resolved;
		}
		#endregion //GetStyleResolvedHelper<TStyle>

		#region RemoveStyleListenerHelper

		internal static void RemoveStyleListenerHelper(RichTextStyleCollection collection, string styleId, IPropertyChangeListener listener)
		{
			if (collection != null)
				collection._styleListeners.RemoveListener(styleId, listener);
		}

		#endregion //RemoveStyleListenerHelper

		#endregion //Internal

		#endregion //Methods

		#region RichTextObjectKeyedCollection Implementation

		/// <summary>
		/// Every instance shares the single Info object below.
		/// </summary>
		internal override RichTextObjectBase.StorageProps.Info PropsInfo { get { return RichTextStyleCollection.StorageProps.Info.Instance; } }

		/// <summary>
		/// Changes to styles are recorded through the document's StylesChangeManager.
		/// </summary>
		internal override ChangeManagerBase GetChangeManager(RichTextDocument doc)
		{
			return doc.StylesChangeManager;
		}
		/// <summary>
		/// The style's Id is the key, which is why ids must be unique across all kinds of style.
		/// </summary>
		internal override string GetItemId(RichTextStyleBase item)
		{
			return item.Id;
		}
		/// <summary>
		/// Gives each added style a reference to this collection, which DirtyIsDefault later reads
		/// through changedStyle.Owner.
		/// </summary>
		internal override void InitializeItemOwner(RichTextStyleBase item, RichTextObjectKeyedCollectionBase<RichTextStyleBase> owner)
		{
			item.InitializeOwner((RichTextStyleCollection)owner);
		}
		/// <summary>
		/// The cached default of the item's kind is cleared before the change manager hears of the
		/// add or remove, so a default style that is added or removed is not left stale.
		/// </summary>
		internal override void NotifyChangeManager_AddRemove(RichTextStyleBase item, bool add)
		{
			if (item.IsDefault)
				DirtyDefaultStyleHelper(item);

			if (add)
				KeyedCollectionChangeManager<RichTextStyleCollection, RichTextStyleBase>.OnItemAdded(this, item);
			else
				KeyedCollectionChangeManager<RichTextStyleCollection, RichTextStyleBase>.OnItemRemoved(this, item);
		}

		/// <summary>
		/// Both this collection's listeners and the owner's listeners receive the notification for
		/// the style with the given itemId.
		/// </summary>
		internal override void RaiseItemNotification(string itemId, object sender, string property, object extraInfo)
		{
			if (_styleListeners != null)
				_styleListeners.Notify(itemId, sender, property, extraInfo);

			if (this.Owner != null)
				this.Owner._styleListeners.Notify(itemId, sender, property, extraInfo);
		}

		internal override void ReinitializeItemRootNode(RichTextStyleBase item)
		{
		}

		#endregion //RichTextObjectKeyedCollection Implementation

		#region StorageProps Storage

		/// <summary>
		/// The empty array adds no properties beyond the base ones, and CreateResolver returns
		/// null, so the collection has no property resolver.
		/// </summary>
		internal static class StorageProps
		{
			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				internal static readonly Info Instance = new Info();

				internal override RichTextObjectBase CreateNew() { return new RichTextStyleCollection(); }
				internal override PropertyResolverBase CreateResolver(object target) { return null; }
				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[]
						{
						}, map);
				}
			}
		}
		#endregion //StorageProps Storage
	}
	#endregion //RichTextStyleCollection
}
