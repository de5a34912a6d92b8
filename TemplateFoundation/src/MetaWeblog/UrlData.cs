/*
 * Wraps a single URL string in a value type.
 */
namespace TemplateFoundation.MetaWeblog
{
    public struct UrlData
    {
        /// <summary>
        /// Null in a default-initialized instance.
        /// </summary>
        public string url;
    }
}
