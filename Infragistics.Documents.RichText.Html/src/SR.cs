/*
 * Resolves localized strings and objects from resource managers created once, lazily, over this
 * assembly's embedded resources. Customizable string lookups ask
 * ResourceCustomizerLocator.Customizer first and then each manager in order; uncustomized lookups
 * skip the customizer. Every string overload funnels into GetStringHelper, which formats with
 * arguments when they are given. A missing string comes back empty and a missing object comes back
 * null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;

internal sealed class SR
{
    private System.Resources.ResourceManager[] resources;
    private static SR loader;

    private SR()
    {
        #region REIMPLEMENTED constructor

        // The base name list is split on ';', and the order of the managers built from it is the
        // search order.
        string[] resourceNames = "Infragistics.Documents.RichText.Html.strings".Split(new char[] { ';' });

        int count = 0;
        // Empty entries are not counted, so the array holds exactly one manager per non-empty
        // name.
        foreach (string resourceName in resourceNames)
            if (resourceName != null && resourceName.Length > 0)
                count++;

        resources = new System.Resources.ResourceManager[count];

        System.Reflection.Assembly assembly = this.GetType().Assembly;
        int index = 0;
        foreach (string resourceName in resourceNames)
            if (resourceName != null && resourceName.Length > 0)
                resources[index++] = new System.Resources.ResourceManager(resourceName, assembly);

        #endregion //REIMPLEMENTED constructor
    }

    private static SR GetLoader()
    {
        // Double-checked locking on the SR type. The outer test skips the lock once the loader
        // exists, and the inner test stops two threads that both passed the outer test from each
        // constructing one.
        if (loader == null)
        {
            System.Type srType = typeof(SR);
            System.Threading.Monitor.Enter(srType);
            try
            {
                if (loader == null)
                    loader = new SR();
            }
            finally
            {
                System.Threading.Monitor.Exit(srType);
            }
        }

        return loader;
    }

    public static string GetString(string name)
    {
        return SR.GetString((System.Globalization.CultureInfo)null, name);
    }

    public static string GetString(string name, params object[] args)
    {
        return SR.GetString((System.Globalization.CultureInfo)null, name, args);
    }

    public static string GetString(System.Globalization.CultureInfo culture, string name)
    {
        return SR.GetString(culture, name, (object[])null);
    }

    public static string GetString(System.Globalization.CultureInfo culture, string name, params object[] args)
    {
        return SR.GetStringHelper(true, culture, name, args);
    }

    private static string GetStringHelper(bool allowCustomizedStrings, System.Globalization.CultureInfo culture, string name, params object[] args)
    {
        string str = null;
        if (allowCustomizedStrings)
        {
            // A null from the customizer means there is no override, and lookup falls through to
            // the resource managers.
            str = ResourceCustomizerLocator.Customizer.GetCustomizedString(name);
        }

        if (str == null)
        {
            SR srTemp = SR.GetLoader();
            if (srTemp == null) return string.Empty;
            str = srTemp.GetString(name, culture);
            if (str == null)
            {
                str = string.Empty;
            }
        }

        // Formatting runs only for non-empty arguments and strings longer than two characters,
        // since the shortest placeholder, "{0}", is three. If string.Format throws, for example
        // because "{1}" appears with one argument, the unformatted text is returned.
        if (args != null && args.Length > 0 && str.Length > 2)
        {
            try
            {
                str = string.Format(null, str, args);
            }
            catch
            {
            }
        }

        return str;

    }

    /// <summary>
    /// The first non-null hit across the managers wins. A null culture makes ResourceManager use
    /// the current UI culture.
    /// </summary>
    private string GetString(string name, System.Globalization.CultureInfo culture)
    {
        #region REIMPLEMENTED GetString method

        foreach (System.Resources.ResourceManager resource in resources)
        {
            string s = resource.GetString(name, culture);

            if (s != null)
                return s;
        }

        return null;

        #endregion //REIMPLEMENTED GetString method
    }


    public static string GetUncustomizedString(string name)
    {
        return SR.GetUncustomizedString((System.Globalization.CultureInfo)null, name);
    }

    public static string GetUncustomizedString(string name, params object[] args)
    {
        return SR.GetUncustomizedString((System.Globalization.CultureInfo)null, name, args);
    }

    public static string GetUncustomizedString(System.Globalization.CultureInfo culture, string name)
    {
        return SR.GetUncustomizedString(culture, name, (object[])null);
    }

    public static string GetUncustomizedString(System.Globalization.CultureInfo culture, string name, params object[] args)
    {
        return SR.GetStringHelper(false, culture, name, args);
    }


    public static object GetObject(string name)
    {
        return SR.GetObject((System.Globalization.CultureInfo)null, name);
    }

    /// <summary>
    /// Object lookups have no customizer step and go straight to the resource managers.
    /// </summary>
    public static object GetObject(System.Globalization.CultureInfo culture, string name)
    {
        SR srTemp = SR.GetLoader();
        if (srTemp == null) return null;
        return srTemp.GetObject(name, culture);
    }

    private object GetObject(string name, System.Globalization.CultureInfo culture)
    {
        #region REIMPLEMENTED GetObject method

        foreach (System.Resources.ResourceManager resource in resources)
        {
            object o = resource.GetObject(name, culture);
            if (o != null)
                return o;
        }

        return null;

        #endregion //REIMPLEMENTED GetObject method
    }

}
