<%@ Control Language="c#" Inherits="WindowsBasedHostingWebClient.ucontrols.RightBar" %>
<div id="rightbar">
	<p>Choose a section from the tabs or the menu. Every request is sent to the provisioning server and its reply is shown below the form.</p>
</div>
