/*
 * Wraps the hosting provisioning web service as a synchronous SOAP client. Each public method
 * packs its arguments into an object array and sends them through the inherited Invoke as a
 * document/literal wrapped call. It returns the single string element of the reply, which callers
 * load as XML and check for an error context. The constructor fixes the endpoint once per
 * instance, and callers set Credentials before any call. Nothing else is kept between calls, so
 * one instance can make several calls in a row, as BasePage.GetCustomerPlans does.
 */
namespace WindowsBasedHostingWebClient.WBH {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WindowsBasedHostingSoap", Namespace="http://provisioning.microsoft.com/webservices")]
    public class WindowsBasedHosting : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// SOAP client proxy for the hosting provisioning service; each call returns the reply XML.
        /// </summary>
        public WindowsBasedHosting() {
            // The setting is keyed by this type's full name and is read at construction. A changed
            // setting affects only proxies created after the change, not ones already built.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["WindowsBasedHostingWebClient.WBH.WindowsBasedHosting"];
            if ((urlSetting != null)) {
                // Concatenating with an empty string leaves the configured text unchanged, and it
                // becomes Url without any check of its form.
                this.Url = string.Concat(urlSetting, "");
            }
            else {
                // Without the setting, every proxy targets this fixed address on the local host.
                this.Url = "http://localhost/MPSWS/windowsbasedhosting.asmx";
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/QueryPlans", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string QueryPlans(string planType, string planStatus, string categoryName, string preferredDomainController, bool sendCredentials) {
            // Invoke finds the SOAP metadata of the method named by its first argument, so that
            // name must match this method exactly. The array must list the values in the parameter
            // order, and each becomes a child element of the wrapped request. A SOAP fault or a
            // transport failure arrives as an exception, not as a reply string.
            object[] results = this.Invoke("QueryPlans", new object[] {
                        planType,
                        planStatus,
                        categoryName,
                        preferredDomainController,
                        sendCredentials});
            // The first and only element of the results is the operation's return value, an XML
            // text that the caller must parse and check itself.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/QueryCustomerPlans", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string QueryCustomerPlans(string container, string preferredDomainController, bool sendCredentials) {
            // BasePage.GetCustomerPlans reads planName, planDescription and planType from each
            // plan under response/data/servicePlans in this reply.
            object[] results = this.Invoke("QueryCustomerPlans", new object[] {
                        container,
                        preferredDomainController,
                        sendCredentials});
            // A reply carrying a response/errorContext makes BasePage.GetCustomerPlans return null
            // for the whole query.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/QueryServicesByCustomer", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string QueryServicesByCustomer(string container, string preferredDomainController, bool sendCredentials) {
            // BasePage.GetCustomerPlans files each service under response/data/services by its
            // serviceType text, reading its name and location.
            object[] results = this.Invoke("QueryServicesByCustomer", new object[] {
                        container,
                        preferredDomainController,
                        sendCredentials});
            // This reply is only parsed after both it and the plans reply show no error context.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/AddCustomerToPlan", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddCustomerToPlan(string container, string planName, string preferredDomainController, bool sendCredentials) {
            // BasePage.AddPlan calls this and hands the reply to BasePage.Report. Report treats
            // any non-empty errorContext description as a failure.
            object[] results = this.Invoke("AddCustomerToPlan", new object[] {
                        container,
                        planName,
                        preferredDomainController,
                        sendCredentials});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/ChangeCustomerPlan", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ChangeCustomerPlan(string container, string oldPlanName, string newPlanName, string preferredDomainController, bool sendCredentials) {
            // The old plan name precedes the new one here. BasePage.ChangePlan takes them in the
            // opposite order and swaps them when it calls this method.
            object[] results = this.Invoke("ChangeCustomerPlan", new object[] {
                        container,
                        oldPlanName,
                        newPlanName,
                        preferredDomainController,
                        sendCredentials});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/RemoveCustomerFromPlan", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RemoveCustomerFromPlan(string container, string planName, string preferredDomainController, bool sendCredentials) {
            // Takes the same argument list as AddCustomerToPlan. BasePage.RemovePlan reports the
            // reply the same way.
            object[] results = this.Invoke("RemoveCustomerFromPlan", new object[] {
                        container,
                        planName,
                        preferredDomainController,
                        sendCredentials});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/CreateResellerOrganization", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateResellerOrganization(string name, string container, string description, string propertyXml, string preferredDomainController, bool sendCredentials) {
            // propertyXml is a plain string, so any XML it holds is serialized as escaped text
            // inside its element, not as nested elements.
            object[] results = this.Invoke("CreateResellerOrganization", new object[] {
                        name,
                        container,
                        description,
                        propertyXml,
                        preferredDomainController,
                        sendCredentials});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/CreateUser", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateUser(string container, string userPrincipalName, string password, string preferredDomainController, string samAccountName, string givenName, string sn, string initials, string displayName, string description, string propertyXml, string isAdmin, bool sendCredentials) {
            // Thirteen values are sent, and position alone ties each one to its element. Changing
            // the parameter order without changing this array the same way sends values under the
            // wrong names. isAdmin is text, and only sendCredentials is a real boolean.
            object[] results = this.Invoke("CreateUser", new object[] {
                        container,
                        userPrincipalName,
                        password,
                        preferredDomainController,
                        samAccountName,
                        givenName,
                        sn,
                        initials,
                        displayName,
                        description,
                        propertyXml,
                        isAdmin,
                        sendCredentials});
            // Like every call here, a refusal by the service comes back inside this string rather
            // than as an exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/DeleteUser", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeleteUser(string user, string preferredDomainController, bool sendCredentials) {
            // user is sent in one element exactly as given, and nothing on this side checks its
            // form.
            object[] results = this.Invoke("DeleteUser", new object[] {
                        user,
                        preferredDomainController,
                        sendCredentials});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/CreateCustomerWebSite", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateCustomerWebSite(string container, string webServerName, string webRootShare, string webRootPath, string serverBindings, string webSiteName, string preferredDomainController, string serverAutoStart, string extensionInstall, string anonymousPassword, string logChange, string webDirectoryName, string logDirectoryName, string uncPassword, string factoryType, string serverComment, string algorithm, string alternateAlgorithm, string ftpSiteName, string megaBytes, bool sendCredentials) {
            // Twenty strings plus sendCredentials make up this request. Numeric and flag values
            // such as megaBytes and serverAutoStart are text, so their format is left to the
            // caller and the service.
            object[] results = this.Invoke("CreateCustomerWebSite", new object[] {
                        container,
                        webServerName,
                        webRootShare,
                        webRootPath,
                        serverBindings,
                        webSiteName,
                        preferredDomainController,
                        serverAutoStart,
                        extensionInstall,
                        anonymousPassword,
                        logChange,
                        webDirectoryName,
                        logDirectoryName,
                        uncPassword,
                        factoryType,
                        serverComment,
                        algorithm,
                        alternateAlgorithm,
                        ftpSiteName,
                        megaBytes,
                        sendCredentials});
            // The reply describes the created site or the error, and the caller must parse it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/ModifyCustomerWebSite", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ModifyCustomerWebSite(string container, string webSiteName, string serverComment, string preferredDomainController, string serverAutoStart, string anonymousPassword, string uncPassword, string serverBindings, string algorithm, string alternateAlgorithm, string megaBytes, bool sendCredentials) {
            // Several settings are shared with CreateCustomerWebSite, but in a different order. An
            // argument list cannot be copied position by position from one call to the other.
            object[] results = this.Invoke("ModifyCustomerWebSite", new object[] {
                        container,
                        webSiteName,
                        serverComment,
                        preferredDomainController,
                        serverAutoStart,
                        anonymousPassword,
                        uncPassword,
                        serverBindings,
                        algorithm,
                        alternateAlgorithm,
                        megaBytes,
                        sendCredentials});
            // The reply string is returned without inspection, like the others.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/DeleteCustomerWebSite", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeleteCustomerWebSite(string container, string webSiteName, string preferredDomainController, bool sendCredentials) {
            // The site is named by container plus webSiteName, the same pair the create and modify
            // calls take.
            object[] results = this.Invoke("DeleteCustomerWebSite", new object[] {
                        container,
                        webSiteName,
                        preferredDomainController,
                        sendCredentials});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/ControlCustomerWebSite", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ControlCustomerWebSite(string container, string webSiteName, string action, string preferredDomainController, bool sendCredentials) {
            // action is free text, and which values the service accepts is not checked here.
            object[] results = this.Invoke("ControlCustomerWebSite", new object[] {
                        container,
                        webSiteName,
                        action,
                        preferredDomainController,
                        sendCredentials});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/CreateDNSZone", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateDNSZone(string container, string preferredDomainController, string identifier, string login, string password, string zoneName, string zoneType, string dataFileName, string commitMode, string adminEmailName, string description, string properties, bool sendCredentials) {
            // login and password are ordinary string elements of the message. They are separate
            // from the Credentials that authenticate the HTTP request itself.
            object[] results = this.Invoke("CreateDNSZone", new object[] {
                        container,
                        preferredDomainController,
                        identifier,
                        login,
                        password,
                        zoneName,
                        zoneType,
                        dataFileName,
                        commitMode,
                        adminEmailName,
                        description,
                        properties,
                        sendCredentials});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/CreateResourceRecord", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateResourceRecord(string container, string preferredDomainController, string identifier, string login, string password, string name, string recordType, string commitMode, string recordClass, string ttl, string properties, bool sendCredentials) {
            // ttl and recordClass travel as strings, so a number such as 3600 must be passed in
            // its text form "3600".
            object[] results = this.Invoke("CreateResourceRecord", new object[] {
                        container,
                        preferredDomainController,
                        identifier,
                        login,
                        password,
                        name,
                        recordType,
                        commitMode,
                        recordClass,
                        ttl,
                        properties,
                        sendCredentials});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/ModifyCustomerDatabaseFile", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ModifyCustomerDatabaseFile(string container, string databaseName, string preferredDomainController, string logicalName, string userName, string userPassword, string megaBytes, bool sendCredentials) {
            // megaBytes is text. userName and userPassword are message fields, distinct from the
            // proxy's Credentials.
            object[] results = this.Invoke("ModifyCustomerDatabaseFile", new object[] {
                        container,
                        databaseName,
                        preferredDomainController,
                        logicalName,
                        userName,
                        userPassword,
                        megaBytes,
                        sendCredentials});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/AddUsersToSharepointSiteRole", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddUsersToSharepointSiteRole(string container, string siteName, string webName, string roleName, string users, string preferredDomainController, bool sendCredentials) {
            // users is an XML list built by the caller, sent as escaped text. The page of the same
            // name sends a users element holding one user with a userPrincipalName, with webName
            // empty.
            object[] results = this.Invoke("AddUsersToSharepointSiteRole", new object[] {
                        container,
                        siteName,
                        webName,
                        roleName,
                        users,
                        preferredDomainController,
                        sendCredentials});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/RemoveUsersFromSharepointSiteRole", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RemoveUsersFromSharepointSiteRole(string container, string siteName, string webName, string roleName, string users, string preferredDomainController, bool sendCredentials) {
            // The arguments match AddUsersToSharepointSiteRole in name and order, so a users list
            // built for adding fits here unchanged.
            object[] results = this.Invoke("RemoveUsersFromSharepointSiteRole", new object[] {
                        container,
                        siteName,
                        webName,
                        roleName,
                        users,
                        preferredDomainController,
                        sendCredentials});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/DeleteCustomerSharepointSite", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeleteCustomerSharepointSite(string container, string siteName, string preferredDomainController, bool sendCredentials) {
            // The site is named by container and siteName only, without any web or role.
            object[] results = this.Invoke("DeleteCustomerSharepointSite", new object[] {
                        container,
                        siteName,
                        preferredDomainController,
                        sendCredentials});
            return ((string)(results[0]));
        }
    }
}
