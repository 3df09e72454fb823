<%@ Application Inherits="FirstGrid.MvcApplication" Language="C#" %>
