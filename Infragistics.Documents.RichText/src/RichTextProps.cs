/*
 * Tracks property changes on nested rich-text objects and describes the typed properties those
 * objects store. PropertyChangeChainContext<T> starts at the object whose value changed and holds
 * the old value there. Each CreateOwnerContextChain call wraps it in a context for the next
 * containing owner, found by the owner property or list index that holds the child. CreateUndoUnit
 * then chooses an undo unit by owner kind. RichTextStorageProps<TItem> is a per-type property
 * table: DefaultStorage routes reads and writes by integer key to each RichTextTypedPropInfo,
 * which supplies equality, hashing, defaults and change notification, and the closing comparers
 * compare objects by one property or by shared property info.
 */
namespace Infragistics.Documents.RichText
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    using System.Windows;
    using System.Windows.Controls;
    using System.Collections;
    using System.Windows.Data;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Windows.Markup;
    using System.ComponentModel;

    using Infragistics.Collections;
    using Infragistics.Controls.Interactions;
    using Infragistics;
    using Infragistics.Controls.Grids;
    using Infragistics.Controls.Primitives;
    using Infragistics.Controls.Charts;
    using Infragistics.Shared;
    using Infragistics.Internal;
    using Infragistics.Controls.Menus;
    using Infragistics.Controls.Layouts;
    using Infragistics.Controls.GridPrimitives;
    using Infragistics.Undo;
    using Infragistics.Documents;    using Infragistics.Documents.RichText;
    using System.Windows.Threading;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Concurrent;
    
