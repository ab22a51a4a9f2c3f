/*
 * A validator that passes when at least one of two named text boxes holds non-blank text. Setting
 * ControlMain also fills the base ControlToValidate, while the hiding ControlToValidate property
 * returns empty and has no setter. EvaluateIsValid finds both controls by id, trims their text and
 * writes it back before testing.
 */
namespace WindowsBasedHostingWebClient.WebControls
{
	using System;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.ComponentModel;

	/// <summary>
	/// Valid if either controls has values
	/// </summary>
	[ToolboxData("<{0}:RequiredORValidator runat=server></{0}:RequiredORValidator>")]
	public class RequiredORValidator : BaseValidator
	{
		private string _controlMain;
		private string _controlSecond;

		[System.ComponentModel.Browsable(true)] 
		public string ControlMain
		{
			get
			{
				return _controlMain;
			}
			set
			{
				_controlMain = value;
				// Mirrors the main id into the base class's ControlToValidate, so the base
				// validator still has a control to attach to.
				base.ControlToValidate = _controlMain;
			}
		}
		[System.ComponentModel.Browsable(true)] 
		public string ControlSecond
		{
			get
			{
				return _controlSecond;
			}
			set
			{
				_controlSecond = value;
			}
		}
		/// <summary>
		/// Disable ControlToValidate
		/// </summary>
		[System.ComponentModel.Browsable(false)] 
		public new string ControlToValidate
		{
			get
			{
				return string.Empty;
			}
		}

		protected override bool EvaluateIsValid()
		{
			// A missing id throws rather than failing validation, and a control that is not a
			// TextBox throws on the cast.
			Control oMainCtrl = FindControl(_controlMain);
			TextBox txtMain; 
			if(oMainCtrl != null)
				txtMain = (TextBox)oMainCtrl;
			else
				throw new ApplicationException("Could not find control " + _controlMain);

			Control oSecondCtrl = FindControl(_controlSecond);
			TextBox txtSecond; 
			if(oSecondCtrl != null)
				txtSecond = (TextBox)oSecondCtrl;
			else
				throw new ApplicationException("Could not find control " + _controlSecond);
		
			
			string strText1 = txtMain.Text.Trim();
			string strText2 = txtSecond.Text.Trim();
	
			txtMain.Text = strText1;
			txtSecond.Text = strText2;

			//Both values Cannot be empty
			if(strText1 != string.Empty || strText2 != string.Empty)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}
