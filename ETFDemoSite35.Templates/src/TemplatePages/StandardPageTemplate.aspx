<%@ Page Language="C#" Inherits="ETFDemoSite35.Templates.TemplatePages.StandardPageTemplate" MasterPageFile="~/src/MasterPages/Site.Master" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><%= CurrentPage.MainBody %></asp:Content>
