/*
 * Code-behind for the standard page template, which its generic base ties to the StandardPage page
 * type.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using EPiServer.Core;
using TemplateFoundation.PageTemplates;
using ETFDemoSite35.Templates.PageTypes;

namespace ETFDemoSite35.Templates.TemplatePages
{
	public class StandardPageTemplate : PageTemplateBase<StandardPage>
	{
        /// <summary>
        /// Bound by name through ASP.NET event wiring, and empty, so it adds no work of its own.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
