/*
 * Access levels for a user; Customer-level users are redirected at session start.
 */
namespace WindowsBasedHostingWebClient.classes
{
	using System.DirectoryServices;
	using System.Web.Services;



	/// <summary>
	/// User Levels
	/// </summary>
	public enum UserLevels
	{
		DomainAdmin,
		ResellerAdmin,
		CustomerAdmin,
		Customer
	}
}
