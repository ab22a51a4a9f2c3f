/*
 * Client-side proxy that turns each directory operation, covering users, groups, contacts,
 * organizations, passwords, moves and renames, into a document/literal SOAP call on an XML web
 * service. Every operation comes in three forms: a synchronous method that calls Invoke, and a
 * Begin/End pair that calls BeginInvoke and EndInvoke with the same operation name and the same
 * argument array. In all three forms the argument array carries only the input parameters, in
 * declaration order. The returned object array holds the method's return value at index 0 and the
 * errorReturn out value at index 1. The only shared state is what the base protocol class keeps,
 * chiefly the Url set by the constructor, which is read again on each request.
 */
namespace WindowsBasedHostingWebClient.MAD {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The debugger steps over these proxy methods instead of into them, and the designer category
    /// makes design tools open the class as plain code; neither attribute changes the messages
    /// sent. The binding attribute gives the binding name and XML namespace the proxy conforms to.
    /// That same namespace is repeated as the request and response namespace on every operation
    /// below.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ManagedActiveDirectorySoap", Namespace="http://provisioning.microsoft.com/webservices")]
    public class ManagedActiveDirectory : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Only the endpoint is set here. Timeout, credentials and the other transport settings
        /// keep the base class defaults unless the caller changes them after construction and
        /// before a call.
        /// </summary>
        public ManagedActiveDirectory() {
            // The default endpoint is on the local machine. A caller targeting another server must
            // assign Url before the first call, because Invoke and BeginInvoke read it at the
            // moment each request is sent.
            this.Url = "http://localhost/MPSWS/managedactivedirectory.asmx";
        }
        
