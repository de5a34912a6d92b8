/*
 * Code-behind for the site master page; its load handler is empty, so all its behaviour comes from
 * MasterPageBase.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using EPiServer.Core;
using TemplateFoundation.MasterPages;

namespace ETFDemoSite35.Templates.MasterPages
{
	public class Site : MasterPageBase
	{
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
