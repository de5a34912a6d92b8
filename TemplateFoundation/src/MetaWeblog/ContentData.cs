namespace TemplateFoundation.MetaWeblog
{
    /// <summary>
    /// Base of the XML-RPC structs for content.
    /// </summary>
    public class ContentData
    {
    }
}
