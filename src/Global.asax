<%@ Application Inherits="BoundPanelbar.MvcApplication" Language="C#" %>
