// Stand-in for PageTypeBuilder, which no registry serves: a stored page is read into the
// TypedPageData class that its page type's name names.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using EPiServer;
using EPiServer.Core;

namespace PageTypeBuilder
{
    /// <summary>
    /// Base of the page type classes; their properties give a page's stored values.
    /// </summary>
    public class TypedPageData : PageData
    {
    }
}

namespace PageTypeBuilder.UI
{
    /// <summary>
    /// A template page that shows only pages of the page type T.
    /// </summary>
    public class TemplatePage<T> : PageBase where T : TypedPageData
    {
        public new T CurrentPage
        {
            get
            {
                PageData stored = base.CurrentPage;
                Type found = null;
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    foreach (Type type in assembly.GetTypes())
                    {
                        if (type.Name == stored.PageType.Name && type.IsSubclassOf(typeof(TypedPageData)))
                        {
                            found = type;
                        }
                    }
                }
                if (found == null || !typeof(T).IsAssignableFrom(found))
                {
                    throw new HttpException(404, "Not a page of type " + typeof(T).Name);
                }
                T page = (T)Activator.CreateInstance(found);
                foreach (KeyValuePair<string, string> value in stored.Property)
                {
                    found.GetProperty(value.Key).SetValue(page, value.Value, null);
                }
                return page;
            }
        }
    }
}
