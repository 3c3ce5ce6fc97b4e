using System;
using System.Reflection;
using System.Resources;

namespace PowerNap.UI.Resources
{
    /// <summary>
    /// Globalized Class to manage 3500 application resources
    /// </summary>
    public class Globalized
	{
        /// <summary>
        /// Function to Load string from UI Resources
        /// </summary>
        /// <param name="strName">String name to find in resource</param>
        /// <returns>String Value</returns>
        public static string GetUIString(string strName)
        {
            // A missing resource set throws and yields "". A missing key yields null, because
            // GetString returns null without throwing.
            try
            {
                // A new ResourceManager is built on every call. Nothing is cached between lookups.
                ResourceManager rm = new ResourceManager("PrineMex.UI.Resources.UIStrings", Assembly.GetExecutingAssembly());
                return rm.GetString(strName);
            }
            catch (System.Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Function to Load string from UI Message Resources
        /// </summary>
        /// <param name="strName">String name to find in resource</param>
        /// <returns>String Value</returns>
        public static string GetUIMessageString(string strName)
        {
            try
            {
                ResourceManager rm = new ResourceManager("PrineMex.UI.Resources.UIMessages", Assembly.GetExecutingAssembly());
                return rm.GetString(strName);
            }
            catch (System.Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Function to Load Image Object from Images Resource
        /// </summary>
        /// <param name="strName">Image Name</param>
        /// <returns>Image Object</returns>
        public static object GetImage(string strName)
        {
            try
            {
                ResourceManager rm = new ResourceManager("PowerNap.UI.UI.Resources.Images", Assembly.GetExecutingAssembly());
                // The result is an untyped object, so callers must cast it, for example to Image.
                // It is null when the name is not found.
                return rm.GetObject(strName);
            }
            catch (System.Exception)
            {
                return null;
            }
        }
    }
}
