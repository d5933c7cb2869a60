/*
 * Walks an object's class hierarchy and runs any cleanup action whose key matches a class name
 * with Ultra and Xam removed. The one action, keyed Series, calls a public RemoveAxes method
 * through reflection when the object has one.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using Infragistics.Description;

namespace Infragistics.Controls.Description {
    internal class TypeDescriptionCleanups {
        private Dictionary<string, Action<object>> _cleanups = new Dictionary<string, Action<object>>(); 

        public TypeDescriptionCleanups() {
            _cleanups["Series"] = (s) =>
            {
                MethodInfo mi = s.GetType().GetMethod("RemoveAxes");

                if (mi != null) {
                    // Passing null arguments means only a parameterless RemoveAxes can be called.
                    mi.Invoke(s, null);
                }
            };
        }
        
        public void Cleanup(TypeDescriptionPlatform platform, object obj) {
            if (obj == null) {
                return;
            }
            string objName = "";
            Type t = obj.GetType();
            while (t != null) {
                objName = t.Name;
                // Replace removes every occurrence, not just a prefix, so XamSeries and
                // UltraSeries both reduce to Series.
                objName = objName.Replace("Ultra", "").Replace("Xam", "");
                if (_cleanups.ContainsKey(objName)) {
                    _cleanups[objName](obj);
                }
                t = t.BaseType;
                // This check comes after the step up to the base type, so the object's own type is
                // always tested. A base named Object or Base ends the walk without being tested.
                if (t != null && (t.Name == "Object" || t.Name == "Base")) {
                    break;
                }
            }
        }
    }
}
