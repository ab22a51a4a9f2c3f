<%@ WebService Language="c#" Class="ProvisioningStub.ManagedHosting" %>
