/*
 * Renders component descriptions into WPF panels and keeps them in sync. Render, LoadJson and
 * Cleanup record a pending request per Panel and schedule RenderCore through the adapter's
 * UI-thread hook. RenderCore diffs the new tree against the panel's stored tree and queues the
 * resulting actions. The queue pauses when a root change finishes asynchronously and resumes from
 * the adapter callback. Actions coerce description values into platform objects and track child
 * components in ContainerState. Named ref values, kept in a user store and a system store shared
 * by every panel, reach properties through DescriptionRef change notifications, and ToJson and
 * LoadJson round-trip descriptions and user refs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using Infragistics;
using System.Collections;
using Infragistics.Controls.DataSource;
using System.Globalization;
namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.TSImportModuleAttribute("igniteui-core/ComponentRendererAdapter", "ComponentRendererAdapter")]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ComponentRenderer
	{
		private const TypeDescriptionPlatform Platform = TypeDescriptionPlatform.WPF;

		/// <summary>
		/// Platform bridge used for UI-thread dispatch, property access, collection edits and root
		/// replacement; created once in the constructor and handed to Context.
		/// </summary>
		internal IComponentRendererAdapter Adapter
		{
			get;
			private set;
		}
		
		/// <summary>
		/// Resolves type names to objects and Type instances, coerces enum names and builds color
		/// and brush collections during coercion.
		/// </summary>
		public TypeDescriptionContext Context
		{
			get;
			private set;
		}
		
		/// <summary>
		/// Applied to every coerced value in UpdatePropertyOnTarget before it reaches the target.
		/// </summary>
		internal TypeDescriptionPropretyTransforms Transformer
		{
			get;
			private set;
		}
		
		/// <summary>
		/// Run by DestroyObject as the last step of tearing down a component.
		/// </summary>
		internal TypeDescriptionCleanups CleanupMethods
		{
			get;
			private set;
		}
		
		/// <summary>
		/// Latest description waiting to be rendered per panel. RenderCore consumes and removes the
		/// entry, so several Render calls made before the scheduled callback runs collapse into one
		/// render of the last description.
		/// </summary>
		private Dictionary<Panel, Description> _pendingDescription = new Dictionary<Panel, Description>();
		/// <summary>
		/// Options saved with each pending description; RenderCore treats a missing entry as false.
		/// </summary>
		private Dictionary<Panel, bool> _pendingDescriptionIsDelta = new Dictionary<Panel, bool>();
		private Dictionary<Panel, bool> _pendingDescriptionSkipApply = new Dictionary<Panel, bool>();
		private Dictionary<Panel, bool> _pendingCleanupUnusedRefs = new Dictionary<Panel, bool>();
		/// <summary>
		/// Tree last rendered for each panel. It is the old side of the next diff and is what
		/// ToJson serializes.
		/// </summary>
		private Dictionary<Panel, DescriptionTreeNode> _currentDescription = new Dictionary<Panel, DescriptionTreeNode>();
		/// <summary>
		/// Per-panel registry mapping node ids to live objects. Every entry point that needs it
		/// creates it lazily, and a cleanup that removes unused refs drops it.
		/// </summary>
		private Dictionary<Panel, ContainerState> _states = new Dictionary<Panel, ContainerState>();
		/// <summary>
		/// Per-panel FIFO of action batches. Each render adds one batch, and DoActions drains
		/// batches in order, leaving unfinished work in place when an action pauses.
		/// </summary>
		private Dictionary<Panel, Queue<Queue<DescriptionTreeAction>>> _queuedActions = new Dictionary<Panel, Queue<Queue<DescriptionTreeAction>>>();
		/// <summary>
		/// True while a panel's queue is being drained or is paused waiting for an adapter
		/// callback; it stops TryActions from starting a second drain.
		/// </summary>
		private Dictionary<Panel, bool> _actionsRunning = new Dictionary<Panel, bool>();
		/// <summary>
		/// Ref objects keyed by full name and shared by all panels. CreateRef reuses an existing
		/// entry, so two properties naming the same ref share one DescriptionRef.
		/// </summary>
		private Dictionary<string, DescriptionRef> _refs = new Dictionary<string, DescriptionRef>();
		/// <summary>
		/// Values supplied with isUserValue false, possibly under a container-prefixed key.
		/// CreateObject also reads this store to reuse an existing named object.
		/// </summary>
		private Dictionary<string, object> _systemValues = new Dictionary<string, object>();
		/// <summary>
		/// Values supplied by callers. GetRefValue prefers these over system values of the same
		/// name, and ToJson writes them under refs.
		/// </summary>
		private Dictionary<string, object> _userValues = new Dictionary<string, object>();
		/// <summary>
		/// Listeners per platform property name, called before the adapter sets a plain or
		/// collection property.
		/// </summary>
		private Dictionary<string, List<ComponentRendererPropertyUpdatingHandler>> _updatingHandlers = new Dictionary<string, List<ComponentRendererPropertyUpdatingHandler>>();
		private List<ComponentRendererReferenceLookupHandler> _lookupHandlers = new List<ComponentRendererReferenceLookupHandler>();
		private List<ComponentNamespaceLookupHandler> _namespaceLookupHandlers = new List<ComponentNamespaceLookupHandler>();
		
		public ComponentRenderer()
		{
			// The adapter is built first because the context is created around it.
			var adapt = this.CreateAdapter();
			this.Adapter = adapt;
			this.Context = new TypeDescriptionContext(adapt, TypeDescriptionPlatform.WPF);
			this.Transformer = new TypeDescriptionPropretyTransforms();
			this.CleanupMethods = new TypeDescriptionCleanups();
		}
		
		IComponentRendererAdapter CreateAdapter()
		{
			return new WPFComponentRendererAdapter();
		}
		/// <summary>
		/// Builds JSON with a descriptions object keyed by container name and, when user ref values
		/// exist, a refs object. The callback names each panel, and a null or empty name becomes
		/// root. A comma is written before every entry after the first, which isFirstKey tracks.
		/// </summary>
		public string ToJson(Func<Panel, string> getContainerName)
		{
			var sb = new DescriptionSerializerBuilder();
			var serializer = new DescriptionSerializer();
			sb.AppendLine("{");
			sb.IncreaseTabLevel();
			{
				sb.AppendLine("\"descriptions\": {");
				sb.IncreaseTabLevel();
				bool isFirstKey = true;
				
				foreach (Panel container in this._currentDescription.Keys)
				{
					if (isFirstKey)
					{
						isFirstKey = false;
					}
					else
					{
						sb.AppendLine(",");
					}
					var p = container as Panel;
					var desc = this._currentDescription[container];
					var name = "root";
					
					name = getContainerName(p);
					
					if (string.IsNullOrEmpty(name))
					{
						name = "root";
					}
					
					sb.Append("\"" + name + "\"");
					sb.Append(": ");
					serializer.SerializeTree(this.Context, desc, sb);
				}
				sb.AppendLine("");
				sb.DecreaseTabLevel();
				sb.Append("}");
				
				// The comma after descriptions is written only when a refs section follows.
				if (this._userValues.Count > 0)
				{
					sb.Append(",");
				}
				
				sb.AppendLine("");
				if (this._userValues.Count > 0)
				{
					isFirstKey = true;
					sb.AppendLine("refs: {");
					sb.IncreaseTabLevel();
					// Delegate-valued refs are skipped by CanSerializeRef. isFirstKey is cleared
					// only when an entry is written, so a skipped key leaves no stray comma.
					foreach (var k in this._userValues.Keys)
					{
						if (this.CanSerializeRef(k, this._userValues[k]))
						{
							if (isFirstKey)
							{
								isFirstKey = false;
							}
							else
							{
								sb.AppendLine(",");
							}
							this.SerializeRef(sb, k, this._userValues[k]);
						}
					}
					
					sb.AppendLine("");
					sb.DecreaseTabLevel();
					sb.AppendLine("}");
				}
			}
			sb.DecreaseTabLevel();
			sb.AppendLine("}");
			return sb.ToString();
		}
		/// <summary>
		/// Writes one quoted key followed by its value in JSON form.
		/// </summary>
		private void SerializeRef(DescriptionSerializerBuilder sb, string key, object v)
		{
			sb.Append("\"" + key + "\": ");
			this.SerializeRefValue(sb, v);
		}
		/// <summary>
		/// Writes primitives by runtime type with invariant culture and DateTime as a round-trip
		/// ISO 8601 string. Null becomes null, an enumerable becomes a JSON array of objects, and
		/// any other object becomes a single object. IsPrimitiveValue is checked before
		/// IsCollection, so strings, which are also IEnumerable, are not written as character
		/// arrays.
		/// </summary>
		private void SerializeRefValue(DescriptionSerializerBuilder sb, object v)
		{
			if (this.IsPrimitiveValue(v))
			{
				if (v is string)
				{
					sb.Append(v == null ? "null" : "\"" + v.ToString() + "\"");
				}
				else {
					if (v is int)
					{
						sb.Append(v == null ? "null" : ((int)v).ToString(CultureInfo.InvariantCulture));
					}
					else {
						if (v is double)
						{
							sb.Append(v == null ? "null" : ((double)v).ToString(CultureInfo.InvariantCulture));
						}
						else {
							if (v is short)
							{
								sb.Append(v == null ? "null" : ((short)v).ToString(CultureInfo.InvariantCulture));
							}
							else {
								if (v is long)
								{
									sb.Append(v == null ? "null" : ((long)v).ToString(CultureInfo.InvariantCulture));
								}
								else {
									if (v is float)
									{
										sb.Append(v == null ? "null" : ((float)v).ToString(CultureInfo.InvariantCulture));
									}
									else {
										if (v is decimal)
										{
											sb.Append(v == null ? "null" : ((decimal)v).ToString(CultureInfo.InvariantCulture));
										}
										else {
											if (v is byte)
											{
												sb.Append(v == null ? "null" : ((byte)v).ToString(CultureInfo.InvariantCulture));
											}
											else {
												if (v is DateTime)
												{
													sb.Append("\"" + ((DateTime)v).ToString("o") + "\"");
												}
												else {
													if (v is DateTimeOffset)
													{
														sb.Append("\"" + ((DateTimeOffset)v).ToString("o") + "\"");
													}
													else {
														// bool.ToString gives True or False, which is
														// lowercased to match the JSON literals.
														if (v is bool)
														{
															sb.Append(v == null ? "null" : v.ToString().ToLower());
														}
														else {
															sb.Append("null");
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			else {
				if (v == null)
				{
					sb.Append("null");
				}
				else {
					// The data provider infers a schema from the items, and SerializeDSItem uses
					// it to name and type each field.
					if (this.IsCollection(v))
					{
						sb.AppendLine("[");
						sb.IncreaseTabLevel();
						var lds = new DataSourceLocalDataProvider();
						lds.ItemsSource = (IEnumerable)v;
						for (int index = 0;index < lds.ActualCount; index++)
						{
							if (index > 0)
							{
								sb.AppendLine(",");
							}
							this.SerializeDSItem(sb, lds, index);
						}
						
						sb.AppendLine("");
						sb.DecreaseTabLevel();
						sb.Append("]");
					}
					else {
						// A lone object is wrapped in a one-element array so the same
						// schema-driven writer can list its properties.
						var arr = new object[] { v };
						{
							var lds = new DataSourceLocalDataProvider();
							lds.ItemsSource = (IEnumerable)arr;
							this.SerializeDSItem(sb, lds, 0);
						}
					}
				}
			}
		}
		/// <summary>
		/// Decides whether SerializeRefValue writes a value directly. Types not listed here,
		/// DateTimeOffset included, go down the object path.
		/// </summary>
		private bool IsPrimitiveValue(object v)
		{
			if (v is string)
			{
				return true;
			}
			if (v is int || v is double || v is short || v is long || v is float || v is decimal || v is byte)
			{
				return true;
			}
			if (v is DateTime)
			{
				return true;
			}
			if (v is bool)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Every Array is also IEnumerable, so both checks give the same answer for arrays.
		/// </summary>
		private bool IsCollection(object v)
		{
			if (v is Array)
			{
				return true;
			}
			if (v is IEnumerable)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Writes the item at index as a JSON object with one field per schema property, each
		/// formatted by its schema type. Object-typed fields recurse through SerializeRefValue, so
		/// nested objects and lists are written the same way.
		/// </summary>
		private void SerializeDSItem(DescriptionSerializerBuilder sb, DataSourceLocalDataProvider lds, int index)
		{
			sb.AppendLine("{");
			sb.IncreaseTabLevel();
			{
				var schema = lds.ActualSchema;
				for (int i = 0;i < schema.PropertyNames.Length; i++)
				{
					if (i > 0)
					{
						sb.AppendLine(",");
					}
					var k = schema.PropertyNames[i];
					// A bracketed name loses its first and last characters for the JSON key, so
					// [Price] becomes Price. The value lookup below still uses the original
					// bracketed name.
					if (k.StartsWith("["))
					{
						k = k.Substring(1, k.Length - 2);
					}
					sb.Append("\"" + k + "\"");
					sb.Append(": ");
					var item = lds.GetItemValue(lds.GetItemAtIndex(index), schema.PropertyNames[i]);
					switch (schema.PropertyTypes[i])
					{
						
						case DataSourceSchemaPropertyType.StringValue:
							sb.Append((item) == null ? "null" : "\"" + item.ToString() + "\"");
							break;
						
						
						case DataSourceSchemaPropertyType.BooleanValue:
							sb.Append((item) == null ? "null" : "\"" + item.ToString() + "\"");
							break;
						
						
						case DataSourceSchemaPropertyType.IntValue:
						case DataSourceSchemaPropertyType.LongValue:
						case DataSourceSchemaPropertyType.ShortValue:
						case DataSourceSchemaPropertyType.DoubleValue:
						case DataSourceSchemaPropertyType.DecimalValue:
						case DataSourceSchemaPropertyType.SingleValue:
						case DataSourceSchemaPropertyType.ByteValue:
							sb.Append((item) == null ? "null" : item.ToString());
							break;
						
						
						// Dates are written inside quotes in the round-trip o format.
						case DataSourceSchemaPropertyType.DateTimeOffsetValue:
							sb.Append("\"" + ((DateTimeOffset)item).ToString("o") + "\"");
							break;
						
						
						case DataSourceSchemaPropertyType.DateTimeValue:
							sb.Append("\"" + ((DateTime)item).ToString("o") + "\"");
							break;
						
						
						case DataSourceSchemaPropertyType.ObjectValue:
							this.SerializeRefValue(sb, item);
							break;
						
						
					}
					
				}
				
				sb.DecreaseTabLevel();
				sb.AppendLine("}");
				return;
			}
			
		}
		/// <summary>
		/// Delegates have no JSON form and are left out. Null values are kept and written as null.
		/// </summary>
		private bool CanSerializeRef(string key, object v)
		{
			if (v == null)
			{
				return true;
			}
			var t = v.GetType();
			if (typeof(Delegate).IsAssignableFrom(t))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Renders each named panel's description from the JSON as a full replacement.
		/// </summary>
		public void LoadJson(string json, Func<string, Panel> getContainer)
		{
			this.LoadJsonHelper(json, getContainer, false, false);
		}
		
		/// <summary>
		/// Same as LoadJson, but the diff is marked as a delta, and skipApply sends RenderCore down
		/// its binding-only path instead of applying the diff.
		/// </summary>
		public void LoadJsonDelta(string json, Func<string, Panel> getContainer, bool skipApply)
		{
			this.LoadJsonHelper(json, getContainer, true, skipApply);
		}
		/// <summary>
		/// Expects a top-level object with an optional descriptions map from container name to
		/// description and an optional refs map. Names that getContainer cannot resolve are
		/// skipped. Every ref goes to the last resolved container as a user value, so refs are
		/// ignored when none resolved. With descriptions a and b both resolved, all refs go to b.
		/// </summary>
		private void LoadJsonHelper(string json, Func<string, Panel> getContainer, bool isDelta, bool skipApply)
		{
			var parser = new JsonDictionaryParser();
			var v = parser.Parse(json);
			var context = new DescriptionSerializer();
			Panel lastContainer = null;
			if (v is JsonDictionaryObject)
			{
				var topLevel = (JsonDictionaryObject)v;
				if (topLevel.ContainsKey("descriptions"))
				{
					var containersObj = topLevel["descriptions"];
					if (containersObj is JsonDictionaryObject)
					{
						var containersObj2 = (JsonDictionaryObject)containersObj;
						foreach (var contNameKey in containersObj2.GetKeys())
						{
							var contJson = containersObj2[contNameKey];
							var container = getContainer(contNameKey);
							if (container != null)
							{
								lastContainer = container;
								var processed = context.DeserializeItem(this.Context, contJson, true);
								// Entries that deserialize to nothing are skipped instead of
								// clearing the panel.
								if (processed.Result != null)
								{
									this.RenderHelper(processed.Result as Description, container, isDelta, skipApply, false);
								}
							}
						}
					}
				}
				if (topLevel.ContainsKey("refs") && lastContainer != null)
				{
					var refsObj = topLevel["refs"];
					if (refsObj is JsonDictionaryObject)
					{
						var refsObj2 = (JsonDictionaryObject)refsObj;
						foreach (var refKey in refsObj2.GetKeys())
						{
							var refVal = refsObj2[refKey];
							// Scalars pass through, arrays become object arrays, and objects
							// become string-keyed dictionaries.
							if (refVal is JsonDictionaryValue)
							{
								var jsonVal = (JsonDictionaryValue)refVal;
								this.ProvideRefValue(lastContainer, refKey, jsonVal.Value);
							}
							else {
								if (refVal is JsonDictionaryArray)
								{
									var jsonVal = (JsonDictionaryArray)refVal;
									var o = this.ConvertJSonArrayToObjectArray(jsonVal);
									this.ProvideRefValue(lastContainer, refKey, o);
								}
								else {
									var newObj = this.ConvertJsonObjectToObject((JsonDictionaryObject)refVal);
									this.ProvideRefValue(lastContainer, refKey, newObj);
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Each element is read as a JSON object and converted to a dictionary, keeping the source
		/// order.
		/// </summary>
		private object[] ConvertJSonArrayToObjectArray(JsonDictionaryArray valArr)
		{
			var resutlList = new object[valArr.Items.Length];
			for (int i = 0;i < valArr.Items.Length; i++)
			{
				var res = this.ConvertJsonObjectToObject((JsonDictionaryObject)valArr.Items[i]);
				resutlList[i] = res;
			}
			return resutlList.ToArray();
		}
		/// <summary>
		/// Recursively turns a JSON object into a Dictionary&lt;string, object&gt;. Nested objects
		/// and arrays convert the same way, and scalars yield their parsed Value.
		/// </summary>
		private object ConvertJsonObjectToObject(JsonDictionaryObject item)
		{
			if (item == null)
			{
				return null;
			}
			var newObject = new Dictionary<string, object>();
			foreach (var propKey in item.GetKeys())
			{
				if (item[propKey] is JsonDictionaryObject)
				{
					newObject[propKey] = this.ConvertJsonObjectToObject((JsonDictionaryObject)item[propKey]);
				}
				else {
					if (item[propKey] is JsonDictionaryArray)
					{
						newObject[propKey] = this.ConvertJSonArrayToObjectArray((JsonDictionaryArray)item[propKey]);
					}
					else {
						newObject[propKey] = ((JsonDictionaryValue)item[propKey]).Value;
					}
				}
			}
			return newObject;
		}
		/// <summary>
		/// Renders a null description for the panel. With cleanupUnusedRefs, RenderCore then drops
		/// refs whose count is zero and discards the panel's state.
		/// </summary>
		public void Cleanup(Panel container, bool cleanupUnusedRefs)
		{
			this.RenderHelper(null, container, false, false, cleanupUnusedRefs);
		}
		
		public void Render(Description description, Panel container)
		{
			this.RenderHelper(description, container, false, false, false);
		}
		/// <summary>
		/// Records the request for the panel and schedules RenderCore on the UI thread. State is
		/// created here so RenderCore and the action processors can assume it exists. The stored
		/// flags overwrite any earlier pending request for the same panel.
		/// </summary>
		private void RenderHelper(Description description, Panel container, bool isDelta, bool skipApply, bool cleanupUnusedRefs)
		{
			
			if (!this._states.ContainsKey(container))
			{
				this._states[container] = new ContainerState();
				this._states[container].Container = container;
			}
			this._pendingDescription[container] = description;
			this._pendingDescriptionIsDelta[container] = isDelta;
			this._pendingDescriptionSkipApply[container] = skipApply;
			this._pendingCleanupUnusedRefs[container] = cleanupUnusedRefs;
			this.OnUIThread(container, 
				() => {
					this.RenderCore(container);
					return;
				}
			);
		}
		private void OnUIThread(Panel c, Action p)
		{
			this.Adapter.OnUIThread(c, p);
		}
		/// <summary>
		/// Consumes the pending request, builds the new tree and diffs it against the stored one.
		/// Normally the new tree is stored and the diff is queued for application. With skipApply
		/// the diff is applied to the old tree only to find ids. Removed ids destroy their objects,
		/// and new nodes are matched to objects already on their targets so later diffs can address
		/// them. Nothing is pushed to the platform, and the stored tree is not replaced.
		/// </summary>
		private void RenderCore(Panel container)
		{
			// The entry is absent when an earlier scheduled call already consumed this panel's
			// request.
			if (this._pendingDescription.ContainsKey(container))
			{
				var isDelta = this._pendingDescriptionIsDelta.ContainsKey(container) ? this._pendingDescriptionIsDelta[container] : false;
				var skipApply = this._pendingDescriptionSkipApply.ContainsKey(container) ? this._pendingDescriptionSkipApply[container] : false;
				var description = this._pendingDescription[container];
				this._pendingDescription.Remove(container);
				var newTree = DescriptionTreeBuilder.CreateTree(this.Context, description);
				DescriptionTreeNode oldTree = null;
				if (this._currentDescription.ContainsKey(container))
				{
					oldTree = this._currentDescription[container];
				}
				var diff = DescriptionTreeReconciler.DiffTrees(oldTree, newTree, isDelta);
				if (skipApply)
				{
					
					var appliedDiff = DescriptionTreeReconciler.ApplyDiff(oldTree, diff);
					if (!this._states.ContainsKey(container))
					{
						this._states.Add(container, new ContainerState() { Container = container });
					}
					var state = this._states[container];
					
					if (appliedDiff.RemovedIds.Count > 0)
					{
						foreach (var k in appliedDiff.RemovedIds)
						{
							if (state.HasComponent(k))
							{
								var c = state.GetComponent(k);
								this.DestroyObject(container, c, state);
							}
						}
					}
					if (appliedDiff.NewPropertyValues.Count > 0)
					{
						foreach (var action in appliedDiff.NewPropertyValues)
						{
							var target = this.GetTarget(container, state, action);
							var val = this.Adapter.GetPropertyValue(target, action.PropertyName);
							// An existing non-null property value that is not yet tracked is
							// registered under the new node's id, with the target as its parent.
							if (val != null && !state.HasComponentObject(val))
							{
								var newValue = action.NewValue;
								if (newValue is DescriptionTreeNode)
								{
									var id = ((DescriptionTreeNode)newValue).Id;
									state.AddComponent(container, id, val, (DescriptionTreeNode)newValue, this.ProvideRefValueCore, action.TargetNode.Id);
								}
							}
						}
					}
					if (appliedDiff.NewCollectionContent.Count > 0)
					{
						foreach (var action in appliedDiff.NewCollectionContent)
						{
							var items = (object[])action.TargetNode.Get(action.PropertyName).Value;
							if (items == null)
							{
								continue;
							}
							// Collection children are matched by their Name property, so a node
							// named series1 binds to the live item whose Name is series1.
							var nodesByName = new Dictionary<string, DescriptionTreeNode>();
							for (int i = 0;i < items.Length; i++)
							{
								var current = items[i] as DescriptionTreeNode;
								if (current != null && current.Has("Name"))
								{
									nodesByName[(string)current.Get("Name").Value] = current;
								}
							}
							if (nodesByName.Count == 0)
							{
								continue;
							}
							var target = this.GetTarget(container, state, action);
							if (this.Adapter.GetPropertyValue(target, action.PropertyName) == null)
							{
								continue;
							}
							this.Adapter.ForPropertyValueItem(target, action.PropertyName, 
								(item) => {
									var itemName = this.Adapter.GetPropertyValue(item, "Name").ToString();
									if (nodesByName.ContainsKey(itemName) && !state.HasComponentObject(item))
									{
										var node = nodesByName[itemName];
										if (node != null)
										{
											state.AddComponent(container, node.Id, item, node, this.ProvideRefValueCore, action.TargetNode.Id);
										}
									}
									return;
								}
							);
						}
					}
					
				}
				else {
					this._currentDescription[container] = newTree;
				}
				if (!skipApply)
				{
					this.RenderDiff(container, diff);
				}
				// Unused refs are removed before the state is dropped because RemoveUnusedRefs
				// reads the panel's state.
				if (this._pendingCleanupUnusedRefs[container])
				{
					this.RemoveUnusedRefs(container);
					if (this._states.ContainsKey(container))
					{
						this._states.Remove(container);
					}
				}
			}
		}
		/// <summary>
		/// Stores a user ref value on the UI thread and notifies properties bound to a ref of that
		/// name in any panel, since refs are shared.
		/// </summary>
		public void ProvideRefValue(Panel container, string refName, object value)
		{
			this.OnUIThread(container, () =>
				{
					if (!this._states.ContainsKey(container))
					{
						this._states.Add(container, new ContainerState() { Container = container });
					}
					var state = this._states[container];
					this.ProvideRefValueCore(container, refName, value, true);
					return;
				}
			);
		}
		/// <summary>
		/// Removes a user ref value on the UI thread. Bound properties receive whatever value
		/// remains, such as a system value of the same name.
		/// </summary>
		public void RemoveRefValue(Panel container, string refName)
		{
			this.OnUIThread(container, () =>
				{
					if (!this._states.ContainsKey(container))
					{
						this._states.Add(container, new ContainerState() { Container = container });
					}
					var state = this._states[container];
					this.RemoveRefValueCore(container, refName, true);
					return;
				}
			);
		}
		
		/// <summary>
		/// Names are collected first because RemoveRefValueCore deletes from _refs, which cannot
		/// change while it is being enumerated. Namespacing is switched off around each removal
		/// because keys in _refs already hold the full, possibly prefixed, name and must not be
		/// prefixed again. The flag is restored after each call.
		/// </summary>
		private void RemoveUnusedRefs(Panel container)
		{
			var state = this._states[container];
			var toDelete = new List<string>();
			foreach (var n in this._refs.Keys )
			{
				if (this._refs[n].RefCount == 0)
				{
					toDelete.Add(n);
				}
			}
			for (int i = 0;i < toDelete.Count; i++)
			{
				var v = this.ShouldNamespaceSystemRefValues;
				this.ShouldNamespaceSystemRefValues = false;
				// A name that has a user value is removed from the user store; any other name is
				// removed from the system store.
				this.RemoveRefValueCore(container, toDelete[i], this._userValues.ContainsKey(toDelete[i]));
				this.ShouldNamespaceSystemRefValues = v;
			}
		}
		/// <summary>
		/// Removes every user ref value on the UI thread and keeps system values.
		/// </summary>
		public void ClearRefValues(Panel container)
		{
			this.OnUIThread(container, () =>
				{
					if (!this._states.ContainsKey(container))
					{
						this._states.Add(container, new ContainerState() { Container = container });
					}
					var state = this._states[container];
					this.ClearUserRefValues();
					return;
				}
			);
		}
		/// <summary>
		/// Relies on RenderHelper having created the panel's state.
		/// </summary>
		private void RenderDiff(Panel container, List<DescriptionTreeAction> diff)
		{
			
			var state = this._states[container];
			this.ProcessActions(container, state, diff);
		}
		/// <summary>
		/// Called from adapter callbacks after an asynchronous root change. It passes fromSleep so
		/// the running flag left set by the pause does not block the drain.
		/// </summary>
		private void ResumeActions(Panel container, ContainerState state)
		{
			this.DoActions(container, state, true);
		}
		
		/// <summary>
		/// Starts a drain unless one is already running or paused for this panel.
		/// </summary>
		private void TryActions(Panel container, ContainerState state)
		{
			this.DoActions(container, state, false);
		}
		
		/// <summary>
		/// Drains batches in FIFO order and discards empty ones. Each action is dequeued before it
		/// runs. One that returns false is waiting for an adapter callback, so draining stops and
		/// the running flag stays set, and later renders only enqueue. With batches [replace root,
		/// update A] and [update B], an asynchronous root replace holds update A and the second
		/// batch until ResumeActions.
		/// </summary>
		private void DoActions(Panel container, ContainerState state, bool fromSleep)
		{
			
			if (!fromSleep && this._actionsRunning.ContainsKey(container) && this._actionsRunning[container])
			{
				return;
			}
			this._actionsRunning[container] = true;
			var result = true;
			while (this._queuedActions[container].Count > 0)
			{
				while (this._queuedActions[container].Count > 0 && this._queuedActions[container].Peek().Count < 1)
				{
					this._queuedActions[container].Dequeue();
				}
				if (this._queuedActions[container].Count >= 1)
				{
					var actions = this._queuedActions[container].Peek();
					while (actions.Count > 0)
					{
						var action = actions.Dequeue();
						result = this.ProcessAction(container, state, action);
						if (!result)
						{
							break;
						}
						
					}
				}
				if (!result)
				{
					break;
				}
			}
			
			if (result)
			{
				this._actionsRunning[container] = false;
			}
		}
		
		/// <summary>
		/// Copies the diff into a new batch, appends it to the panel's queue and tries to drain.
		/// </summary>
		private void ProcessActions(Panel container, ContainerState state, List<DescriptionTreeAction> actions)
		{
			var actionsQueue = new Queue<DescriptionTreeAction>();
			for (int i = 0;i < actions.Count; i++)
			{
				actionsQueue.Enqueue(actions[i]);
			}
			if (!this._queuedActions.ContainsKey(container))
			{
				this._queuedActions.Add(container, new Queue<Queue<DescriptionTreeAction>>());
			}
			this._queuedActions[container].Enqueue(actionsQueue);
			this.TryActions(container, state);
		}
		
		/// <summary>
		/// Applies actions synchronously in order, bypassing the queue and ignoring their results.
		/// It populates a freshly created object's properties before the object is returned or
		/// attached.
		/// </summary>
		private void ProcessActionsImmediate(Panel container, ContainerState state, List<DescriptionTreeAction> actions)
		{
			for (int i = 0;i < actions.Count; i++)
			{
				this.ProcessAction(container, state, actions[i]);
			}
		}
		
		
		/// <summary>
		/// Dispatches by action type. Only the root add, replace, remove and clear paths can return
		/// false to pause the queue, and unrecognized types count as done.
		/// </summary>
		private bool ProcessAction(Panel container, ContainerState state, DescriptionTreeAction action)
		{
			switch (action.ActionType)
			{
				
				case DescriptionTreeActionType.ClearItems:
					return this.ProcessClearItemsAction(container, state, action);
				
				
				case DescriptionTreeActionType.InsertItem:
					return this.ProcessInsertItemAction(container, state, action);
				
				
				case DescriptionTreeActionType.RemoveItem:
					return this.ProcessRemoveItemAction(container, state, action);
				
				
				case DescriptionTreeActionType.ReplaceItem:
					return this.ProcessReplaceItemAction(container, state, action);
				
				
				case DescriptionTreeActionType.ResetProperty:
					return this.ProcessResetPropertyAction(container, state, action);
				
				
				case DescriptionTreeActionType.UpdateProperty:
					return this.ProcessUpdatePropertyAction(container, state, action);
				
				
			}
			return true;
		}
		private bool ProcessUpdatePropertyAction(Panel container, ContainerState state, DescriptionTreeAction action)
		{
			var target = this.GetTarget(container, state, action);
			this.UpdatePropertyOnTarget(container, state, action, target);
			return true;
		}
		
		/// <summary>
		/// Maps the property to its WPF name, coerces the value and runs the transforms. A
		/// collection is then set through the collection path, and any other property through the
		/// ref-aware path.
		/// </summary>
		private bool UpdatePropertyOnTarget(Panel container, ContainerState state, DescriptionTreeAction action, object target)
		{
			var value = this.GetCoercedValue(action, container, state);
			value = this.Transformer.Transform(TypeDescriptionPlatform.WPF, value, action);
			if (action.PropertyMetadata != null && action.PropertyMetadata.KnownType == TypeDescriptionWellKnownType.Collection)
			{
				this.SetOrUpdateCollectionOnTarget(container, state, action.GetPlatformPropertyName(TypeDescriptionPlatform.WPF), action.PropertyMetadata, value, target);
			}
			else {
				this.SetPropertyOnTarget(container, state, action.GetPlatformPropertyName(TypeDescriptionPlatform.WPF), value, action.OldValue, target);
			}
			return true;
		}
		
		/// <summary>
		/// Update listeners receive the coerced value before the adapter updates the collection on
		/// the target.
		/// </summary>
		private bool SetOrUpdateCollectionOnTarget(Panel container, ContainerState state, string propertyName, TypeDescriptionMetadata propertyMetadata, object value, object target)
		{
			if (this._updatingHandlers.ContainsKey(propertyName))
			{
				foreach (var handler in this._updatingHandlers[propertyName])
				{
					handler(propertyName, target, value);
				}
			}
			this.Adapter.SetOrUpdateCollectionOnTarget(container, propertyName, propertyMetadata, this.Context, target, value);
			return true;
		}
		/// <summary>
		/// Converts a raw description value by the known type in its metadata; with no metadata the
		/// value passes through unchanged. DataTemplate, IList, Void and unlisted kinds yield null.
		/// The ref kinds yield a shared DescriptionRef that SetPropertyOnTarget resolves. Array and
		/// Collection build typed arrays of created objects.
		/// </summary>
		private object GetCoercedValue(DescriptionTreeAction action, Panel container, ContainerState state)
		{
			if (action.PropertyMetadata == null)
			{
				return action.NewValue;
			}
			switch (action.PropertyMetadata.KnownType)
			{
				
				case TypeDescriptionWellKnownType.Array:
					return this.CoerceToArray(action, container, state);
				
				
				case TypeDescriptionWellKnownType.Boolean:
					return this.CoerceToBoolean(action);
				
				
				case TypeDescriptionWellKnownType.Brush:
					return this.CoerceToBrush(action);
				
				
				case TypeDescriptionWellKnownType.BrushCollection:
					return this.CoerceToBrushCollection(action);
				
				
				case TypeDescriptionWellKnownType.Collection:
					return this.CoerceToArray(action, container, state);
				
				
				case TypeDescriptionWellKnownType.Color:
					return this.CoerceToColor(action);
				
				
				case TypeDescriptionWellKnownType.ColorCollection:
					return this.CoerceToColorCollection(action);
				
				
				case TypeDescriptionWellKnownType.DataRef:
					return this.SetUpDataRef(action, state);
				
				
				case TypeDescriptionWellKnownType.DataTemplate:
					return null;
				
				
				case TypeDescriptionWellKnownType.Date:
					return this.CoerceToDate(action);
				
				
				case TypeDescriptionWellKnownType.EventRef:
					return this.SetUpEventRef(action, state);
				
				
				case TypeDescriptionWellKnownType.ExportedType:
					return this.CoerceToExportedType(action, container, state);
				
				
				case TypeDescriptionWellKnownType.IList:
					return null;
				
				
				case TypeDescriptionWellKnownType.MethodRef:
					return this.SetUpMethodRef(action, state);
				
				
				case TypeDescriptionWellKnownType.Number:
					return this.CoerceToNumber(action);
				
				
				case TypeDescriptionWellKnownType.Point:
					return this.CoerceToPoint(action);
				
				
				case TypeDescriptionWellKnownType.Rect:
					return this.CoerceToRect(action);
				
				
				case TypeDescriptionWellKnownType.Size:
					return this.CoerceToSize(action);
				
				
				case TypeDescriptionWellKnownType.String:
					return this.CoerceToString(action);
				
				
				case TypeDescriptionWellKnownType.TimeSpan:
					return this.CoerceToTimeSpan(action);
				
				
				case TypeDescriptionWellKnownType.Unknown:
					return this.CoerceUnknown(action, container, state);
				
				
				case TypeDescriptionWellKnownType.Void:
					return null;
				
				default :
					return null;
					
			}
			
		}
		/// <summary>
		/// Only EmbeddedRef nodes are resolved, through CreateObject and the reference lookup
		/// listeners; anything else passes through.
		/// </summary>
		private object CoerceUnknown(DescriptionTreeAction action, Panel container, ContainerState state)
		{
			if (action.NewValue is DescriptionTreeNode)
			{
				var node = (DescriptionTreeNode)action.NewValue;
				if (node.Type == "EmbeddedRef")
				{
					var target = this.CreateObject(node.Type, action.NewValue, container, state, false, action.TargetNode.Id);
					return target;
				}
			}
			return action.NewValue;
		}
		/// <summary>
		/// The description holds a duration in milliseconds as a double, so 1500 becomes a TimeSpan
		/// of 1.5 seconds.
		/// </summary>
		private object CoerceToTimeSpan(DescriptionTreeAction action)
		{
			return TimeSpan.FromMilliseconds((double)action.NewValue);
		}
		private object CoerceToString(DescriptionTreeAction action)
		{
			if (action.NewValue == null)
			{
				return null;
			}
			return action.NewValue.ToString();
		}
		
		/// <summary>
		/// A missing size maps to Size.Empty, not to a zero size.
		/// </summary>
		private object CoerceToSize(DescriptionTreeAction action)
		{
			SizeDescription s = (SizeDescription)action.NewValue;
			return s == null ? Size.Empty : new Size(s.Width, s.Height);
		}
		
		/// <summary>
		/// A missing rectangle maps to Rect.Empty.
		/// </summary>
		private object CoerceToRect(DescriptionTreeAction action)
		{
			
			var rd = (RectDescription)action.NewValue;
			return rd == null ? System.Windows.Rect.Empty : new System.Windows.Rect(rd.Left, rd.Top, rd.Width, rd.Height);
		}
		
		
		
		
		/// <summary>
		/// A missing point maps to (NaN, NaN), not to the origin.
		/// </summary>
		private object CoerceToPoint(DescriptionTreeAction action)
		{
			
			var pt = (PointDescription)action.NewValue;
			return pt == null ? new Point(double.NaN, double.NaN) : new Point(pt.X, pt.Y);
		}
		/// <summary>
		/// A null number becomes NaN when the specific type is double or float, and a boxed integer
		/// 0 otherwise. A non-null value passes through unchanged.
		/// </summary>
		private object CoerceToNumber(DescriptionTreeAction action)
		{
			
			if (action.NewValue == null)
			{
				if (action.PropertyMetadata != null)
				{
					if (action.PropertyMetadata.SpecificType == "double" || action.PropertyMetadata.SpecificType == "float")
					{
						return double.NaN;
					}
				}
				return 0;
			}
			return action.NewValue;
		}
		/// <summary>
		/// Returns the single DescriptionRef registered under the name, creating and registering it
		/// on first use.
		/// </summary>
		internal DescriptionRef CreateRef(string name, ContainerState state)
		{
			if (this._refs.ContainsKey(name))
			{
				return this._refs[name];
			}
			var r = new DescriptionRef(name);
			this._refs.Add(name, r);
			return r;
		}
		/// <summary>
		/// The value is the ref name; null leaves the property with no ref.
		/// </summary>
		private object SetUpMethodRef(DescriptionTreeAction action, ContainerState state)
		{
			if (action.NewValue != null)
			{
				return this.CreateRef((string)action.NewValue, state);
			}
			return null;
		}
		
		/// <summary>
		/// Takes the type name from SpecificType, then SpecificExternalType, and a node's own Type
		/// property overrides both, so a description can name a more specific type. CreateObject
		/// builds and populates the object.
		/// </summary>
		private object CoerceToExportedType(DescriptionTreeAction action, Panel container, ContainerState state)
		{
			var nt = action.PropertyMetadata.SpecificType;
			if (nt == null)
			{
				nt = action.PropertyMetadata.SpecificExternalType;
			}
			if (action.NewValue is DescriptionTreeNode)
			{
				var node = (DescriptionTreeNode)action.NewValue;
				if (node.Has("Type"))
				{
					nt = (string)node.Get("Type").Value;
				}
			}
			var at = this.CreateObject(nt, action.NewValue, container, state, false, action.TargetNode.Id);
			return at;
		}
		
		/// <summary>
		/// The description stores the event ref by name; the shared ref is bound to the property
		/// later in SetPropertyOnTarget.
		/// </summary>
		private object SetUpEventRef(DescriptionTreeAction action, ContainerState state)
		{
			if (action.NewValue != null)
			{
				return this.CreateRef((string)action.NewValue, state);
			}
			return null;
		}
		private object CoerceToDate(DescriptionTreeAction action)
		{
			
			return (DateTime)action.NewValue;
		}
		
		/// <summary>
		/// Data refs resolve the same way as event and method refs, by name through the shared ref
		/// table.
		/// </summary>
		private object SetUpDataRef(DescriptionTreeAction action, ContainerState state)
		{
			if (action.NewValue != null)
			{
				return this.CreateRef((string)action.NewValue, state);
			}
			return null;
		}
		/// <summary>
		/// A null color string yields Transparent; any other string is parsed as a CSS color.
		/// </summary>
		private object ToColor(string color)
		{
			if (color == null)
			{
				return Colors.Transparent;
			}
			return CSSColorUtil.StringToColor(color);
		}
		
		/// <summary>
		/// Each entry must be a CSS color string. The context wraps the converted colors in the
		/// platform collection type.
		/// </summary>
		private object CoerceToColorCollection(DescriptionTreeAction action)
		{
			var colors = (object[])action.NewValue;
			if (colors == null)
			{
				return null;
			}
			var res = new object[colors.Length];
			for (int i = 0;i < colors.Length; i++)
			{
				res[i] = this.ToColor((string)colors[i]);
			}
			return this.Context.CreateColorCollection(res);
		}
		private object CoerceToColor(DescriptionTreeAction action)
		{
			return this.ToColor((string)action.NewValue);
		}
		
		/// <summary>
		/// Works like the color collection, but each entry becomes a brush and null entries stay
		/// null.
		/// </summary>
		private object CoerceToBrushCollection(DescriptionTreeAction action)
		{
			var colors = (object[])action.NewValue;
			if (colors == null)
			{
				return null;
			}
			var res = new object[colors.Length];
			for (int i = 0;i < colors.Length; i++)
			{
				res[i] = this.ToBrush((string)colors[i]);
			}
			return this.Context.CreateBrushCollection(res);
		}
		/// <summary>
		/// A null string gives no brush at all, not a transparent one.
		/// </summary>
		private object ToBrush(string v)
		{
			if (v == null)
			{
				return null;
			}
			return CSSColorUtil.StringToBrush(v);
		}
		private object CoerceToBrush(DescriptionTreeAction action)
		{
			return this.ToBrush((string)action.NewValue);
		}
		
		private object CoerceToBoolean(DescriptionTreeAction action)
		{
			
			return (bool)action.NewValue;
		}
		/// <summary>
		/// Handlers for one name are kept and called in registration order. Adding the same handler
		/// twice makes it run twice.
		/// </summary>
		public void AddPropertyUpdatingListener(string propertyName, ComponentRendererPropertyUpdatingHandler handler)
		{
			if (!this._updatingHandlers.ContainsKey(propertyName))
			{
				this._updatingHandlers.Add(propertyName, new List<ComponentRendererPropertyUpdatingHandler>());
			}
			this._updatingHandlers[propertyName].Add(handler);
		}
		
		/// <summary>
		/// Lookup listeners resolve EmbeddedRef nodes in CreateObject. They are asked in
		/// registration order, and the first non-null answer wins.
		/// </summary>
		public void AddReferenceLookupListener(ComponentRendererReferenceLookupHandler handler)
		{
			this._lookupHandlers.Add(handler);
		}
		
		
		/// <summary>
		/// The name's entry is dropped once its list is empty, so property updates for that name
		/// skip the handler loop.
		/// </summary>
		public void RemovePropertyUpdatingListener(string propertyName, ComponentRendererPropertyUpdatingHandler handler)
		{
			if (this._updatingHandlers.ContainsKey(propertyName))
			{
				this._updatingHandlers[propertyName].Remove(handler);
				if (this._updatingHandlers[propertyName].Count == 0)
				{
					this._updatingHandlers.Remove(propertyName);
				}
			}
		}
		
		
		/// <summary>
		/// Namespace listeners map a container to a prefix for system ref names. When several are
		/// registered, all are called and the last one's result is used.
		/// </summary>
		public void AddNamespaceLookupListener(ComponentNamespaceLookupHandler handler)
		{
			this._namespaceLookupHandlers.Add(handler);
		}
		public void RemoveNamespaceLookupListener(ComponentNamespaceLookupHandler handler)
		{
			this._namespaceLookupHandlers.Remove(handler);
		}
		/// <summary>
		/// Creates one object per element and returns an array typed by the element type. For a
		/// Collection the element type comes from CollectionElementType, otherwise from
		/// SpecificType, each falling back to SpecificExternalType. A node's Type overrides it per
		/// element. Three nodes whose element type resolves to T give a T[3] of created objects,
		/// each of which must be assignable to T.
		/// </summary>
		private object CoerceToArray(DescriptionTreeAction action, Panel container, ContainerState state)
		{
			if (action.NewValue == null)
			{
				return null;
			}
			
			var newValue = (object[])action.NewValue;
			var resultValue = new List<object>();
			
			var componentType = action.PropertyMetadata.SpecificType;
			
			if (componentType == null)
			{
				componentType = action.PropertyMetadata.SpecificExternalType;
			}
			if (action.PropertyMetadata.KnownType == TypeDescriptionWellKnownType.Collection)
			{
				componentType = action.PropertyMetadata.CollectionElementType;
				if (componentType == null)
				{
					componentType = action.PropertyMetadata.SpecificExternalType;
				}
			}
			for (int i = 0;i < newValue.Length; i++)
			{
				var t = componentType;
				if (newValue[i] is DescriptionTreeNode)
				{
					var node = (DescriptionTreeNode)newValue[i];
					if (node.Has("Type"))
					{
						t = (string)node.Get("Type").Value;
					}
				}
				var lr = this.CreateObject(t, newValue[i], container, state, false, action.TargetNode.Id);
				resultValue.Add(lr);
			}
			// Activator with an array type and a length allocates a default-filled array of that
			// length; the loop then copies the created items in.
			var retArr = (IList)Activator.CreateInstance(this.GetObjectType(componentType).MakeArrayType(), resultValue.Count);
			for (int i = 0;i < retArr.Count; i++)
			{
				retArr[i] = resultValue[i];
			}
			return retArr;
		}
		
		private Type GetObjectType(string specificType)
		{
			return this.Context.GetObjectType(specificType);
		}
		
		/// <summary>
		/// A DescriptionRef binds the property to the ref: the current value is applied if one
		/// exists, and a handler reapplies the ref's value on every change. If the previous value
		/// named a different ref, that ref's registration for this target and property is removed
		/// first. If it named the same ref, the existing registration is kept and no second handler
		/// is added. Non-ref values are set directly.
		/// </summary>
		private void SetPropertyOnTarget(Panel container, ContainerState state, string propertyName, object value, object oldValue, object target)
		{
			if (value is DescriptionRef)
			{
				var rv = (DescriptionRef)value;
				bool reattaching = false;
				if (oldValue != null && oldValue is string && this.HasRef((string)oldValue))
				{
					var lastRef = this.GetRef((string)oldValue);
					if (lastRef.Equals(value))
					{
						reattaching = true;
					}
					else {
						lastRef.UnregisterValueChanged(container, target, propertyName);
					}
				}
				
				if (this.HasRefValue((DescriptionRef)value))
				{
					value = this.GetRefValue((DescriptionRef)value);
					this.SetPropertyValue(target, propertyName, value, oldValue);
				}
				DescriptionRefValueChangedEventHandler handler = null;
				handler = (object rf, DescriptionRefValueChangedEventArgs args) => {
					
					
					var newValue = this.GetRefValue((DescriptionRef)rf);
					this.SetPropertyValue(target, propertyName, newValue, oldValue);
					return;
				}
				;
				if (!reattaching)
				{
					rv.RegisterValueChanged(container, target, propertyName, handler);
				}
			}
			else {
				this.SetPropertyValue(target, propertyName, value, oldValue);
			}
		}
		
		
		/// <summary>
		/// Checks only the user store; a system value of that name does not count.
		/// </summary>
		public bool HasUserRef(string name)
		{
			
			return this._userValues.ContainsKey(name);
		}
		
		/// <summary>
		/// When true, system ref names are prefixed with the namespace listener's result for the
		/// container, followed by a slash.
		/// </summary>
		public bool ShouldNamespaceSystemRefValues
		{
			get;
			set;
		}
		/// <summary>
		/// Stores the value in the user or system store, keeps the previous value and notifies the
		/// ref under the same key. System names may be namespaced first, so if a listener returns
		/// chart1, name Series is stored and notified as chart1/Series. User names are never
		/// prefixed.
		/// </summary>
		internal void ProvideRefValueCore(object container, string name, object value, bool isUserValue)
		{
			
			object oldValue = null;
			if (isUserValue)
			{
				if (this._userValues.ContainsKey(name))
				{
					oldValue = this._userValues[name];
				}
				this._userValues[name] = value;
			}
			else {
				
				if (this.ShouldNamespaceSystemRefValues)
				{
					string containerName = "";
					if (this._namespaceLookupHandlers != null && this._namespaceLookupHandlers.Count > 0)
					{
						for (int i = 0;i < this._namespaceLookupHandlers.Count; i++)
						{
							
							containerName = this._namespaceLookupHandlers[i](container);
						}
					}
					if (!string.IsNullOrEmpty(containerName))
					{
						name = containerName + "/" + name;
					}
				}
				if (this._systemValues.ContainsKey(name))
				{
					oldValue = this._systemValues[name];
				}
				this._systemValues[name] = value;
			}
			if (this._refs.ContainsKey(name))
			{
				this._refs[name].NotifyChanged(oldValue, value);
			}
		}
		/// <summary>
		/// Removes the value and notifies the ref with the old value and the value GetRefValue now
		/// finds. Removing a user value while a system value of that name exists reports the system
		/// value as the new one. A ref with no remaining users is unregistered and forgotten.
		/// </summary>
		public void RemoveRefValueCore(object container, string name, bool isUserValue)
		{
			
			object oldValue = null;
			if (isUserValue)
			{
				if (this._userValues.ContainsKey(name))
				{
					oldValue = this._userValues[name];
				}
				this._userValues.Remove(name);
			}
			else {
				if (this.ShouldNamespaceSystemRefValues)
				{
					string containerName = "";
					if (this._namespaceLookupHandlers != null && this._namespaceLookupHandlers.Count > 0)
					{
						for (int i = 0;i < this._namespaceLookupHandlers.Count; i++)
						{
							
							containerName = this._namespaceLookupHandlers[i](container);
						}
					}
					if (!string.IsNullOrEmpty(containerName))
					{
						name = containerName + "/" + name;
					}
				}
				if (this._systemValues.ContainsKey(name))
				{
					oldValue = this._systemValues[name];
				}
				this._systemValues.Remove(name);
			}
			if (this._refs.ContainsKey(name))
			{
				this._refs[name].NotifyChanged(oldValue, this.GetRefValue(this._refs[name]));
				if (this._refs[name].RefCount <= 0)
				{
					
					this._refs[name].UnregisterAll();
					this._refs.Remove(name);
				}
			}
		}
		
		/// <summary>
		/// Keys are copied first because each removal changes the dictionary being walked.
		/// </summary>
		public void ClearUserRefValues()
		{
			var toDelete = new List<string>();
			foreach (var k in this._userValues.Keys)
			{
				toDelete.Add(k);
			}
			foreach (var k in toDelete)
			{
				this.RemoveRefValueCore(null, k, true);
			}
		}
		/// <summary>
		/// Looks up the ref's own name, which for system values may already carry a container
		/// prefix.
		/// </summary>
		internal bool HasRefValue(DescriptionRef r)
		{
			return this._userValues.ContainsKey(r.Name) || this._systemValues.ContainsKey(r.Name);
		}
		/// <summary>
		/// User values win over system values of the same name. Null is returned when neither
		/// exists, the same as a stored null.
		/// </summary>
		internal object GetRefValue(DescriptionRef r)
		{
			if (this._userValues.ContainsKey(r.Name))
			{
				return this._userValues[r.Name];
			}
			if (this._systemValues.ContainsKey(r.Name))
			{
				return this._systemValues[r.Name];
			}
			return null;
		}
		internal bool HasRef(string refName)
		{
			return this._refs.ContainsKey(refName);
		}
		internal DescriptionRef GetRef(string refName)
		{
			return this._refs[refName];
		}
		/// <summary>
		/// Targets are looked up by the action's node id in the panel's component registry.
		/// </summary>
		private object GetTarget(Panel container, ContainerState state, DescriptionTreeAction action)
		{
			return state.GetComponent(action.TargetNode.Id);
		}
		private bool ProcessResetPropertyAction(Panel container, ContainerState state, DescriptionTreeAction action)
		{
			var target = this.GetTarget(container, state, action);
			this.ResetPropertyOnTarget(container, state, action, target);
			return true;
		}
		
		/// <summary>
		/// The adapter restores the default from the WPF property name and the metadata.
		/// </summary>
		private bool ResetPropertyOnTarget(Panel container, ContainerState state, DescriptionTreeAction action, object target)
		{
			
			this.Adapter.ResetPropertyOnTarget(container, action.GetPlatformPropertyName(TypeDescriptionPlatform.WPF), action.PropertyMetadata, target);
			return true;
		}
		/// <summary>
		/// A null target node means the change applies to the panel's root component.
		/// </summary>
		private bool ProcessReplaceItemAction(Panel container, ContainerState state, DescriptionTreeAction action)
		{
			if (action.TargetNode == null)
			{
				return this.ReplaceRootItem(container, state, action);
			}
			var target = this.GetTarget(container, state, action);
			this.ReplaceItemInCollection(container, state, action, target);
			return true;
		}
		
		/// <summary>
		/// Builds the replacement from the collection element type and swaps it in at NewIndex. The
		/// replaced item's component is then destroyed if it was tracked, meaning its node id is
		/// non-negative and registered.
		/// </summary>
		private void ReplaceItemInCollection(Panel container, ContainerState state, DescriptionTreeAction action, object target)
		{
			var propName = action.GetPlatformPropertyName(TypeDescriptionPlatform.WPF);
			var val = this.CreateObject(action.PropertyMetadata.CollectionElementType, action.NewValue, container, state, false, action.TargetNode.Id);
			this.Adapter.ReplaceItemInCollection(propName, action.PropertyMetadata, target, action.NewIndex, val);
			if (action.OldValue != null && action.OldValue is DescriptionTreeNode)
			{
				var id = ((DescriptionTreeNode)action.OldValue).Id;
				if (id >= 0)
				{
					var c = state.GetComponent(id);
					if (c != null)
					{
						this.DestroyObject(container, c, state);
					}
				}
			}
		}
		/// <summary>
		/// Destroys the current root, then asks the adapter for a root of the node's type. The
		/// callback registers the new root with parent -1 and applies all its properties at once.
		/// If the adapter runs the callback before returning, finished is true and draining
		/// continues. Otherwise false pauses the queue, and the callback resumes it when
		/// resumeRequired is set.
		/// </summary>
		private bool ReplaceRootItem(Panel container, ContainerState state, DescriptionTreeAction action)
		{
			var target = this.Adapter.GetRootObject(container);
			if (target != null)
			{
				this.DestroyObject(container, target, state);
			}
			// Root items must come from description nodes.
			if (!(action.NewValue is DescriptionTreeNode))
			{
				throw new NotSupportedException();
			}
			var node = (DescriptionTreeNode)action.NewValue;
			var finished = false;
			this.Adapter.ReplaceRootItem(container, node.Type, this.Context, 
				(bool resumeRequired) => {
					var newTarget = this.Adapter.GetRootObject(container);
					state.AddComponent(container, node.Id, newTarget, node, this.ProvideRefValueCore, -1);
					var actions = this.ToActions(node);
					this.ProcessActionsImmediate(container, state, actions);
					finished = true;
					if (resumeRequired)
					{
						this.ResumeActions(container, state);
					}
					return;
				}
			);
			return finished;
		}
		
		/// <summary>
		/// Detaches the object from every ref's change notifications and removes it from the
		/// registry when tracked, handing the state RemoveRefValueCore for its ref bookkeeping.
		/// Platform cleanup runs last.
		/// </summary>
		internal void DestroyObject(Panel container, object current, ContainerState state)
		{
			
			var id = this.GetComponentId(container, current, state);
			
			foreach (var k in this._refs.Values)
			{
				k.UnregisterAllValueChanged(current);
			}
			if (id != -1)
			{
				state.RemoveComponent(this, container, id, this.RemoveRefValueCore);
			}
			this.CleanupMethods.Cleanup(TypeDescriptionPlatform.WPF, current);
		}
		private long GetComponentId(Panel container, object current, ContainerState state)
		{
			return state.GetComponentId(current);
		}
		private bool ProcessRemoveItemAction(Panel container, ContainerState state, DescriptionTreeAction action)
		{
			// A null target node means the root itself is removed.
			if (action.TargetNode == null)
			{
				return this.RemoveRootItem(container, state, action);
			}
			var target = this.GetTarget(container, state, action);
			this.RemoveItemFromCollection(container, state, action, target);
			return true;
		}
		/// <summary>
		/// The adapter removes the item at OldIndex, then the removed node's component is destroyed
		/// if it was tracked.
		/// </summary>
		private void RemoveItemFromCollection(Panel container, ContainerState state, DescriptionTreeAction action, object target)
		{
			var propName = action.GetPlatformPropertyName(TypeDescriptionPlatform.WPF);
			this.Adapter.RemoveItemFromCollection(propName, action.PropertyMetadata, target, action.OldIndex);
			if (action.OldValue != null && action.OldValue is DescriptionTreeNode)
			{
				var id = ((DescriptionTreeNode)action.OldValue).Id;
				if (id >= 0)
				{
					var c = state.GetComponent(id);
					if (c != null)
					{
						this.DestroyObject(container, c, state);
					}
				}
			}
		}
		
		/// <summary>
		/// Follows the same pause and resume pattern as ReplaceRootItem, with no new root to
		/// register.
		/// </summary>
		private bool RemoveRootItem(Panel container, ContainerState state, DescriptionTreeAction action)
		{
			var target = this.Adapter.GetRootObject(container);
			if (target != null)
			{
				this.DestroyObject(container, target, state);
			}
			var finished = false;
			this.Adapter.RemoveRootItem(container, this.Context, 
				(bool resumeRequired) => {
					finished = true;
					if (resumeRequired)
					{
						this.ResumeActions(container, state);
					}
					return;
				}
			);
			return finished;
		}
		private bool ProcessInsertItemAction(Panel container, ContainerState state, DescriptionTreeAction action)
		{
			if (action.TargetNode == null)
			{
				return this.AddRootItem(container, state, action);
			}
			var target = this.GetTarget(container, state, action);
			this.AddItemToCollection(container, state, action, target);
			return true;
		}
		/// <summary>
		/// Same flow as ReplaceRootItem, but no existing root is destroyed first; the adapter's
		/// replace call installs the new root.
		/// </summary>
		private bool AddRootItem(Panel container, ContainerState state, DescriptionTreeAction action)
		{
			if (!(action.NewValue is DescriptionTreeNode))
			{
				throw new NotSupportedException();
			}
			var node = (DescriptionTreeNode)action.NewValue;
			var finished = false;
			this.Adapter.ReplaceRootItem(container, node.Type, this.Context, 
				(bool resumeRequired) => {
					var newTarget = this.Adapter.GetRootObject(container);
					state.AddComponent(container, node.Id, newTarget, node, this.ProvideRefValueCore, -1);
					var actions = this.ToActions(node);
					this.ProcessActionsImmediate(container, state, actions);
					finished = true;
					if (resumeRequired)
					{
						this.ResumeActions(container, state);
					}
					return;
				}
			);
			return finished;
		}
		/// <summary>
		/// The element type comes from the collection metadata unless the node names its own Type.
		/// The object is created and fully populated before the adapter inserts it at NewIndex.
		/// </summary>
		private void AddItemToCollection(Panel container, ContainerState state, DescriptionTreeAction action, object target)
		{
			var propName = action.GetPlatformPropertyName(TypeDescriptionPlatform.WPF);
			var componentType = action.PropertyMetadata.CollectionElementType;
			if (action.NewValue is DescriptionTreeNode)
			{
				var node = (DescriptionTreeNode)action.NewValue;
				if (node.Has("Type"))
				{
					componentType = (string)node.Get("Type").Value;
				}
			}
			var val = this.CreateObject(componentType, action.NewValue, container, state, false, action.TargetNode.Id);
			this.Adapter.AddItemToCollection(propName, action.PropertyMetadata, target, action.NewIndex, val);
		}
		
		/// <summary>
		/// Turns a description value into a platform value of the named type, and primitive type
		/// names pass the value through. A node with a Name reuses the system ref value under that
		/// name, namespaced if enabled, instead of a new object. EmbeddedRef nodes resolve through
		/// lookup listeners. Other nodes are registered under their id and parent and populated at
		/// once, and skipTracking unregisters them afterwards. Strings for non-string types become
		/// enum values, and object types return the raw value.
		/// </summary>
		private object CreateObject(string type, object newValue, Panel container, ContainerState state, bool skipTracking, long parentId)
		{
			if (this.IsPrimitiveType(type))
			{
				return newValue;
			}
			object result = null;
			if (newValue != null && newValue is DescriptionTreeNode)
			{
				var dNode = (DescriptionTreeNode)newValue;
				if (dNode.Has("Name"))
				{
					var targetKey = (string)dNode.Get("Name").Value;
					
					if (!string.IsNullOrEmpty(targetKey))
					{
						if (this.ShouldNamespaceSystemRefValues)
						{
							string containerName = "";
							if (this._namespaceLookupHandlers != null && this._namespaceLookupHandlers.Count > 0)
							{
								for (int i = 0;i < this._namespaceLookupHandlers.Count; i++)
								{
									
									containerName = this._namespaceLookupHandlers[i](container);
								}
							}
							if (!string.IsNullOrEmpty(containerName))
							{
								targetKey = containerName + "/" + targetKey;
							}
						}
						if (this._systemValues.ContainsKey(targetKey))
						{
							result = this._systemValues[targetKey];
						}
					}
				}
				if (result == null)
				{
					result = this.Context.CreateObject(type, container);
				}
			}
			else {
				result = this.Context.CreateObject(type, container);
			}
			
			if (newValue == null)
			{
				return result;
			}
			if (newValue is DescriptionTreeNode)
			{
				// RefType defaults to uuid when the node does not supply one.
				string refType = "uuid";
				string refValue = null;
				var node = (DescriptionTreeNode)newValue;
				if (node.Type == "EmbeddedRef")
				{
					for (int i = 0;i < node.Items().Count; i++)
					{
						if (node.Items()[i].PropertyName == "RefType")
						{
							refType = (string)node.Items()[i].Value;
						}
						if (node.Items()[i].PropertyName == "Value")
						{
							refValue = (string)node.Items()[i].Value;
						}
					}
					// With a Value, the first listener that returns non-null supplies the object,
					// and if none does the result is null. Without a Value, execution falls
					// through to the checks below.
					if (refValue != null)
					{
						for (int i = 0;i < this._lookupHandlers.Count; i++)
						{
							var z = this._lookupHandlers[i](container, refType, refValue);
							if (z != null)
							{
								return z;
							}
						}
						return null;
					}
				}
				else {
					state.AddComponent(container, node.Id, result, node, this.ProvideRefValueCore, parentId);
					var actions = this.ToActions(node);
					this.ProcessActionsImmediate(container, state, actions);
					if (skipTracking)
					{
						state.RemoveComponent(this, container, node.Id, this.RemoveRefValueCore);
					}
				}
			}
			// The type check ignores case, so both String and string skip enum coercion.
			if (newValue is string)
			{
				if (type.ToLower() != "string")
				{
					return this.CoerceToEnum(type, (string)newValue);
				}
			}
			// For object-typed properties the raw value is returned instead of the created object.
			if (type == "object" || type == "Object")
			{
				
				return newValue;
			}
			return result;
		}
		
		/// <summary>
		/// A case-sensitive match against a fixed list, so Int32 matches but int32 does not. Names
		/// such as Boolean or DateTimeOffset are treated as object types.
		/// </summary>
		private bool IsPrimitiveType(string type)
		{
			return type == "int" || type == "Int32" || type == "short" || type == "Int16" || type == "double" || type == "Double" || type == "float" || type == "Float" || type == "Single" || type == "single" || type == "DateTime" || type == "decimal" || type == "Decimal" || type == "long" || type == "Int64" || type == "byte" || type == "bool" || type == "string" || type == "String";
		}
		
		private object CoerceToEnum(string type, string newValue)
		{
			return this.Context.CoerceToEnum(type, newValue);
		}
		/// <summary>
		/// Expands each property of a node into an UpdateProperty action with no old value, in the
		/// node's item order, so a new object is populated through the normal update path.
		/// </summary>
		private List<DescriptionTreeAction> ToActions(DescriptionTreeNode newValue)
		{
			var items = newValue.Items();
			var ret = new List<DescriptionTreeAction>();
			for (int i = 0;i < items.Count; i++)
			{
				var ourAction = new DescriptionTreeAction();
				ourAction.ActionType = DescriptionTreeActionType.UpdateProperty;
				ourAction.PropertyName = items[i].PropertyName;
				ourAction.PropertyMetadata = items[i].Metadata;
				ourAction.TargetNode = newValue;
				ourAction.NewValue = items[i].Value;
				ret.Add(ourAction);
			}
			return ret;
		}
		private bool ProcessClearItemsAction(Panel container, ContainerState state, DescriptionTreeAction action)
		{
			if (action.TargetNode == null)
			{
				return this.ClearRootItems(container, state, action);
			}
			var target = this.GetTarget(container, state, action);
			this.ClearCollection(container, state, action, target);
			return true;
		}
		/// <summary>
		/// After the adapter empties the collection, each previous node that was tracked is
		/// destroyed. OldValue is read as an array of the previous contents.
		/// </summary>
		private void ClearCollection(Panel container, ContainerState state, DescriptionTreeAction action, object target)
		{
			var propName = action.GetPlatformPropertyName(TypeDescriptionPlatform.WPF);
			this.Adapter.ClearCollection(target, propName, action.PropertyMetadata);
			if (action.OldValue != null && action.OldValue is Array)
			{
				foreach (var j in (Array)action.OldValue)
				{
					if (j != null && j is DescriptionTreeNode)
					{
						var id = ((DescriptionTreeNode)j).Id;
						if (id >= 0)
						{
							var c = state.GetComponent(id);
							if (c != null)
							{
								this.DestroyObject(container, c, state);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Every plain property write passes through here, so update listeners see the final value,
		/// such as a resolved ref value, just before the adapter sets it together with the old
		/// description value.
		/// </summary>
		private void SetPropertyValue(object target, string propertyName, object value, object oldValue)
		{
			if (this._updatingHandlers.ContainsKey(propertyName))
			{
				foreach (var handler in this._updatingHandlers[propertyName])
				{
					handler(propertyName, target, value);
				}
			}
			this.Adapter.SetPropertyValue(target, propertyName, value, oldValue);
		}
		private object GetPropertyValue(object target, string propertyName)
		{
			
			return this.Adapter.GetPropertyValue(target, propertyName);
		}
		private bool ClearRootItems(Panel container, ContainerState state, DescriptionTreeAction action)
		{
			return this.ClearContainer(container, state);
		}
		/// <summary>
		/// Destroys the root component and asks the adapter to empty the panel. It returns false to
		/// pause the queue when the adapter finishes later, and the callback then resumes it.
		/// </summary>
		private bool ClearContainer(Panel container, ContainerState state)
		{
			var target = this.Adapter.GetRootObject(container);
			if (target != null)
			{
				this.DestroyObject(container, target, state);
			}
			var finished = false;
			this.Adapter.ClearContainer(container, this.Context, 
				(bool resumeRequired) => {
					finished = true;
					if (resumeRequired)
					{
						this.ResumeActions(container, state);
					}
					return;
				}
			);
			return finished;
		}
		
	}
	
	
}
