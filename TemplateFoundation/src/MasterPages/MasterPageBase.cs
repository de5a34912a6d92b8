using System.Web.UI;

namespace TemplateFoundation.MasterPages
{
    /// <summary>
    /// Base class of the site's master pages.
    /// </summary>
    public class MasterPageBase : MasterPage
    {
    }
}
