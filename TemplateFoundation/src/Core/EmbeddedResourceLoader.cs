using System;
using System.IO;
using System.Reflection;

namespace TemplateFoundation.Core
{
    /// <summary>
    /// Loading embedded resources
    /// </summary>
    public class EmbeddedResourceLoader
    {
        /// <summary>
        /// Load the specified embedded text resource
        /// </summary>
        /// <param name="resource">path of the resource, use / as a directory separator</param>
        /// <returns>contents of the resource or null</returns>
        /// <remarks>
        /// Only use on text files. There is no logic to detect binary content.
        /// Uses the assembly of this instance's type to find the resource.
        /// </remarks>
        public string LoadTextFile(string resource)
        {
            // Resources are resolved in the assembly that declares the runtime type, so a subclass
            // elsewhere searches its own assembly.
            return LoadTextFile(resource, GetType().Assembly);
        }

        /// <summary>
        /// Load the specified embedded text resource
        /// </summary>
        /// <param name="resource">path of the resource, use / as a directory separator</param>
        /// <param name="assembly">assembly to load resource from</param>
        /// <returns>contents of the resource or null</returns>
        /// <remarks>
        /// Only use on text files. There is no logic to detect binary content.
        /// </remarks>
        public string LoadTextFile(string resource, Assembly assembly)
        {
            // convert / to . in case they were forgotten
            resource = resource.Replace('/', '.');
            // A leading slash becomes a leading dot, which would double the separator after the
            // module name.
            if (resource.StartsWith("."))
            {
                // for root directory
                resource = resource.Substring(1);
            }

            // The correct name of the resource uses the assembly's name for the root namespace (regardless of the real root namespace)
            string moduleName = assembly.ManifestModule.Name;
            if (moduleName.EndsWith(".DLL", StringComparison.OrdinalIgnoreCase))
            {
                // Drops the four characters of ".dll" in any letter case, leaving the bare
                // assembly name as the prefix.
                moduleName = moduleName.Substring(0, moduleName.Length - 4);
            }
            // The lookup name is the module name plus the dotted path, so "css/site.css" in
            // Foo.dll becomes "Foo.css.site.css".
            Stream stream = assembly.GetManifestResourceStream(moduleName + "." + resource);
            if (stream == null)
            {
                // A missing resource yields null instead of an exception, so callers must check
                // the result.
                return null;
            }
            StreamReader reader = new StreamReader(stream);
            string result = reader.ReadToEnd();
            reader.Close();
            reader.Dispose();
            return result;
        }
    }
}
