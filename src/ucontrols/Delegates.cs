/*
 * Event delegate for grid clicks carrying GridClickArgs, plus a parameterless void PlanDelegate.
 */
namespace WindowsBasedHostingWebClient.ucontrols
{
	using System;

	using System.DirectoryServices;

	/// <summary>
	/// Delegates
	/// </summary>
	public delegate void GridClickHandler(Object sender, GridClickArgs e);
	public delegate void PlanDelegate();
}
