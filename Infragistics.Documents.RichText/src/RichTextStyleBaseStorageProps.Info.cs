/*
 * Assigns the integer keys of the common style properties and registers a getter and setter for
 * each in the storage map. Generic copy, merge and undo code uses this map to reach style fields
 * by key. Derived style types extend the map with their own keys after these.
 */
namespace Infragistics.Documents.RichText
{
    using System;

    using Infragistics;


    public abstract partial class RichTextStyleBase
    {
        /// <summary>
        /// Keys 0 through 12 follow the order in which the properties are declared and are also the
        /// values the public setters pass for change notification.
        /// </summary>
        internal static class StorageProps
        {
            internal const int Aliases = 0;
            internal const int AutoRedefine = 1;
            internal const int BasedOn = 2;
            internal const int DisplayMode = 3;
            internal const int Id = 4;
            internal const int IsCustom = 5;
            internal const int IsDefault = 6;
            internal const int IsLocked = 7;
            internal const int IsPrimary = 8;
            internal const int LinkedStyle = 9;
            internal const int Name = 10;
            internal const int SortPriority = 11;
            internal const int UnhideWhenUsed = 12;
            /// <summary>
            /// Holds the highest key used here, 12, so derived types start their own keys above it,
            /// as TableStyle does at 13.
            /// </summary>
            internal const int LastIdUsed = 12;

            /// <summary>
            /// Abstract because creating an instance and a resolver is left to each concrete
            /// style's Info, such as TableStyle's.
            /// </summary>
            internal abstract class Info : RichTextObjectBase.StorageProps.Info
            {
                /// <summary>
                /// The setters registered here write the fields directly. The BasedOn setter skips
                /// the listener re-registration the public BasedOn property performs, and the Id
                /// setter skips the owner's OnItemIdChanging and OnItemIdChanged calls.
                /// </summary>
                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    // Registers the inherited object properties before the style keys are added to
                    // the same map.
                    base.Initialize(map);

                    // Flag properties read through their bool properties and write through SetFlag
                    // without a notification index, so SetFlag raises no OnPropertyChanged for
                    // them. Every entry copies by value, since each one is a string, an enum, an
                    // int or a bool.
                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[] {
                        this.CreateProp(Aliases, "Aliases",
                        i => i._aliases,
                        (i, v) => i.SetField(ref i._aliases, v),
                        StoragePropsInfo.CopyMethod.CopyValue),

                    this.CreateProp(AutoRedefine, "AutoRedefine",
                        i => i.AutoRedefine,
                        (i, v) => i.SetFlag(InternalFlags.AutoRedefine, v),
                        StoragePropsInfo.CopyMethod.CopyValue),

                    this.CreateProp(BasedOn, "BasedOn",
                        i => i._basedOn,
                        (i, v) => i.SetField(ref i._basedOn, v),
                        StoragePropsInfo.CopyMethod.CopyValue),

                    this.CreateProp(DisplayMode, "DisplayMode",
                        i => i._displayMode,
                        (i, v) => i.SetField(ref i._displayMode, v),
                        StoragePropsInfo.CopyMethod.CopyValue),

                    this.CreateProp(Id, "Id",
                        i => i._id,
                        (i, v) => i.SetField(ref i._id, v),
                        StoragePropsInfo.CopyMethod.CopyValue),

                    this.CreateProp(IsCustom, "IsCustom",
                        i => i.IsCustom,
                        (i, v) => i.SetFlag(InternalFlags.IsCustom, v),
                        StoragePropsInfo.CopyMethod.CopyValue),

                    this.CreateProp(IsDefault, "IsDefault",
                        i => i.IsDefault,
                        (i, v) => i.SetFlag(InternalFlags.IsDefault, v),
                        StoragePropsInfo.CopyMethod.CopyValue),

                    this.CreateProp(IsLocked, "IsLocked",
                        i => i.IsLocked,
                        (i, v) => i.SetFlag(InternalFlags.IsLocked, v),
                        StoragePropsInfo.CopyMethod.CopyValue),

                    this.CreateProp(IsPrimary, "IsPrimary",
                        i => i.IsPrimary,
                        (i, v) => i.SetFlag(InternalFlags.IsPrimary, v),
                        StoragePropsInfo.CopyMethod.CopyValue),

                    this.CreateProp(LinkedStyle, "LinkedStyle",
                        i => i._linkedStyle,
                        (i, v) => i.SetField(ref i._linkedStyle, v),
                        StoragePropsInfo.CopyMethod.CopyValue),

                    this.CreateProp(Name, "Name",
                        i => i._name,
                        (i, v) => i.SetField(ref i._name, v),
                        StoragePropsInfo.CopyMethod.CopyValue),

                    this.CreateProp(SortPriority, "SortPriority",
                        i => i._sortPriority,
                        (i, v) => i.SetField(ref i._sortPriority, v),
                        StoragePropsInfo.CopyMethod.CopyValue),

                    this.CreateProp(UnhideWhenUsed, "UnhideWhenUsed",
                        i => i.UnhideWhenUsed,
                        (i, v) => i.SetFlag(InternalFlags.UnhideWhenUsed, v),
                        StoragePropsInfo.CopyMethod.CopyValue)
                    }, map);
                }

                /// <summary>
                /// Wraps the generic CreateProp with the owner type fixed to RichTextStyleBase, so
                /// each lambda can reach private fields without a cast.
                /// </summary>
                private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
                    int prop, string name,
                    Func<RichTextStyleBase, TValue> getter,
                    Func<RichTextStyleBase, TValue, bool> setter,
                    StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue)
                {
                    // Passes default(TValue) as the default value, for example null for strings, 0
                    // for SortPriority and false for flags.
                    return this.CreateProp<TValue, RichTextStyleBase>(prop, name, getter, setter, default(TValue), copyMethod);
                }
            }
        }
    }

}
