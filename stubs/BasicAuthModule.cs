// Stand-in for the web server's Basic authentication: it asks for a name and password and accepts
// any password; the name becomes the request's user. Sign-in itself is not rebuilt.
namespace ProvisioningStub
{
	using System;
	using System.Security.Principal;
	using System.Text;
	using System.Web;

	public class BasicAuthModule : IHttpModule
	{
		public void Init(HttpApplication app)
		{
			app.AuthenticateRequest += new EventHandler(this.OnAuthenticateRequest);
		}

		public void Dispose()
		{
		}

		private void OnAuthenticateRequest(object sender, EventArgs e)
		{
			HttpApplication app = (HttpApplication) sender;
			string header = app.Request.Headers["Authorization"];
			if (header == null || !header.StartsWith("Basic "))
			{
				app.Response.StatusCode = 401;
				app.Response.AddHeader("WWW-Authenticate", "Basic realm=\"Hosting\"");
				app.CompleteRequest();
				return;
			}

			//user:password
			string pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6)));
			string name = pair.Split(':')[0];
			app.Context.User = new GenericPrincipal(new GenericIdentity(name, "Basic"), new string[0]);
		}
	}
}