#region RichTextProps

    internal class PropertyChangeChainContext<T> : PropertyChangeChainContextBase
    {
        #region Members
        /// <summary>
        /// Cache from an (owner type, child type) pair to the owner properties whose declared type
        /// can hold that child. ThreadStatic gives each thread its own copy, which starts out null
        /// on every thread, so CreateOwnerContextChain creates it lazily. Being static in a generic
        /// class, each closed T also gets a separate cache.
        /// </summary>
        [System.ThreadStatic]
        private static Dictionary<TypeTypeKey, List<StoragePropsInfo.PropInfo>> _CompatiblePropMap;
        #endregion Members

        /// <summary>
        /// Creates the leaf of a chain: the context for the object that actually changed. It is its
        /// own leaf and the chain length is 1. Index is set instead of the property when the owner
        /// is a collection.
        /// </summary>
        internal PropertyChangeChainContext(T oldValue, RichTextObjectBase owner, StoragePropsInfo.PropInfo propertyInfo, int? index = null)
        {
            this._oldValue = oldValue;
            this._owner = owner;
            this._ownerProp = propertyInfo;
            this._ownerIndex = index;
            this._leafChild = this;
            this._chainLength = 1;
        }

        /// <summary>
        /// Creates an outer link that wraps childContext. The old value and leaf are copied from
        /// the child's leaf, so every link shares them. The length is one more than the child's: a
        /// leaf of length 1 wrapped twice yields an outer context of length 3.
        /// </summary>
        private PropertyChangeChainContext(PropertyChangeChainContext<T> childContext, RichTextObjectBase owner, StoragePropsInfo.PropInfo propertyInfo, int? index)
        {
            this._child = childContext;
            this._owner = owner;
            this._ownerProp = propertyInfo;
            this._ownerIndex = index;
            this._oldValue = this._child._leafChild._oldValue;
            this._leafChild = this._child._leafChild;
            this._chainLength = this._child._chainLength + 1;
        }

        /// <summary>
        /// Finds how this context's owner is held inside the given owner and returns a new context
        /// wrapping this one. A property whose current value is the same instance is tried first,
        /// then a position in the owner as a list. Returns null when the child is found neither
        /// way, so the caller's chain stops there.
        /// </summary>
        internal override PropertyChangeChainContextBase CreateOwnerContextChain(RichTextObjectBase owner)
        {
            object currentObject = this._owner;
            Type childType = currentObject.GetType();
            TypeTypeKey key = new TypeTypeKey(owner.GetType(), childType);

            if (PropertyChangeChainContext<T>._CompatiblePropMap == null)
            {
                PropertyChangeChainContext<T>._CompatiblePropMap = new Dictionary<TypeTypeKey, List<StoragePropsInfo.PropInfo>>();
            }

            List<StoragePropsInfo.PropInfo> typedKeys;
            if (!PropertyChangeChainContext<T>._CompatiblePropMap.TryGetValue(key, out typedKeys))
            {
                RichTextObjectBase.StorageProps.Info ownerProps = owner.PropsInfo;
                // Runs once per type pair per thread. It keeps every owner property whose declared
                // type is assignable from the child's runtime type, so a property typed as a base
                // class also matches.
                typedKeys = ownerProps.GetMatchingProps(i => i._type.IsAssignableFrom(childType))
                    .Select(propIndex => ownerProps.Props[propIndex]).ToList();
                PropertyChangeChainContext<T>._CompatiblePropMap.Add(key, typedKeys);
            }

            StoragePropsInfo.PropInfo subObjectPropInfo = null;
            for (int i = 0, count = typedKeys.Count; i < count; ++i)
            {
                var propInfo = typedKeys[i];
                // currentObject is typed as object, so == here compares references. Only the exact
                // instance matches, not an equal copy, and the first matching property wins.
                if (propInfo.GetValue<RichTextObjectBase>(owner, owner.PropsInfo._defaultStorage) == currentObject)
                {
                    subObjectPropInfo = propInfo;
                    break;
                }
            }

            // Index stays null when a property was found; otherwise IListInternal is tried before
            // the plain IList.
            int? index = null;
            if (subObjectPropInfo == null)
            {
                IListInternal internalList = owner as IListInternal;
                if (internalList != null)
                {
                    index = internalList.IndexOf(currentObject);
                }
                else
                {
                    IList list = owner as IList;
                    if (list != null)
                    {
                        index = list.IndexOf(currentObject);
                    }
                }

                // The owner is not a list, or the child is not in it (IndexOf gave -1), so no link
                // can be built.
                if (index == null || index < 0)
                    return null;
            }

            PropertyChangeChainContext<T> subContext = new PropertyChangeChainContext<T>(this, owner, subObjectPropInfo, index);
            return subContext;
        }

        /// <summary>
        /// Chooses the undo unit from this context's owner runtime type, passing the whole context
        /// so the unit can walk the chain. Returns null for any owner that is not a node, style or
        /// list.
        /// </summary>
        internal override Infragistics.Undo.UndoUnit CreateUndoUnit(RichTextDocument document)
        {
            if (this._owner is NodeBase) // can't use 'as' because these might be collections
                return new NodeSubObjectChangedUndoUnit<T>(document, this);
            else if (this._owner is RichTextStyleBase)
                return new StyleSubObjectChangedUndoUnit<T>(document, this);
            else if (this._owner is RichTextList)
                return new ListSubObjectChangedUndoUnit<T>(document, this);

            return null;
        }

        internal override object GetOldValue()
        {
            return _oldValue;
        }

        #region Properties

        /// <summary>
        /// Number of links from this context down to the leaf, counting both ends.
        /// </summary>
        internal int ChainLength
        {
            get
            {
                return _chainLength;
            }
        }

        private int _chainLength;

        internal T OldValue
        {
            get
            {
                return this._oldValue;
            }
        }
        /// <summary>
        /// The value before the change; every link holds the same value, taken from the leaf.
        /// </summary>
        private T _oldValue;

        internal override RichTextObjectBase Owner
        {
            get
            {
                return this._owner;
            }
        }
        private RichTextObjectBase _owner;

        internal StoragePropsInfo.PropInfo OwnerProp
        {
            get
            {
                return this._ownerProp;
            }
        }
        /// <summary>
        /// Null when the owner holds the child by list index instead of by property.
        /// </summary>
        private StoragePropsInfo.PropInfo _ownerProp;

        internal int? OwnerIndex
        {
            get
            {
                return this._ownerIndex;
            }
        }
        /// <summary>
        /// Null when the owner holds the child through a property.
        /// </summary>
        private int? _ownerIndex;

        internal PropertyChangeChainContext<T> ChildContext
        {
            get
            {
                return this._child;
            }
        }
        /// <summary>
        /// Null on the leaf, which ends the chain.
        /// </summary>
        private PropertyChangeChainContext<T> _child;

        internal PropertyChangeChainContext<T> LeafChildContext
        {
            get
            {
                return this._leafChild;
            }
        }
        /// <summary>
        /// On the leaf this refers to the context itself.
        /// </summary>
        private PropertyChangeChainContext<T> _leafChild;

        internal override PropertyChangeChainContextBase Leaf
        {
            get
            {
                return this._leafChild;
            }
        }

        /// <summary>
        /// Walks from the outer owner toward the leaf; null once the leaf is reached.
        /// </summary>
        internal override PropertyChangeChainContextBase Next
        {
            get
            {
                return this._child;
            }
        }

        /// <summary>
        /// Only stored here; nothing in this class invokes it.
        /// </summary>
        internal override Action<PropertyChangeChainContextBase> CompletionCallback
        {
            get
            {
                return _onCompletionCallback;
            }
            set
            {
                _onCompletionCallback = value;
            }
        }
        private Action<PropertyChangeChainContextBase> _onCompletionCallback;

        #endregion Properties

        #region TypeStringKey Class INTERNAL

        /// <summary>
        /// Value key pairing a type with a property name. Equality compares both parts in order.
        /// The hash XORs both parts' hash codes, so neither part may be null when the key is
        /// hashed.
        /// </summary>
        internal struct TypeStringKey : IEquatable<TypeStringKey>
        {
            private Type _type;
            private string _propertyName;

            internal TypeStringKey(Type type, string propertyName)
            {
                _type = type;
                _propertyName = propertyName;
            }

            public override bool Equals(object obj)
            {
                return obj is TypeStringKey &&
                    this == (TypeStringKey)obj;
            }

            public override int GetHashCode()
            {
                return this._type.GetHashCode() ^ this._propertyName.GetHashCode();
            }

            public override string ToString()
            {
                return string.Format("Property: '{0}', of type: {1}", this._propertyName, this._type.Name);
            }

            // INTERNAL
            public static bool operator ==(TypeStringKey key1, TypeStringKey key2)
            {
                return key1._type == key2._type &&
                    key1._propertyName == key2._propertyName;
            }

            public static bool operator !=(TypeStringKey key1, TypeStringKey key2)
            {
                return key1._type != key2._type ||
                    key1._propertyName != key2._propertyName;
            }

            public bool Equals(TypeStringKey other)
            {
                return this == other;
            }
        }

        /// <summary>
        /// Ordered pair of types, used as the owner/child key of _CompatiblePropMap. The XOR hash
        /// is symmetric, so (A, B) and (B, A) share a hash code but stay unequal because equality
        /// compares position by position. A pair of the same type hashes to 0.
        /// </summary>
        internal struct TypeTypeKey : IEquatable<TypeTypeKey>
        {
            private Type _type1;
            private Type _type2;

            internal TypeTypeKey(Type type1, Type type2)
            {
                _type1 = type1;
                _type2 = type2;
            }

            public override bool Equals(object obj)
            {
                return obj is TypeTypeKey &&
                    this == (TypeTypeKey)obj;
            }

            public override int GetHashCode()
            {
                return _type1.GetHashCode() ^ _type2.GetHashCode();
            }

            public override string ToString()
            {
                return string.Format("Type 1: '{0}',  Type 2: {1}", _type1.Name, _type2.Name);
            }

            // INTERNAL
            public static bool operator ==(TypeTypeKey key1, TypeTypeKey key2)
            {
                return key1._type1 == key2._type1 &&
                    key1._type2 == key2._type2;
            }

            public static bool operator !=(TypeTypeKey key1, TypeTypeKey key2)
            {
                return key1._type1 != key2._type1 ||
                    key1._type2 != key2._type2;
            }

            public bool Equals(TypeTypeKey other)
            {
                return this == other;
            }
        }

        #endregion TypeStringKey Class INTERNAL
    }

    /// <summary>
    /// Per-item-type property table. The constructor counts the registered properties and builds a
    /// bit mask of the keys whose copy method is not None. For example, key 3 with CopyValue sets
    /// bit 0x8.
    /// </summary>
    internal abstract class RichTextStorageProps<TItem> : StoragePropsInfo
        where TItem : RichTextObjectBase
    {
        internal Func<TItem, IPropertyStorage<TItem, int>> _storageRetriever;
        internal DefaultStorage _defaultStorage;

        internal readonly ulong _resolverPropertyKeyBits;

        internal readonly int _propertyCount;

        protected RichTextStorageProps()
        {
            // Created first because DefaultStorage reads this.Props to build its lookup array.
            this._defaultStorage = new DefaultStorage(this);
            var props = this.Props;

            int numProps = 0;
            foreach (int key in props)
            {
                ++numProps;
                var item = props[key];
                if (item._copyMethod != CopyMethod.None)
                {
                    // Only keys 0 through 63 fit in the 64-bit mask; higher keys are counted in
                    // _propertyCount but get no bit.
                    if (key <= 63)
                        this._resolverPropertyKeyBits |= (1UL << key);
                }
            }

            this._propertyCount = numProps;
        }

        /// <summary>
        /// Gives the base copy logic the first chance. If it reports false and both values are
        /// collections, the property copies the elements itself. The returned flag is passed on as
        /// is.
        /// </summary>
        protected override bool CopyContentsOverride(PropInfo propInfo, object sourceVal, object destVal, MergeMethod mergeMethod)
        {
            bool shouldContinueWithoutGeneratingNotifications = base.CopyContentsOverride(propInfo, sourceVal, destVal, mergeMethod);

            if (!shouldContinueWithoutGeneratingNotifications)
            {
                if (sourceVal is ICollection && destVal is ICollection)
                {
                    shouldContinueWithoutGeneratingNotifications = propInfo.CopyCollectionOfPropertyType((ICollection)sourceVal, (ICollection)destVal);
                }
            }

            return shouldContinueWithoutGeneratingNotifications;
        }

        /// <summary>
        /// Every item of this type shares one storage object. The lambda ignores its argument and
        /// reads _defaultStorage when invoked, not when created, so it returns whatever the field
        /// holds at call time.
        /// </summary>
        protected override void Initialize(IMap<int, PropInfo> props)
        {
            this._storageRetriever = i => this._defaultStorage;
        }

        #region RichTextTypedPropInfo Class

        /// <summary>
        /// Property metadata that reads and writes values through delegates instead of reflection.
        /// The setter returns true only when the value actually changed. The base receives a null
        /// comparer, and the comparer this class uses is resolved and kept locally.
        /// </summary>
        internal class RichTextTypedPropInfo<TValue> : TypedPropInfo<TItem, TValue>, IRichTextPropInfo
        {
            internal RichTextTypedPropInfo(
                Type ownerType,
                int key,
                string name,
                Func<TItem, IPropertyStorage<TItem, int>> storageRetriever,
                Func<TItem, TValue> getter,
                Func<TItem, TValue, bool> setter,
                TValue resolutionDefault = default(TValue),
                IValueConverter converter = null,
                CopyMethod copyMethod = CopyMethod.CopyValue,
                TValue defaultValue = default(TValue),
                Func<TItem, TValue> defaultValueFactoryFunc = null,
                IEqualityComparer<TValue> equalityComparer = null)
                : base(key, name, storageRetriever, equalityComparer: null, collection: false, converter: converter, copyMethod: copyMethod,
                defaultValue: defaultValue)
            {
                // An owner type is required; IRichTextPropInfo.OwnerType exposes it.
                CoreUtilities.ValidateNotNull(ownerType);

                this._ownerType = ownerType;
                this._getter = getter;
                this._setter = setter;
                this._resolutionDefault = resolutionDefault;
                this._resolvedEqualityComparer = this.ResolveEqualityComparer(equalityComparer);
            }

            public override TValue GetValue(object dataItem)
            {
                return this._getter((TItem)dataItem);
            }

            /// <summary>
            /// An explicitly supplied comparer wins. Otherwise a TValue derived from
            /// RichTextObjectBase gets a RichTextObjectEqualityComparer built through reflection,
            /// because TValue carries no constraint that would allow naming that type directly. Any
            /// other type, such as string, falls back to EqualityComparer&lt;TValue&gt;.Default.
            /// </summary>
            private IEqualityComparer<TValue> ResolveEqualityComparer(IEqualityComparer<TValue> defaultEqualityComparer)
            {
                var resolvedEqualityComparer = defaultEqualityComparer;
                if (resolvedEqualityComparer == null)
                {
                    if (typeof(RichTextObjectBase).IsAssignableFrom(typeof(TValue)))
                    {
                        resolvedEqualityComparer = (IEqualityComparer<TValue>)Activator.CreateInstance(
                            typeof(RichTextObjectEqualityComparer<>).MakeGenericType(typeof(TValue)));
                    }
                    else
                    {
                        resolvedEqualityComparer = EqualityComparer<TValue>.Default;
                    }                    
                }
                return resolvedEqualityComparer;                
            }

            /// <summary>
            /// Writes the resolution default (not _defaultValue) through the raw setter. The
            /// setter's change flag is discarded and no notification is raised.
            /// </summary>
            public void SetResolvedDefault(RichTextObjectBase target)
            {
                Debug.Assert(target is TItem, "must be a TItem");
                this._setter.Invoke((TItem)(object)target, (TValue)this._resolutionDefault);
            }

            /// <summary>
            /// Uses the same resolved comparer as AreValuesEqual, so values that compare equal also
            /// hash alike.
            /// </summary>
            int IRichTextPropInfo.GetValueHashCode(RichTextObjectBase item)
            {
                var value = this._getter.Invoke((TItem)(object)item);
                return this._resolvedEqualityComparer.GetHashCode(value);
            }

            bool IRichTextPropInfo.AreValuesEqual(RichTextObjectBase x, RichTextObjectBase y)
            {
                var xValue = this._getter.Invoke((TItem)(object)x);
                var yValue = this._getter.Invoke((TItem)(object)y);
                return this._resolvedEqualityComparer.Equals(xValue, yValue);
            }

            /// <summary>
            /// Compares against the declared default value, not the resolution default written by
            /// SetResolvedDefault.
            /// </summary>
            bool IRichTextPropInfo.HasDefaultValue(RichTextObjectBase item)
            {
                var value = this._getter.Invoke((TItem)(object)item);
                return this._resolvedEqualityComparer.Equals(value, this._defaultValue);
            }

            void IRichTextPropInfo.SetValueWithNotifications(RichTextObjectBase dest, object value)
            {
                this.SetValueWithNotifications((TItem)(object)dest, (TValue)value);
            }

            /// <summary>
            /// Reads the old value before setting it, because the owner's change notification needs
            /// it. The notification fires only when the setter reports a change, so setting an
            /// equal value raises nothing.
            /// </summary>
            public void SetValueWithNotifications(TItem dest, TValue value)
            {
                TValue oldValue = this._getter((TItem)dest);
                bool hasChange = this._setter((TItem)dest, value);
                if (hasChange)
                {
                    dest.OnPropertyChanged(this._key, oldValue);
                }
            }

            /// <summary>
            /// Reads from source with the raw getter, then goes through the notifying setter on
            /// dest.
            /// </summary>
            void IRichTextPropInfo.CopyValueWithNotifications(RichTextObjectBase source, RichTextObjectBase dest)
            {
                this.SetValueWithNotifications((TItem)(object)dest, this._getter((TItem)(object)source));
            }

            CopyMethod IRichTextPropInfo.CopyMethod
            {
                get
                {
                    return this._copyMethod;
                }
            }

            object IRichTextPropInfo.DefaultValue
            {
                get
                {
                    return this._defaultValue;
                }
            }

            Type IRichTextPropInfo.OwnerType
            {
                get
                {
                    return this._ownerType;
                }
            }

            internal readonly Type _ownerType;
            internal readonly Func<TItem, TValue> _getter;
            internal readonly Func<TItem, TValue, bool> _setter;
            internal readonly TValue _resolutionDefault;

            private IEqualityComparer<TValue> _resolvedEqualityComparer;
        }

        #endregion RichTextTypedPropInfo Class

        #region DefaultStorage Class

        /// <summary>
        /// Lookup array indexed directly by property key and sized to the largest key plus one.
        /// Keys {0, 2, 5} give length 6 with slots 1, 3 and 4 left null, and an empty table gives
        /// length 0, so only registered keys may be passed in.
        /// </summary>
        internal class DefaultStorage : IPropertyStorage<TItem, int>
        {
            private readonly StoragePropsInfo.PropInfo[] _props;

            internal DefaultStorage(RichTextStorageProps<TItem> props)
            {
                IMap<int, PropInfo> propItems = props.Props;

                this._props = new StoragePropsInfo.PropInfo[propItems.Count() > 0 ? 1 + propItems.Max() : 0];
                foreach (int i in propItems)
                {
                    this._props[i] = propItems[i];
                }
            }

            /// <summary>
            /// Fast path when the property's value type is exactly T: the typed getter is called
            /// directly. Any other T, such as reading a typed property as object, goes through
            /// IFieldValueAccessor and a cast to T.
            /// </summary>
            public T GetValue<T>(TItem item, int prop)
            {
#pragma warning disable 660, 661, 1718
                if (this._props[prop] as RichTextTypedPropInfo<T> != null)
#pragma warning restore 660, 661, 1718
                    return ((RichTextTypedPropInfo<T>)this._props[prop])._getter((TItem)item);
                else
                    return (T)((IFieldValueAccessor)this._props[prop]).GetValue(item);
            }

            /// <summary>
            /// Same routing as GetValue. The setter's change flag is discarded and no notification
            /// is raised.
            /// </summary>
            public void SetValue<T>(TItem item, int prop, T newVal)
            {
#pragma warning disable 660, 661, 1718
                if (this._props[prop] as RichTextTypedPropInfo<T> != null)
#pragma warning restore 660, 661, 1718
                    ((RichTextTypedPropInfo<T>)this._props[prop])._setter((TItem)item, newVal);
                else
                    ((IFieldValueAccessor)this._props[prop]).SetValue(item, newVal);
            }

            /// <summary>
            /// The fallback goes through IRichTextPropInfo, which casts the value to the property's
            /// own value type before the notifying set.
            /// </summary>
            public void SetValueWithNotifications<T>(TItem item, int prop, T newVal)
            {
#pragma warning disable 660, 661, 1718
                if (this._props[prop] as RichTextTypedPropInfo<T> != null)
#pragma warning restore 660, 661, 1718
                    ((RichTextTypedPropInfo<T>)this._props[prop]).SetValueWithNotifications(item, newVal);
                else
                    ((IRichTextPropInfo)this._props[prop]).SetValueWithNotifications(item, newVal);
            }

            /// <summary>
            /// True when the property's own default check says the item's value is not its default.
            /// </summary>
            public bool HasValue(TItem item, int prop)
            {
                return !this._props[prop].IsDefaultValue(item, this);
            }
        }

        #endregion DefaultStorage Class
    }

    /// <summary>
    /// Equality and hashing of rich-text objects by a single projected property value. Both members
    /// run the same getter and value comparer, so they stay consistent. Arguments are cast to
    /// TItem, so objects of any other type cannot be compared.
    /// </summary>
    internal class RichTextObjectPropValueComparer<TItem, TPropValue> : IEqualityComparer<RichTextObjectBase>
        where TItem : RichTextObjectBase
    {
        internal RichTextObjectPropValueComparer(Func<TItem, TPropValue> propValueGetter, IEqualityComparer<TPropValue> valueComparer)
        {

            this._getter = propValueGetter;
            this._valueComparer = valueComparer;
        }

        public bool Equals(RichTextObjectBase x, RichTextObjectBase y)
        {
            return this._valueComparer.Equals(this._getter((TItem)x), this._getter((TItem)y));
        }

        public int GetHashCode(RichTextObjectBase o)
        {
            return this._valueComparer.GetHashCode(this._getter((TItem)o));
        }

        private readonly Func<TItem, TPropValue> _getter;
        private readonly IEqualityComparer<TPropValue> _valueComparer;
    }

	/// <summary>
    /// Simple typed <see cref="IEqualityComparer{T}"/> implementations for use with <see cref="RichTextObjectBase"/>
    /// </summary>
    public class RichTextObjectEqualityComparer<TValue> : IEqualityComparer<TValue>
        where TValue : RichTextObjectBase
    {
		/// <summary>
		/// Reusable instance
		/// </summary>
        public static readonly RichTextObjectEqualityComparer<TValue> Instance = new RichTextObjectEqualityComparer<TValue>();

        /// <summary>
        /// Determines whether the specified contents are equal.
        /// </summary>
        public bool Equals(TValue x, TValue y)
        {
            // Equality is whatever the shared RichTextObjectBase property info defines, not
            // reference identity. ResolveEqualityComparer creates this comparer for properties
            // whose value type derives from RichTextObjectBase.
            return RichTextObjectBase.StorageProps.Info.AreObjectsEqual(x, y);
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        public int GetHashCode(TValue o)
        {
            // Delegates to the same property info as Equals.
            return RichTextObjectBase.StorageProps.Info.GetObjectHashCode(o);
        }
    }

#endregion
}
