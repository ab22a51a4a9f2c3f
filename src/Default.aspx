<%@ Page Language="c#" Inherits="WindowsBasedHostingWebClient._Default" %>
