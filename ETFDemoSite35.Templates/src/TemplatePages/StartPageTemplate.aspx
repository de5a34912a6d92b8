<%@ Page Language="C#" Inherits="ETFDemoSite35.Templates.TemplatePages.StartPageTemplate" MasterPageFile="~/src/MasterPages/Site.Master" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><%= CurrentPage.MainBody %></asp:Content>
