<%@ Application Inherits="WindowsBasedHostingWebClient.Global" %>
