/*
 * Converts a Description object graph into a tree of DescriptionTreeNode objects by reflecting
 * over its public properties. Nested descriptions, including those inside arrays, become child
 * nodes through recursive calls. Once a node has a type, each of its values gets metadata from the
 * context, looked up by that type and the property name.
 */
using System.Collections.Generic;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	internal class DescriptionTreeBuilder {
		[DontObfuscate]
		public static  DescriptionTreeNode CreateTree (TypeDescriptionContext context,Description description_) {
			DescriptionTreeNode node_ = new DescriptionTreeNode();
			
			// A null description gives null, so a parent stores null for that property or array
			// slot.
			if (description_ == null) {
			
				return null;
			}
			
			PropertyInfo[] properties_ = description_.GetType().GetProperties();
		
			
			foreach (PropertyInfo property_ in properties_) {
			
				// Only dirty properties are copied, but "type" is always kept so the metadata
				// lookup below has a type name.
				if (property_.Name.ToLower() != "type" && !description_.IsDirty(property_.Name)) {
				
					continue;
				}
			
				
				object value_ = property_.GetValue(description_, null);
				
				if (value_ is Description) {
				
					value_ = CreateTree(context, (Description)value_);
				}
				else if (value_ is Array) {
				
					// Arrays are read through IList so any element type works, and they are copied
					// into a new object[] with each Description element replaced by its node.
					System.Collections.IList arr_ = (System.Collections.IList)value_;
					
					object[] converted_ = new object[arr_.Count];
					
					for (int i = 0; i < converted_.Length; i++) {
					
						object item_ = arr_[i];
						
						if (item_ is Description) {
						
							DescriptionTreeNode child_ = CreateTree(context, (Description)item_);
							converted_[i] = child_;
						}
						else {
						
							converted_[i] = item_;
						}
						
					}
					
					value_ = converted_;
				}
				
				
				if (property_.Name.ToLower() == "type") {
				
					node_.Type = (string)value_;
				}
				
				// Keys are Pascal-cased, e.g. "position" is stored as "Position".
				node_.Add(ToPascal(property_.Name), value_);
					
			}
			
			if (node_.Has("type")) {
			
				string type_ = (string)node_.Get("type").Value;
				
				
				List<DescriptionPropertyValue> propertyValues_ = node_.Items();
						
				for (int i = 0; i < propertyValues_.Count; i++) {
				
					DescriptionPropertyValue propertyValue_ = propertyValues_[i];
					propertyValue_.Metadata = context.GetMetadata(type_, propertyValue_.PropertyName);
				}
			}
			
			return node_;
		}
		
		private static string ToPascal (string key_) {
		
			if (key_ == null) {
			
				return null;
			}
			
			// Uppercases only the first character; an empty key makes Substring throw.
			return key_.Substring(0, 1).ToUpper() + key_.Substring(1);
		}
		
	}
}
