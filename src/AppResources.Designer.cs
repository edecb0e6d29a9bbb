/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class AppResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    internal AppResources() {
    }
    
    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SecondKey.Properties.Resources", typeof(AppResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    
    /// <summary>
    ///   Returns the culture used for all resource lookups using this class.
    /// </summary>
    internal static global::System.Globalization.CultureInfo GetCulture() {
        return resourceCulture;
    }
    
    /// <summary>
    ///   Overrides the current thread's CurrentUICulture property for all
    ///   resource lookups using this strongly typed resource class.
    /// </summary>
    internal static void SetCulture(global::System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }
    
    internal static System.Drawing.Bitmap LoadBitmap01() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405367), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap02() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405340), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap03() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405421), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap04() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405439), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap05() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405389), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap06() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405379), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap07() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405229), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap08() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405237), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap09() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405211), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap10() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405288), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap11() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405306), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap12() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405258), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap13() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405273), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap14() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405101), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap15() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405117), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Icon LoadIcon01() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405058), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap16() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405155), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap17() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405174), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap18() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405128), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap19() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405148), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap20() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177404973), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.IO.UnmanagedMemoryStream LoadStream() {
        return GetResourceManager().GetStream(StringLookup.nk(177404964), resourceCulture);
    }
    
    internal static System.Drawing.Bitmap LoadBitmap21() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177404980), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap22() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177404934), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap23() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177397707), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap24() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177404951), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap25() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177395765), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap26() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177401960), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap27() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405032), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap28() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405053), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap29() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405007), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap30() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177405022), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap31() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398699), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap32() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398718), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap33() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398669), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Icon LoadIcon02() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398677), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap34() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398753), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap35() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398733), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap36() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398743), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Icon LoadIcon03() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398584), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    internal static System.Drawing.Icon LoadIcon04() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398549), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap37() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398651), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap38() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398594), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap39() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398610), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap40() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398439), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap41() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398457), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap42() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398411), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap43() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398401), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap44() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398503), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap45() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398521), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap46() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398467), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap47() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398316), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap48() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398304), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap49() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398320), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap50() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398272), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap51() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398288), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap52() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398398), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap53() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398350), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap54() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398364), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap55() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398188), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap56() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398197), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap57() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398169), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap58() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398246), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap59() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398257), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap60() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398214), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap LoadBitmap61() {
        object obj = GetResourceManager().GetObject(StringLookup.nk(177398236), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