        /// <summary>
        /// The SOAP action string, the request and response namespaces, literal use and wrapped
        /// style together define the wire format. The request body is one element named after the
        /// operation, with one child element per input parameter, each named after its C#
        /// parameter. Renaming a parameter here therefore changes the message the service receives,
        /// not just the local code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/ChangeUserPassword", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ChangeUserPassword(string user, string oldPassword, string newPassword, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Invoke serializes these five values, by position, against the five input parameters
            // of this method, posts the request to Url and returns the deserialized response. A
            // SOAP fault is thrown as a SoapException, so errorReturn is never read in that case.
            // errorReturn is left out of the array because it is out-only.
            object[] results = this.Invoke("ChangeUserPassword", new object[] {
                        user,
                        oldPassword,
                        newPassword,
                        preferredDomainController,
                        sendCredentials});
            // Index 1 is the first out parameter of the response, here errorReturn. The string
            // cast passes a null slot through as null instead of throwing.
            errorReturn = ((string)(results[1]));
            // Index 0 holds the return value. Unboxing a null slot to bool throws
            // NullReferenceException, unlike the string cast above.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the same operation without blocking the caller. BeginInvoke is given the
        /// operation name of the synchronous method, so that method's attribute also governs this
        /// message. The callback runs when the response arrives, and asyncState travels back on the
        /// returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginChangeUserPassword(string user, string oldPassword, string newPassword, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The inputs must appear in the same order as in ChangeUserPassword, because both
            // calls are serialized against that one parameter list. The callback and state
            // arguments stay local and are never sent.
            return this.BeginInvoke("ChangeUserPassword", new object[] {
                        user,
                        oldPassword,
                        newPassword,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult returned by BeginChangeUserPassword. EndInvoke blocks until the
        /// response has arrived and rethrows any fault or transport error raised during the call,
        /// so exceptions surface here rather than in the Begin method.
        /// </summary>
        public bool EndChangeUserPassword(System.IAsyncResult asyncResult, out string errorReturn) {
            // The result array from the asynchronous path has the same layout as the synchronous
            // one.
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is taken from index 1, exactly as in the synchronous form.
            errorReturn = ((string)(results[1]));
            // The boolean outcome sits at index 0, unboxed the same way as in the synchronous
            // method.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The wire layout follows the same rules as ChangeUserPassword. The action name,
        /// CreateContact, must stay spelled exactly as the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/CreateContact", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateContact(string container, string name, System.Xml.XmlNode propertyXml, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // propertyXml is an XmlNode, so it is written as literal XML content inside its
            // parameter element rather than as text. The other four inputs are plain values,
            // giving five array entries in declaration order.
            object[] results = this.Invoke("CreateContact", new object[] {
                        container,
                        name,
                        propertyXml,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn again comes from index 1 of the response array.
            errorReturn = ((string)(results[1]));
            // Unlike ChangeUserPassword, the result here is a string, so a missing value arrives
            // as null rather than causing an unboxing exception. What the string contains is
            // decided by the service.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same five inputs plus the callback and state.
        /// </summary>
        public System.IAsyncResult BeginCreateContact(string container, string name, System.Xml.XmlNode propertyXml, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The order of the array must match the inputs of CreateContact: container, name,
            // propertyXml, preferredDomainController, sendCredentials.
            return this.BeginInvoke("CreateContact", new object[] {
                        container,
                        name,
                        propertyXml,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the CreateContact call started by BeginCreateContact completes.
        /// </summary>
        public string EndCreateContact(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1 after EndInvoke returns.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// CreateGroup follows the same document/literal wrapped binding. Every input, including
        /// groupType and policyName, is sent as a string element named after its parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/CreateGroup", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateGroup(string container, string name, string groupType, string policyName, string description, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Seven inputs are sent here, in declaration order from container through
            // sendCredentials. Inserting a value in the middle of this list would shift every
            // later element onto the wrong parameter.
            object[] results = this.Invoke("CreateGroup", new object[] {
                        container,
                        name,
                        groupType,
                        policyName,
                        description,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is at index 1, as in every operation here.
            errorReturn = ((string)(results[1]));
            // The string result is at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start carries the same seven inputs as CreateGroup.
        /// </summary>
        public System.IAsyncResult BeginCreateGroup(string container, string name, string groupType, string policyName, string description, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // This array must stay identical in content and order to the one in CreateGroup.
            return this.BeginInvoke("CreateGroup", new object[] {
                        container,
                        name,
                        groupType,
                        policyName,
                        description,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// The IAsyncResult from BeginCreateGroup completes here, and any fault is rethrown.
        /// </summary>
        public string EndCreateGroup(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// CreateOrganization combines plain string inputs with an XmlNode in one wrapped request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/CreateOrganization", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateOrganization(string container, string name, string policyName, string description, System.Xml.XmlNode propertyXml, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Seven inputs are sent. propertyXml is fifth, after description, unlike CreateContact
            // where it is third. Each operation's array therefore has to be checked against its
            // own signature rather than copied from another.
            object[] results = this.Invoke("CreateOrganization", new object[] {
                        container,
                        name,
                        policyName,
                        description,
                        propertyXml,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same seven inputs, with propertyXml in fifth place.
        /// </summary>
        public System.IAsyncResult BeginCreateOrganization(string container, string name, string policyName, string description, System.Xml.XmlNode propertyXml, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The array must match CreateOrganization entry for entry.
            return this.BeginInvoke("CreateOrganization", new object[] {
                        container,
                        name,
                        policyName,
                        description,
                        propertyXml,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the organization call started asynchronously completes.
        /// </summary>
        public string EndCreateOrganization(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The operation name is spelled Createuser, with a lower-case u, in the action URI, in the
        /// C# method and in the Invoke string. Invoke finds this method's metadata by that string,
        /// so the string and the method name must be changed together. The action URI must keep
        /// whatever spelling the service uses.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/Createuser", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Createuser(string container, string userPrincipalName, string samAccountName, string displayName, string givenName, string middleName, string sn, string initials, string description, System.Xml.XmlNode propertyXml, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // This is the longest request in the class, with twelve inputs. sn and initials sit
            // between middleName and description, and propertyXml comes just before the two
            // trailing arguments common to all operations. Each one maps to an element of the same
            // name.
            object[] results = this.Invoke("Createuser", new object[] {
                        container,
                        userPrincipalName,
                        samAccountName,
                        displayName,
                        givenName,
                        middleName,
                        sn,
                        initials,
                        description,
                        propertyXml,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes all twelve inputs in the same order as Createuser.
        /// </summary>
        public System.IAsyncResult BeginCreateuser(string container, string userPrincipalName, string samAccountName, string displayName, string givenName, string middleName, string sn, string initials, string description, System.Xml.XmlNode propertyXml, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The operation name here must match the synchronous method exactly, lower-case u
            // included.
            return this.BeginInvoke("Createuser", new object[] {
                        container,
                        userPrincipalName,
                        samAccountName,
                        displayName,
                        givenName,
                        middleName,
                        sn,
                        initials,
                        description,
                        propertyXml,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the user-creation call started asynchronously completes.
        /// </summary>
        public string EndCreateuser(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The Delete operations share one shape: a single identifying string, the two trailing
        /// arguments, and a boolean result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/DeleteContact", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteContact(string contact, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Three inputs are sent: contact, preferredDomainController and sendCredentials.
            object[] results = this.Invoke("DeleteContact", new object[] {
                        contact,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean is unboxed from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same three inputs.
        /// </summary>
        public System.IAsyncResult BeginDeleteContact(string contact, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The array matches DeleteContact entry for entry.
            return this.BeginInvoke("DeleteContact", new object[] {
                        contact,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the contact deletion completes.
        /// </summary>
        public bool EndDeleteContact(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// DeleteGroup is shaped like DeleteContact, but the first element is named group.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/DeleteGroup", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteGroup(string group, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Three inputs are sent, with group first.
            object[] results = this.Invoke("DeleteGroup", new object[] {
                        group,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start uses the same three inputs as DeleteGroup.
        /// </summary>
        public System.IAsyncResult BeginDeleteGroup(string group, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The order matches the synchronous call.
            return this.BeginInvoke("DeleteGroup", new object[] {
                        group,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the group deletion completes.
        /// </summary>
        public bool EndDeleteGroup(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The first element of this request is named org. Since element names come from parameter
        /// names, renaming it to match the other methods would change the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/DeleteOrganization", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteOrganization(string org, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Three inputs are sent, with org first.
            object[] results = this.Invoke("DeleteOrganization", new object[] {
                        org,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same three inputs.
        /// </summary>
        public System.IAsyncResult BeginDeleteOrganization(string org, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The order matches DeleteOrganization.
            return this.BeginInvoke("DeleteOrganization", new object[] {
                        org,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the organization deletion completes.
        /// </summary>
        public bool EndDeleteOrganization(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// DeleteUser shares its parameter shape with DisableUser and EnableUser. Only the action
        /// and operation name tell the three apart on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/DeleteUser", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteUser(string user, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Three inputs are sent, with user first.
            object[] results = this.Invoke("DeleteUser", new object[] {
                        user,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same three inputs.
        /// </summary>
        public System.IAsyncResult BeginDeleteUser(string user, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // Because the argument list is identical to DisableUser and EnableUser, the
            // operation-name string is the only thing selecting this action.
            return this.BeginInvoke("DeleteUser", new object[] {
                        user,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the user deletion completes.
        /// </summary>
        public bool EndDeleteUser(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// DisableUser is the same shape as DeleteUser under a different action. Swapping the
        /// action string between the two would silently call the other operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/DisableUser", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DisableUser(string user, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Three inputs are sent, with user first.
            object[] results = this.Invoke("DisableUser", new object[] {
                        user,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same three inputs.
        /// </summary>
        public System.IAsyncResult BeginDisableUser(string user, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The operation name must read DisableUser so that this method's metadata is used.
            return this.BeginInvoke("DisableUser", new object[] {
                        user,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the disable call completes.
        /// </summary>
        public bool EndDisableUser(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// EnableUser is the counterpart of DisableUser with the identical argument list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/EnableUser", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EnableUser(string user, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Three inputs are sent, with user first.
            object[] results = this.Invoke("EnableUser", new object[] {
                        user,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same three inputs.
        /// </summary>
        public System.IAsyncResult BeginEnableUser(string user, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The operation name must read EnableUser.
            return this.BeginInvoke("EnableUser", new object[] {
                        user,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the enable call completes.
        /// </summary>
        public bool EndEnableUser(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The two lookups that follow take a path string and return a string, with no boolean
        /// status. errorReturn is the only separate channel for problem details.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/GetForeignOwnerOrg", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetForeignOwnerOrg(string path, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Three inputs are sent, with path first.
            object[] results = this.Invoke("GetForeignOwnerOrg", new object[] {
                        path,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0 and passes null through unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same three inputs.
        /// </summary>
        public System.IAsyncResult BeginGetForeignOwnerOrg(string path, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The order matches GetForeignOwnerOrg.
            return this.BeginInvoke("GetForeignOwnerOrg", new object[] {
                        path,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the lookup completes.
        /// </summary>
        public string EndGetForeignOwnerOrg(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// GetThisOrganizationRoot has the same request shape as GetForeignOwnerOrg. Only the
        /// action and operation name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/GetThisOrganizationRoot", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetThisOrganizationRoot(string path, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Three inputs are sent, with path first.
            object[] results = this.Invoke("GetThisOrganizationRoot", new object[] {
                        path,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same three inputs.
        /// </summary>
        public System.IAsyncResult BeginGetThisOrganizationRoot(string path, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The operation name must read GetThisOrganizationRoot.
            return this.BeginInvoke("GetThisOrganizationRoot", new object[] {
                        path,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the lookup completes.
        /// </summary>
        public string EndGetThisOrganizationRoot(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This is the only operation that takes no object to act on, just the two arguments every
        /// call carries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/GetUsersContainer", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUsersContainer(string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // The array holds only two values. The response layout is unchanged, with the result
            // at index 0 and errorReturn at 1.
            object[] results = this.Invoke("GetUsersContainer", new object[] {
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same two inputs plus the callback and state.
        /// </summary>
        public System.IAsyncResult BeginGetUsersContainer(string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // This array has two entries, like the synchronous call.
            return this.BeginInvoke("GetUsersContainer", new object[] {
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the container lookup completes.
        /// </summary>
        public string EndGetUsersContainer(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The group membership calls send two identifying strings, group first and then the
        /// member.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/GroupAdd", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GroupAdd(string group, string newMember, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Four inputs are sent. Swapping group and newMember would send each value under the
            // other's element name.
            object[] results = this.Invoke("GroupAdd", new object[] {
                        group,
                        newMember,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same four inputs.
        /// </summary>
        public System.IAsyncResult BeginGroupAdd(string group, string newMember, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The order, group then newMember, matches GroupAdd.
            return this.BeginInvoke("GroupAdd", new object[] {
                        group,
                        newMember,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the membership change completes.
        /// </summary>
        public bool EndGroupAdd(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// GroupRemove mirrors GroupAdd, but its second element is named member rather than
        /// newMember.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/GroupRemove", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GroupRemove(string group, string member, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Four inputs are sent, with group first and member second.
            object[] results = this.Invoke("GroupRemove", new object[] {
                        group,
                        member,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same four inputs.
        /// </summary>
        public System.IAsyncResult BeginGroupRemove(string group, string member, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The order matches GroupRemove.
            return this.BeginInvoke("GroupRemove", new object[] {
                        group,
                        member,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the removal completes.
        /// </summary>
        public bool EndGroupRemove(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The Modify operations return a boolean, unlike the Create operations, and send their
        /// properties as an XmlNode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/ModifyContact", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyContact(string contact, System.Xml.XmlNode propertyXml, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Four inputs are sent, with propertyXml second, right after contact.
            object[] results = this.Invoke("ModifyContact", new object[] {
                        contact,
                        propertyXml,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same four inputs.
        /// </summary>
        public System.IAsyncResult BeginModifyContact(string contact, System.Xml.XmlNode propertyXml, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The order matches ModifyContact.
            return this.BeginInvoke("ModifyContact", new object[] {
                        contact,
                        propertyXml,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the contact update completes.
        /// </summary>
        public bool EndModifyContact(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// ModifyGroup sends groupType and description as separate strings, in addition to
        /// propertyXml.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/ModifyGroup", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyGroup(string group, string groupType, string description, System.Xml.XmlNode propertyXml, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Six inputs are sent: group, groupType, description, propertyXml and the two trailing
            // arguments.
            object[] results = this.Invoke("ModifyGroup", new object[] {
                        group,
                        groupType,
                        description,
                        propertyXml,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same six inputs.
        /// </summary>
        public System.IAsyncResult BeginModifyGroup(string group, string groupType, string description, System.Xml.XmlNode propertyXml, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The order matches ModifyGroup.
            return this.BeginInvoke("ModifyGroup", new object[] {
                        group,
                        groupType,
                        description,
                        propertyXml,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the group update completes.
        /// </summary>
        public bool EndModifyGroup(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// ModifyOrganization takes org and propertyXml, the same shape as ModifyContact.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/ModifyOrganization", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyOrganization(string org, System.Xml.XmlNode propertyXml, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Four inputs are sent, with org first.
            object[] results = this.Invoke("ModifyOrganization", new object[] {
                        org,
                        propertyXml,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same four inputs.
        /// </summary>
        public System.IAsyncResult BeginModifyOrganization(string org, System.Xml.XmlNode propertyXml, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The order matches ModifyOrganization.
            return this.BeginInvoke("ModifyOrganization", new object[] {
                        org,
                        propertyXml,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the organization update completes.
        /// </summary>
        public bool EndModifyOrganization(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// ModifyUser has the same twelve-input shape as Createuser, except that the first element
        /// is user instead of container, and it returns a boolean rather than a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/ModifyUser", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyUser(string user, string userPrincipalName, string samAccountName, string displayName, string givenName, string middleName, string sn, string initials, string description, System.Xml.XmlNode propertyXml, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Twelve inputs are sent. Keep this order aligned with the parameter list whenever a
            // field is added or removed, since each position maps to one named element.
            object[] results = this.Invoke("ModifyUser", new object[] {
                        user,
                        userPrincipalName,
                        samAccountName,
                        displayName,
                        givenName,
                        middleName,
                        sn,
                        initials,
                        description,
                        propertyXml,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same twelve inputs.
        /// </summary>
        public System.IAsyncResult BeginModifyUser(string user, string userPrincipalName, string samAccountName, string displayName, string givenName, string middleName, string sn, string initials, string description, System.Xml.XmlNode propertyXml, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The order matches ModifyUser exactly.
            return this.BeginInvoke("ModifyUser", new object[] {
                        user,
                        userPrincipalName,
                        samAccountName,
                        displayName,
                        givenName,
                        middleName,
                        sn,
                        initials,
                        description,
                        propertyXml,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the user update completes.
        /// </summary>
        public bool EndModifyUser(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// MoveObject takes an item and a destination container, and returns a string instead of a
        /// status flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/MoveObject", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MoveObject(string itemToMove, string destinationContainer, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Four inputs are sent, with itemToMove first and destinationContainer second.
            object[] results = this.Invoke("MoveObject", new object[] {
                        itemToMove,
                        destinationContainer,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same four inputs.
        /// </summary>
        public System.IAsyncResult BeginMoveObject(string itemToMove, string destinationContainer, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The order matches MoveObject.
            return this.BeginInvoke("MoveObject", new object[] {
                        itemToMove,
                        destinationContainer,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the move completes.
        /// </summary>
        public string EndMoveObject(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The Rename operations share one shape, an object plus newName, and return a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/RenameContact", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RenameContact(string contact, string newName, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Four inputs are sent, with contact first and newName second.
            object[] results = this.Invoke("RenameContact", new object[] {
                        contact,
                        newName,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same four inputs.
        /// </summary>
        public System.IAsyncResult BeginRenameContact(string contact, string newName, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The order matches RenameContact.
            return this.BeginInvoke("RenameContact", new object[] {
                        contact,
                        newName,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the rename completes.
        /// </summary>
        public string EndRenameContact(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// RenameGroup is the same shape as RenameContact, with group as the first element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/RenameGroup", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RenameGroup(string group, string newName, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Four inputs are sent, with group first.
            object[] results = this.Invoke("RenameGroup", new object[] {
                        group,
                        newName,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same four inputs.
        /// </summary>
        public System.IAsyncResult BeginRenameGroup(string group, string newName, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The order matches RenameGroup.
            return this.BeginInvoke("RenameGroup", new object[] {
                        group,
                        newName,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the rename completes.
        /// </summary>
        public string EndRenameGroup(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// RenameOrganization is the same shape, with org as the first element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/RenameOrganization", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RenameOrganization(string org, string newName, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Four inputs are sent, with org first.
            object[] results = this.Invoke("RenameOrganization", new object[] {
                        org,
                        newName,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same four inputs.
        /// </summary>
        public System.IAsyncResult BeginRenameOrganization(string org, string newName, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The order matches RenameOrganization.
            return this.BeginInvoke("RenameOrganization", new object[] {
                        org,
                        newName,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the rename completes.
        /// </summary>
        public string EndRenameOrganization(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// RenameUser is the same shape, with user as the first element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/RenameUser", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RenameUser(string user, string newName, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Four inputs are sent, with user first.
            object[] results = this.Invoke("RenameUser", new object[] {
                        user,
                        newName,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same four inputs.
        /// </summary>
        public System.IAsyncResult BeginRenameUser(string user, string newName, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The order matches RenameUser.
            return this.BeginInvoke("RenameUser", new object[] {
                        user,
                        newName,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the rename completes.
        /// </summary>
        public string EndRenameUser(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The string result is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Compared with ChangeUserPassword, this request sends only the new password and no old
        /// one, so the service gets four inputs instead of five.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://provisioning.microsoft.com/webservices/SetUserPassword", RequestNamespace="http://provisioning.microsoft.com/webservices", ResponseNamespace="http://provisioning.microsoft.com/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetUserPassword(string user, string newPassword, string preferredDomainController, bool sendCredentials, out string errorReturn) {
            // Four inputs are sent: user, newPassword and the two trailing arguments.
            object[] results = this.Invoke("SetUserPassword", new object[] {
                        user,
                        newPassword,
                        preferredDomainController,
                        sendCredentials});
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start takes the same four inputs.
        /// </summary>
        public System.IAsyncResult BeginSetUserPassword(string user, string newPassword, string preferredDomainController, bool sendCredentials, System.AsyncCallback callback, object asyncState) {
            // The order matches SetUserPassword.
            return this.BeginInvoke("SetUserPassword", new object[] {
                        user,
                        newPassword,
                        preferredDomainController,
                        sendCredentials}, callback, asyncState);
        }
        
        /// <summary>
        /// This method blocks until the password call completes and rethrows any fault it raised.
        /// </summary>
        public bool EndSetUserPassword(System.IAsyncResult asyncResult, out string errorReturn) {
            object[] results = this.EndInvoke(asyncResult);
            // errorReturn is read from index 1.
            errorReturn = ((string)(results[1]));
            // The boolean result is read from index 0.
            return ((bool)(results[0]));
        }
    }
}
