/*
 * Page type class for standard pages that adds a single string MainBody property on top of
 * StandardPageBase.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using EPiServer.Core;
using EPiServer.DataAbstraction;
using TemplateFoundation.PageTemplates;
using TemplateFoundation.PageTypes;
using PageTypeBuilder;
using PageTypeBuilder.UI;

namespace ETFDemoSite35.Templates.PageTypes
{
	public class StandardPage : StandardPageBase
    {
		/// <summary>
		/// Declared virtual so that PageTypeBuilder, which proxies virtual page type properties,
		/// can override it.
		/// </summary>
		public virtual string MainBody
		{
			get;
			set;
		}
	}
}
