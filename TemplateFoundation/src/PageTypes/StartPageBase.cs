using PageTypeBuilder;

namespace TemplateFoundation.PageTypes
{
    /// <summary>
    /// Base class of the start page type.
    /// </summary>
    public class StartPageBase : TypedPageData
    {
    }
}
