/*
 * A SOAP client for two remote operations, GetCallerUiRoles and GetOrgType, each offered as a
 * blocking call and as a Begin/End pair. The constructor picks the endpoint URL once, and every
 * later call goes to it. Each call packs its three arguments into an object array in the order the
 * server expects. The response array holds the return value in slot 0 and the error text in slot
 * 1.
 */
namespace WindowsBasedHostingWebClient.MH {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ManagedHostingSoap", Namespace="http://provisioning.microsoft.com/webservices")]
    public class ManagedHosting : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// SOAP client proxy for the hosting provisioning service; each call returns its
        /// result plus an error message from the server.
        /// </summary>
        public ManagedHosting() {
            // The key is the full type name; the lookup yields null when the key is absent from
            // the app settings.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["WindowsBasedHostingWebClient.MH.ManagedHosting"];
            if ((urlSetting != null)) {
                // Concatenating with an empty string yields the setting's text unchanged.
                this.Url = string.Concat(urlSetting, "");
            }
            else {
                // This local address is used only when the setting is missing; an empty setting is
                // still taken, since only null is tested.
                this.Url = "http://localhost/MPSWS/managedhosting.asmx";
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/GetCallerUiRoles", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCallerUiRoles(string hostingPath, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Invoke sends the request and waits for the reply; the method name must match the
            // SOAP action above, and the argument order must match the server's parameter order.
            object[] results = this.Invoke("GetCallerUiRoles", new object[] {
                        hostingPath,
                        preferredDomainController,
                        sendCredentials});
            // Index 1 carries the server's out value for the error text, and index 0 carries the
            // return value.
            errorReturn = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCallerUiRoles(string hostingPath, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // Returns at once; the callback runs when the reply arrives, and asyncState passes
            // through untouched to the IAsyncResult.
            return this.BeginInvoke("GetCallerUiRoles", new object[] {
                        hostingPath,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetCallerUiRoles(System.IAsyncResult asyncResult, out string errorReturn) {
            // Waits for the reply if it has not yet arrived and yields the same two-slot array as
            // the blocking call; it must receive the IAsyncResult from the matching Begin call.
            object[] results = this.EndInvoke(asyncResult);
            errorReturn = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/GetOrgType", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetOrgType(string path, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Same pattern as GetCallerUiRoles, with path as the first argument.
            object[] results = this.Invoke("GetOrgType", new object[] {
                        path,
                        preferredDomainController,
                        sendCredentials});
            // Index 1 holds the error text and index 0 the organization type string.
            errorReturn = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetOrgType(string path, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // Pair with EndGetOrgType on the returned IAsyncResult to read the result.
            return this.BeginInvoke("GetOrgType", new object[] {
                        path,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetOrgType(System.IAsyncResult asyncResult, out string errorReturn) {
            // Unpacks the reply exactly as the blocking GetOrgType does.
            object[] results = this.EndInvoke(asyncResult);
            errorReturn = ((string)(results[1]));
            return ((string)(results[0]));
        }
    }
}
