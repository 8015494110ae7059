using System;
using System.Text;
using System.Reflection;
using System.Resources;
using System.Globalization;

namespace MultiLang
{
    class ml
    {
        static string RootNamespace;
        static ResourceManager ResMgr;
        
        // The global variable ActiveCulture is used to hold the
        // text culture that is currently active in the application.
        // When ActiveCulture is null, the ml library uses the
        // culture that corresponds to the language of the machine.
        public static CultureInfo ActiveCulture = null;

        // List of every culture that is supported by the application.
        public static string[] SupportedCultures = { "it-IT", "en-US" };
 
        static ml()
        {
            RootNamespace = "MiPod";

            // Base name "MiPod.MultiLang" must match the embedded resource name; satellite
            // assemblies supply the per-culture strings.
            ResMgr = new ResourceManager(RootNamespace + ".MultiLang", Assembly.GetExecutingAssembly());

        }
        
        // Use this public method to set the text culture in use
        // by the application.
        // To increase performance, pass a reference to a CultureInfo
        // object created once and then just reused.
        // CultureInfo also support the concept of neutral cultures:
        // consider using CultureInfo("en", false).
        public static void ml_UseCulture(CultureInfo ci)
        {
            ActiveCulture = ci;
        }

        public static string ml_string(Int32 StringID, string Text) 
        {   
            return ml_resource(StringID) ?? Text;
        }

        
        // Retrieve a resource from the resource files.
        // When there is no active culture, ResMgr uses 
        // the culture that corresponds to the language of the machine.
        public static string ml_resource(Int32 StringID) 
        {
            // Keys are "_" plus the number, so ID 42 looks up "_42". A null culture makes
            // ResourceManager use the current UI culture. A missing key returns null.
            return ResMgr.GetString ( "_" + StringID.ToString(), ActiveCulture );
        }
    }
}
