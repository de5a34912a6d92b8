// Stand-in for EPiServer CMS, a host program that no registry serves: only what this site uses.
// Pages are read from the site's App_Data/Pages.xml; there is no edit mode and no XML-RPC server.
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using EPiServer.Core;
using EPiServer.DataAbstraction;

namespace EPiServer
{
    /// <summary>
    /// A page that shows the stored page which the request's id names.
    /// </summary>
    public class PageBase : System.Web.UI.Page
    {
        public PageData CurrentPage
        {
            get
            {
                XmlDocument store = new XmlDocument();
                store.Load(Server.MapPath("~/App_Data/Pages.xml"));
                int id = int.Parse(Request.QueryString["id"]);
                XmlNode node = store.SelectSingleNode("/pages/page[@id=" + id + "]");
                if (node == null)
                {
                    throw new HttpException(404, "Page not found");
                }
                PageData page = new PageData();
                page.PageType = new PageType();
                page.PageType.Name = node.Attributes["type"].Value;
                foreach (XmlNode property in node.ChildNodes)
                {
                    page.Property[property.Name] = property.InnerText;
                }
                return page;
            }
        }
    }
}

namespace EPiServer.Core
{
    /// <summary>
    /// A stored page: its page type and its property values by name.
    /// </summary>
    public class PageData
    {
        public PageType PageType;
        public Dictionary<string, string> Property = new Dictionary<string, string>();
    }
}

namespace EPiServer.DataAbstraction
{
    /// <summary>
    /// A page type, named like the class that its pages are read into.
    /// </summary>
    public class PageType
    {
        public string Name;
    }
}

namespace EPiServer.XmlRpc
{
    /// <summary>
    /// What to do when a call lacks a struct's member.
    /// </summary>
    public enum MappingAction
    {
        Ignore
    }

    /// <summary>
    /// Marks a struct field that a call may leave out.
    /// </summary>
    public class XmlRpcMissingMappingAttribute : Attribute
    {
        public XmlRpcMissingMappingAttribute(MappingAction action)
        {
        }
    }
}
