<%@ Application Inherits="Telnoren.Web.MvcApplication" Language="C#" %>
