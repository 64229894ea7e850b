/*
 * Code-behind for an ASP.NET Web Forms page whose only behavior is relabeling its save button
 * after a click postback.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _obtetra {
	public class WebFormToolkit : System.Web.UI.Page {

		protected System.Web.UI.HtmlControls.HtmlForm form1;
		protected ScriptManager ScriptManager1;
		protected Button ButtonSave;

		/// <summary>
		/// Empty, so nothing is set up before the click handler runs.
		/// </summary>
		protected void Page_Load(object sender, System.EventArgs e) {
		}

		protected void ButtonSave_Click(object sender, System.EventArgs e) {
			ButtonSave.Text = "Saved";
		}
	}
}
