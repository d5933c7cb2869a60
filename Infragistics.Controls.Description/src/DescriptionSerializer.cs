/*
 * Converts Description objects to indented JSON-style text and back. Serialize first turns the
 * description into a DescriptionTreeNode tree, then SerializeHelper writes each node as an object
 * with a "type" line followed by its properties; SerializeItem, SerializeValue and
 * SerializePrimitiveValue pick the output form from each property's metadata and recurse into
 * nested nodes and arrays. Deserialize parses the text with JsonDictionaryParser, and
 * ConvertObjToDescription rebuilds a description for each object from its "type" key, looking up
 * per-key metadata to choose among rect/size/point, nested object, array and scalar conversion.
 * Problems that do not stop conversion are collected as warnings on the DescriptionResult, and
 * nested results are merged into their parent. The _transformMemberPaths flag is instance state
 * set by DeserializeItem and read by every nested ConvertObjToDescription call during that
 * conversion.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Globalization;

	/// <summary>
    /// Provides the public methods Serialize and Deserialize that are used to convert between Description objects and strings that can be managed client-side.
    /// </summary> 
    public class DescriptionSerializer
    {
	
		/// <summary>
		/// True only while a DeserializeItem call that asked for member path transformation is
		/// converting; ConvertObjToDescription then wraps member path and axis label strings in
		/// square brackets.
		/// </summary>
		private bool _transformMemberPaths;

        /// <summary>
        /// Constructs a new DescriptionSerializer
        /// </summary>
		public DescriptionSerializer()
        {
        }

        /// <summary>
        /// Converts Description into a string that can be managed client-side.
        /// </summary>
        /// <param name="context">The DescriptionContext used in the creation of the view. specifies the context in which the view was created.</param>
        /// <param name="desc">The base configuration ViewDescription.</param>
        /// <returns>A string that can be managed client-side.</returns>
        public string Serialize(TypeDescriptionContext context, Description desc)
        {
            // Serialization walks this tree rather than the Description itself; the tree supplies
            // each node's type name and its property values with their metadata.
            DescriptionTreeNode tree = DescriptionTreeBuilder.CreateTree(context, desc);
            // The builder accumulates the output text and tracks the indentation level used by
            // SerializeHelper.
            DescriptionSerializerBuilder builder = new DescriptionSerializerBuilder();



            // Writes the root node as the outermost object; nested nodes are written by recursion
            // from here.
            this.SerializeHelper(context, tree, builder);

            return builder.ToString();
        }

        /// <summary>
        /// Writes an already built tree into a caller-supplied builder, producing the same object
        /// text as Serialize but without creating the tree or converting the builder to a string.
        /// </summary>
        internal void SerializeTree(TypeDescriptionContext context, DescriptionTreeNode tree, DescriptionSerializerBuilder builder)
        {
            this.SerializeHelper(context, tree, builder);
        }

        /// <summary>
        /// Converts a string into a Description object.
        /// </summary> 
        /// <param name="context">The DescriptionContext used in the creation of the view. specifies the context in which the view was created.</param>
        /// <param name="json">The string to convert into a Description object.</param>
        public DescriptionResult Deserialize(TypeDescriptionContext context, string json)
        {
            // The parser turns the text into a tree of JsonDictionaryItem objects: objects, arrays
            // and scalar values.
            JsonDictionaryParser parser = new JsonDictionaryParser();
            JsonDictionaryItem root = parser.Parse(json);

            // Passes false, so member path values are stored exactly as they appear in the text.
            return this.DeserializeItem(context, root, false);
        }



        /// <summary>
        /// Converts one parsed item into a DescriptionResult. The item must be a JSON object,
        /// otherwise NotSupportedException is thrown before any conversion; when
        /// transformMemberPaths is true, member path values found anywhere in the nested conversion
        /// are bracketed.
        /// </summary>
        internal DescriptionResult DeserializeItem(TypeDescriptionContext context, JsonDictionaryItem item, bool transformMemberPaths)
        {
            if(!(item is JsonDictionaryObject)) { throw new NotSupportedException("expected an object at the root of the json");} 
            JsonDictionaryObject jsonObj = (JsonDictionaryObject)item;

			// A false argument does not touch the field; the field is cleared after each completed
			// conversion, so it is normally false at this point.
			if (transformMemberPaths)
			{
				this._transformMemberPaths = true;
			}

            // The root object is converted as an exported type, the same kind used for objects
            // inside arrays.
            DescriptionResult res = this.ConvertObjToDescription(context, jsonObj, TypeDescriptionWellKnownType.ExportedType);

			// Clears the flag so a later call without transformation does not inherit bracketing
			// from this one.
			this._transformMemberPaths = false;

            return res;
        }

        
        /// <summary>
        /// Builds one description from a JSON object. An object with a "type" key gets a
        /// description created by the context, and each of its keys is converted according to that
        /// type's metadata and assigned through SetDescriptionProperty; an object with only
        /// "refType" becomes an embedded reference; anything else throws NotSupportedException.
        /// Warnings from nested objects and arrays are merged into the returned result.
        /// </summary>
        private DescriptionResult ConvertObjToDescription(TypeDescriptionContext context, JsonDictionaryObject obj, TypeDescriptionWellKnownType wellKnownType = TypeDescriptionWellKnownType.ExportedType)
        {
			// Objects without a "type" key are accepted only as references, described by "refType"
			// and "id".
			if (!obj.ContainsKey("type"))
			{
				if(obj.ContainsKey("refType"))
				{
					EmbeddedRefDescription r = new EmbeddedRefDescription();
					// Both "refType" and "id" are expected to be scalar values holding strings,
					// because of these casts.
					r.RefType = (string)((JsonDictionaryValue)obj["refType"]).Value;
					r.Value = (string)((JsonDictionaryValue)obj["id"]).Value;
                    // A reference result carries no warnings and its properties are not read
                    // further.
                    return new DescriptionResult() { Result = r };
				}
                
                throw new NotSupportedException("expected type to be defined for the json object");
			}

			DescriptionResult res = new DescriptionResult();

           
            // The type name must be a scalar string value; it selects both the description class
            // and the metadata used for every key below.
            string type = (string)((JsonDictionaryValue)obj["type"]).Value;
            // The context returns null for a type name it has no registration for.
            Description desc = (Description)context.CreateDescriptionForType(type);
            res.Result = desc;
            // For an unregistered type the result keeps a null Result with a warning, and none of
            // the object's keys are read, so nested content under it is dropped.
            if (desc == null)
            {
                res.AddWarning("couldn't find registered description for type: " + type);
                return res;
            }

            // Metadata is looked up by the Pascal-cased form of the JSON key, while
            // SetDescriptionProperty receives the original JSON key as written.
            foreach (string ownPropertyName in obj.GetKeys())
            {
                TypeDescriptionMetadata m = context.GetMetadata(type, TypeDescriptionContext.ToPascal(ownPropertyName));
                // Keys without metadata are skipped, except the key whose Pascal form is "Name".
                if (m == null)
                {
					// Name is stored directly on the description rather than through
					// SetDescriptionProperty, converted as a string; a JSON null gives a null
					// Name.
					if (TypeDescriptionContext.ToPascal(ownPropertyName) == "Name")
					{
						string specificType = "string";
						JsonDictionaryValue itemVal = (JsonDictionaryValue)obj[ownPropertyName];
						object metadataVal = this.ConvertDescriptionValue(res, context, itemVal, specificType);

						desc.Name = (string)metadataVal;
					}

					continue;
                }

                JsonDictionaryItem dictItem = obj[ownPropertyName];

                // Rect, Point and Size properties are read from nested objects with fixed keys
                // instead of as described types; the value must be a JSON object or the cast below
                // throws InvalidCastException.
                if (m.KnownType == TypeDescriptionWellKnownType.Rect || m.KnownType == TypeDescriptionWellKnownType.Point || m.KnownType == TypeDescriptionWellKnownType.Size)
                {
                    object nativeObj = dictItem;
                    switch (m.KnownType)
                    {
                        case TypeDescriptionWellKnownType.Rect:
                            nativeObj = this.ConvertObjToRect(context, (JsonDictionaryObject)dictItem);
                            break;
                        case TypeDescriptionWellKnownType.Size:
                            nativeObj = this.ConvertObjToSize(context, (JsonDictionaryObject)dictItem);
                            break;
                        case TypeDescriptionWellKnownType.Point:
                            nativeObj = this.ConvertObjToPoint(context, (JsonDictionaryObject)dictItem);
                            break;
                    }
                    // The property receives a RectDescription, SizeDescription or PointDescription
                    // built by the matching converter.
                    context.SetDescriptionProperty(desc, ownPropertyName, nativeObj);
                }
                else if (dictItem is JsonDictionaryObject)
                {
                    // Any other nested object is converted as a full description through
                    // recursion.
                    JsonDictionaryObject jsonObj = (JsonDictionaryObject)dictItem;

                    DescriptionResult subResult = this.ConvertObjToDescription(context, jsonObj, m.KnownType);
                    // Warnings from the nested conversion are merged so the caller sees them on
                    // the top-level result.
                    res.AddWarnings(subResult);

                    // The assigned value may be null when the nested type was not registered, or
                    // an EmbeddedRefDescription when the object was a reference.
                    context.SetDescriptionProperty(desc, ownPropertyName, subResult.Result);
                    
                }
                else if (dictItem is JsonDictionaryArray)
                {
                    JsonDictionaryArray jsonArr = (JsonDictionaryArray)dictItem;
                    

					// Element type name used both to create the typed array and to convert scalar
					// elements; it is "string" unless the metadata marks the property as Array or
					// Collection.
					string metadataElementType = "string";

					if (m.KnownType == TypeDescriptionWellKnownType.Array)
					{
						metadataElementType = m.SpecificExternalType;
					}

					if (m.KnownType == TypeDescriptionWellKnownType.Collection)
					{
						metadataElementType = m.CollectionElementType;
					}

					// Elements are converted one by one into an array whose runtime element type
					// comes from the context.
					object[] metadataArray = this.ConvertArrayToDescriptionArray(res, context, jsonArr, metadataElementType);
                    context.SetDescriptionProperty(desc, ownPropertyName, metadataArray);

                }
                else
                {
                    // Scalar value: the metadata's external type name decides the conversion, with
                    // "DateTime" used for Date properties that have none, so date strings are
                    // parsed, and "String" used otherwise.
                    string specificType = m.SpecificExternalType;
					if (specificType == null && m.KnownType == TypeDescriptionWellKnownType.Date)
					{
						specificType = "DateTime";
					}

					if (specificType == null)
					{
						specificType = "String";
					}
                    JsonDictionaryValue itemVal = (JsonDictionaryValue)dictItem;
                    object metadataVal = this.ConvertDescriptionValue(res, context, itemVal, specificType);

					// Bracketing applies to properties whose metadata name ends in "MemberPath",
					// and to a "label" property (any case) on types whose name ends in "Axis". For
					// example Value becomes [Value], {Value} becomes {[Value]}, while [Value] and
					// {[Value]} stay as they are.
					if (this._transformMemberPaths)
					{
						if (m.PropertyName.EndsWith("MemberPath") || (type != null && type.EndsWith("Axis") && m.PropertyName.ToLower() == "label"))
						{
							string str = metadataVal.ToString();
							if (str.StartsWith("{"))
							{
								if (!str.StartsWith("{["))
								{
									// Removes the first and last characters, so {Value} (length 7)
									// gives Substring(1, 5) = Value before it is rewrapped as
									// {[Value]}.
									str = str.Substring(1, str.Length - 2);
									str = "{[" + str + "]}";
									metadataVal = str;
								}
							}
							else
							{
								if (!str.StartsWith("["))
								{
									str = "[" + str + "]";
									metadataVal = str;
								}
							}
						}
					}

                    // Scalars, bracketed or not, are assigned through the context using the
                    // original JSON key.
                    context.SetDescriptionProperty(desc, ownPropertyName, metadataVal);
                }
            }


            return res;
        }

        /// <summary>
        /// Builds a PointDescription from "x" and "y"; a missing key leaves that coordinate as NaN,
        /// e.g. {"x": 3} gives X = 3 and Y = NaN. Each present value must be a scalar holding a
        /// boxed double, or the unboxing cast throws.
        /// </summary>
        private object ConvertObjToPoint(TypeDescriptionContext context, JsonDictionaryObject obj)
        {
            if(obj == null) { return null; }

            double le = double.NaN;
            double t = double.NaN;
            if(obj.ContainsKey("x"))     {le = (double)((JsonDictionaryValue)obj["x"]).Value;   }
            if(obj.ContainsKey("y"))      {t= (double)((JsonDictionaryValue)obj["y"]).Value; }
           

            return new PointDescription() { 
                X = le,
                Y = t
            };
        }

        /// <summary>
        /// Builds a SizeDescription from "width" and "height", leaving missing dimensions as NaN;
        /// present values must be boxed doubles.
        /// </summary>
        private object ConvertObjToSize(TypeDescriptionContext context, JsonDictionaryObject obj)
        {
            if (obj == null) { return null; }

            double w = double.NaN;
            double h = double.NaN;
            if (obj.ContainsKey("width")) { w = (double)((JsonDictionaryValue)obj["width"]).Value; }
            if (obj.ContainsKey("height")) { h = (double)((JsonDictionaryValue)obj["height"]).Value; }


            return new SizeDescription()
            {
                Width = w,
                Height = h
            };
        }

        /// <summary>
        /// Builds a RectDescription from "left", "top", "width" and "height"; each missing key
        /// leaves its field as NaN, e.g. {"left": 0, "width": 10} has NaN Top and Height.
        /// </summary>
        private object ConvertObjToRect(TypeDescriptionContext context, JsonDictionaryObject obj)
        {
            if(obj == null) {return null;}

            double le = double.NaN;
            double t = double.NaN;
            double w = double.NaN;
            double h = double.NaN;
            if(obj.ContainsKey("left")) {le = (double)((JsonDictionaryValue)obj["left"]).Value;}
            if(obj.ContainsKey("top")) {t= (double)((JsonDictionaryValue)obj["top"]).Value;}
            if(obj.ContainsKey("width")) {w= (double)((JsonDictionaryValue)obj["width"]).Value;}
            if(obj.ContainsKey("height")) {h= (double)((JsonDictionaryValue)obj["height"]).Value;}
           

            return new RectDescription(){ 
                Left = le,
                Top = t,
                Width = w,
                Height = h
            };
        }

        /// <summary>
        /// Converts a JSON array into an array of the element type named by eleType. Objects become
        /// descriptions (warnings merged into res), nested arrays recurse with the same element
        /// type, and scalars go through ConvertDescriptionValue.
        /// </summary>
        private object[] ConvertArrayToDescriptionArray(DescriptionResult res, TypeDescriptionContext context, JsonDictionaryArray a, string eleType)
        {
            // Array.CreateInstance makes an array of the context's element type with the JSON
            // array's length; the cast to object[] holds only when that element type is a
            // reference type, since arrays of value types are not object[].
            object[] typedArr = (object[])Array.CreateInstance(context.GetDescriptionObjectType(eleType), a.Items.Length);

            for (int i = 0; i < a.Items.Length; i++)
            {
                JsonDictionaryItem item = a.Items[i];
                if(item is JsonDictionaryObject)
                {
                    JsonDictionaryObject jsonObj = (JsonDictionaryObject)item;
                    // Array elements that are objects are always converted as exported types,
                    // whatever the property's metadata says.
                    DescriptionResult subRes = this.ConvertObjToDescription(context, jsonObj, TypeDescriptionWellKnownType.ExportedType);
                    res.AddWarnings(subRes);
                    typedArr[i] = subRes.Result;
                    
                } else  if (item is JsonDictionaryArray)
                {
                    JsonDictionaryArray jsonArr = (JsonDictionaryArray)item;
                    // An inner array is stored as an element of the outer typed array, so the
                    // outer element type must be able to hold an object[].
                    object[] subTypedArr = this.ConvertArrayToDescriptionArray(res, context, jsonArr, eleType);
                    typedArr[i] = subTypedArr;

                }
                else
                {
                    JsonDictionaryValue val = (JsonDictionaryValue)item;
                    // Scalar elements use the array's element type name as their conversion
                    // target.
                    object typedVal = this.ConvertDescriptionValue(res, context, val, eleType);
                    typedArr[i] = typedVal;
                }
            }

            return typedArr;
        }

        /// <summary>
        /// Converts one scalar JSON value toward the named target type, matched without regard to
        /// case. Booleans and nulls pass through unchanged, numbers are cast by target name,
        /// strings are parsed as DateTime only for a "datetime" target, and anything unexpected
        /// returns the raw value with a warning on res.
        /// </summary>
        private object ConvertDescriptionValue(DescriptionResult res, TypeDescriptionContext context, JsonDictionaryValue v, string targetType)
        {
            switch(v.Type)
            {
                case JsonDictionaryValueType.BooleanValue:
                    return v.Value;

                case JsonDictionaryValueType.NullValue:
                    return v.Value;

                case JsonDictionaryValueType.NumberValue:
                    // Number targets not listed here, such as "decimal", fall through to the
                    // warning below and keep the parsed value.
                    switch (targetType.ToLower())
                    {
                        case "int":
                            return (int)v.Value;
                        case "double":
                            return (double)v.Value;
                        case "timespan":
                            // A "timespan" target is kept as a double, not converted to a
                            // TimeSpan.
                            return (double)v.Value;
                        case "short":
                            return (short)v.Value;
                        case "long":
                            return (long)v.Value;
                        case "float":
                            return (float)v.Value;
                        case "byte":
                            return (byte)v.Value;
                    }
                    res.AddWarning("unexpected target type for number: " + targetType);
                    return v.Value;
                case JsonDictionaryValueType.StringValue:
					// With a null format provider the current culture is used; RoundtripKind keeps
					// the kind of an ISO 8601 string, so a value ending in Z stays UTC.
					if (targetType.ToLower() == "datetime")
					{
						return DateTime.Parse((string)v.Value, null, DateTimeStyles.RoundtripKind);
					}
					// Strings for any other target, including color or brush names, are kept as
					// the parsed string.
					return v.Value;
            }

            // Reached only for value kinds other than boolean, null, number and string.
            res.AddWarning("unexpected value type");
            return v.Value;

        }

		/// <summary>
        /// Writes the tree node and its properties as a json object.
        /// </summary> 
        /// <param name="context">The DescriptionContext used in the creation of the view. specifies the context in which the view was created.</param>
        /// <param name="tree">The DescriptionTreeNode representation of the Description object.</param>
        /// <param name="builder">The DescriptionSerializerBuilder used for the serialization.</param>
        private void SerializeHelper(TypeDescriptionContext context, DescriptionTreeNode tree, DescriptionSerializerBuilder builder)
        {

            // Each node is written as an object whose first member is its type name, followed by
            // one line per property at one deeper tab level.
            builder.AppendLine("{");
            builder.IncreaseTabLevel();
            // The type line always ends with a comma, even when no properties follow.
            builder.AppendLine("\"type\": \"" + tree.Type + "\",");
              
            // Properties are written in the order the tree node returns them; a "type" property
            // among them is skipped by SerializeItem because the type line is already written.
            List<DescriptionPropertyValue> items = tree.Items();
            for (int i = 0; i < items.Count; i++)
            {
                DescriptionPropertyValue item = items[i];
                
                this.SerializeItem(context, tree, item, builder);
            }

            builder.DecreaseTabLevel();
            builder.AppendLine("}");
        }

		/// <summary>
        /// Lower-cases the first character of the value.
        /// </summary>
        /// <param name="val">The value to convert.</param>
        private string Camelize(string val)
        {
                // A null name returns null; an empty string would make Substring(0, 1) throw. For
                // example XMemberPath becomes xMemberPath.
                if(val == null) { return null; }
                return val.Substring(0, 1).ToLower() + val.Substring(1);
        }

		/// <summary>
        /// Writes a single property of the node.
        /// </summary> 
        /// <param name="context">The DescriptionContext used in the creation of the view. specifies the context in which the view was created.</param>
        /// <param name="owner">The DescriptionTreeNode representation of the Description object.</param>
        /// <param name="item">The Item being serialized.</param>
        /// <param name="builder">The DescriptionSerializerBuilder used for the serialization.</param>
        private void SerializeItem(TypeDescriptionContext context, DescriptionTreeNode owner, DescriptionPropertyValue item, DescriptionSerializerBuilder builder)
        {
            // The comparison ignores case, so a property named Type is not written a second time.
            if (item.PropertyName.ToLower() == "type") { return; }
            builder.Append("\"" + this.Camelize(item.PropertyName) + "\": ");
            this.SerializeValue(context, owner, item, item.Value, builder);
            // Every property, including the last, is followed by a comma; after a nested object,
            // whose closing brace ends a line, the comma lands on its own line at the current
            // indentation.
            builder.AppendLine(",");
        }

		/// <summary>
        /// Writes the value of a property.
        /// </summary>
        /// <param name="context">The DescriptionContext used in the creation of the view. specifies the context in which the view was created.</param>
        /// <param name="owner">The DescriptionTreeNode representation of the Description object.</param>
        /// <param name="item">The Item being serialized.</param>
        /// <param name="value">The value being serialized.</param>
        /// <param name="builder">The DescriptionSerializerBuilder used for the serialization.</param>
        private void SerializeValue(TypeDescriptionContext context, DescriptionTreeNode owner, DescriptionPropertyValue item, object value, DescriptionSerializerBuilder builder)
        {
            // A property without metadata is treated as a plain string, so the branches below that
            // read item.Metadata are reached only when metadata exists.
            TypeDescriptionWellKnownType wellKnownType = TypeDescriptionWellKnownType.String;
            if (item.Metadata != null)
            {
                wellKnownType = item.Metadata.KnownType;
            }
            switch (wellKnownType)
            {
                // Array values are written from item.Value as a bracketed, comma-separated list;
                // tree node elements become nested objects and other elements are written as
                // primitives of the metadata's SpecificType.
                case TypeDescriptionWellKnownType.Array:
                    {
                        builder.Append("[");
                        object[] arr = (object[])item.Value;
						string arrEleType = item.Metadata.SpecificType;

						if (item.Metadata.KnownType == TypeDescriptionWellKnownType.BrushCollection || item.Metadata.KnownType == TypeDescriptionWellKnownType.ColorCollection)
						{
							arrEleType = "String";
						}

                        for (int i = 0; i < arr.Length; i++)
                        {
                            // append comma separator for subsequent items
                            if (i > 0) { builder.Append(", "); }

                            if (arr[i] is DescriptionTreeNode)
                            {
                                // process of sub dtoi object
                                this.SerializeHelper(context, (DescriptionTreeNode)arr[i], builder);
                            }
                            else
                            {
                                // process value of primitive type
                                this.SerializePrimitiveValue(context, arrEleType, arr[i], builder);
                            }
                        }

                        builder.Append("]");
                        break;
                    }
                // Brush and color collections write every non-node element as a quoted string,
                // whatever SpecificType says.
                case TypeDescriptionWellKnownType.BrushCollection:
                case TypeDescriptionWellKnownType.ColorCollection:
                    {
                        builder.Append("[");
                        object[] arr = (object[])item.Value;
						string arrEleType = item.Metadata.SpecificType;

						if (item.Metadata.KnownType == TypeDescriptionWellKnownType.BrushCollection || item.Metadata.KnownType == TypeDescriptionWellKnownType.ColorCollection)
						{
							arrEleType = "String";
						}

                        for (int i = 0; i < arr.Length; i++)
                        {
                            // append comma separator for subsequent items
                            if (i > 0) { builder.Append(", "); }

                            if (arr[i] is DescriptionTreeNode)
                            {
                                // process of sub dtoi object
                                this.SerializeHelper(context, (DescriptionTreeNode)arr[i], builder);
                            }
                            else
                            {
                                // process value of primitive type
                                this.SerializePrimitiveValue(context, arrEleType, arr[i], builder);
                            }
                        }

                        builder.Append("]");
                        break;
                    }
                case TypeDescriptionWellKnownType.Boolean:
                    this.SerializePrimitiveValue(context, "Boolean", value, builder);
                    break;
                case TypeDescriptionWellKnownType.String:
                    this.SerializePrimitiveValue(context, "String", value, builder);
                    break;
                // Collection elements that are not tree nodes are written using the metadata's
                // CollectionElementType, which is the same name the reader uses to type the array.
                case TypeDescriptionWellKnownType.Collection:
                    {
                        builder.Append("[");
                        object[] arr = (object[])item.Value;
						string eleType = item.Metadata.CollectionElementType;
                        for (int i = 0; i < arr.Length; i++)
                        {
                            // append comma separator for subsequent items
                            if (i > 0) { builder.Append(", "); }

                            
                            if (arr[i] is DescriptionTreeNode)
                            {
                                // process of sub dtoi object
                                this.SerializeHelper(context, (DescriptionTreeNode)arr[i], builder);
                            }
                            else
                            {
                                // process value of primitive type
                                this.SerializePrimitiveValue(context, eleType, arr[i], builder);
                            }
                        }

                        builder.Append("]");
                        break; 
                    }
                // Brushes and colors are written as their string values.
                case TypeDescriptionWellKnownType.Brush:
                    this.SerializePrimitiveValue(context, "String", value, builder);
                    break;
				case TypeDescriptionWellKnownType.Color:
                    this.SerializePrimitiveValue(context, "String", value, builder);
                    break;
                // Dates are written in round-trip format so the reader's RoundtripKind parse
                // restores them.
                case TypeDescriptionWellKnownType.Date:
                    this.SerializePrimitiveValue(context, "DateTime", value, builder);
                    break;
                // Event, data and method references are written as their string values.
                case TypeDescriptionWellKnownType.EventRef:
                    this.SerializePrimitiveValue(context, "String", value, builder);
                    break;
				case TypeDescriptionWellKnownType.DataRef:
                    this.SerializePrimitiveValue(context, "String", value, builder);
                    break;
                // An exported type whose external type is "string" (any case) is written as a
                // quoted string; otherwise the value must be a DescriptionTreeNode and is written
                // as a nested object.
                case TypeDescriptionWellKnownType.ExportedType:
					if (item.Metadata.SpecificExternalType.ToLower() == "string")
					{
						this.SerializePrimitiveValue(context, "String", value, builder);
						break;
					}
                    // process of sub dtoi object
                    this.SerializeHelper(context, (DescriptionTreeNode)value, builder);

                    break;
                // These kinds, like DataTemplate and Unknown below, write no value text.
                case TypeDescriptionWellKnownType.Void:
                case TypeDescriptionWellKnownType.IList:
                    break;
                case TypeDescriptionWellKnownType.MethodRef:
                    this.SerializePrimitiveValue(context, "String", value, builder);
                    break;
                // Numbers are written as doubles, so the value must be a boxed double.
                case TypeDescriptionWellKnownType.Number:
                    this.SerializePrimitiveValue(context, "Double", value, builder);
                    break;
                // Point, size and rect values are expected as tree nodes and written as nested
                // objects with their own type line.
                case TypeDescriptionWellKnownType.Point:
                    this.SerializeHelper(context, (DescriptionTreeNode)value, builder);
                    break;
                case TypeDescriptionWellKnownType.Size:
                    this.SerializeHelper(context, (DescriptionTreeNode)value, builder);
                    break;
                case TypeDescriptionWellKnownType.Rect:
                    this.SerializeHelper(context, (DescriptionTreeNode)value, builder);
                    break;
                // TimeSpan values are written through an int cast, so they must arrive as boxed
                // ints.
                case TypeDescriptionWellKnownType.TimeSpan:
                    this.SerializePrimitiveValue(context, "TimeSpan", value, builder);
                    break;
                case TypeDescriptionWellKnownType.DataTemplate:
                    break;
                case TypeDescriptionWellKnownType.Unknown:
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Serializes a Primitive type.
        /// </summary>
        /// <param name="context">The DescriptionContext used in the creation of the view. specifies the context in which the view was created.</param>
        /// <param name="t">The type of the primitive</param>
        /// <param name="v">The value of the primitive object</param>
        /// <param name="builder">The DescriptionSerializerBuilder used for the serialization.</param>
        private void SerializePrimitiveValue(TypeDescriptionContext context, string t, object v, DescriptionSerializerBuilder builder)
        {
			// The type name is matched in lower case; a name outside this list, such as "short" or
			// "byte", appends nothing.
			string lowerCaseT = t.ToLower();
			switch (lowerCaseT)
			{
				case "string":
					if (v == null)
					{
						builder.Append("null");
					}
					else
					{
						// Double quotes inside the string are preceded by a backslash, so say "hi"
						// is written as "say \"hi\"".
						builder.Append("\"" + ((string)v).Replace("\"", "\\\"") + "\"");
					}
					break;
				case "double":
					// Invariant culture keeps "." as the decimal separator on every locale, e.g.
					// 1.5 is never written as 1,5.
					builder.Append(((double)v).ToString(CultureInfo.InvariantCulture));
					break;
				case "int":
					builder.Append(((int)v).ToString(CultureInfo.InvariantCulture));
					break;
				case "float":
					builder.Append(((float)v).ToString(CultureInfo.InvariantCulture));
					break;
				case "long":
					builder.Append(((long)v).ToString(CultureInfo.InvariantCulture));
					break;
				case "decimal":
					builder.Append(((decimal)v).ToString(CultureInfo.InvariantCulture));
					break;
				case "timespan":
					// The value is unboxed as int, so a TimeSpan object or a double here would
					// throw InvalidCastException.
					builder.Append(((int)v).ToString(CultureInfo.InvariantCulture));
					break;
				case "number":
					builder.Append(((double)v).ToString(CultureInfo.InvariantCulture));
					break;
				case "boolean":
					// Boolean's ToString gives True or False, lowered to the JSON literals true
					// and false.
					builder.Append(v.ToString().ToLower());
					break;
				case "datetime":
					// The "o" format writes the full date, time and kind information that the
					// reader's RoundtripKind parse expects.
					builder.Append("\"" + ((DateTime)v).ToString("o") + "\"");
					break;
			}

        }
    }
}
