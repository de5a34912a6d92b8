using PageTypeBuilder;
using PageTypeBuilder.UI;

namespace TemplateFoundation.PageTemplates
{
    /// <summary>
    /// Base class of template pages; CurrentPage is of the page type T.
    /// </summary>
    public class PageTemplateBase<T> : TemplatePage<T> where T : TypedPageData
    {
    }
}
