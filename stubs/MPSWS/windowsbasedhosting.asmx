<%@ WebService Language="c#" Class="ProvisioningStub.WindowsBasedHosting" %>
