using PageTypeBuilder;

namespace TemplateFoundation.PageTypes
{
    /// <summary>
    /// Base class of the standard page type.
    /// </summary>
    public class StandardPageBase : TypedPageData
    {
    }
}
