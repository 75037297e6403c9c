/*
 * Page that holds a reference to a MasterPage control through a protected property and does
 * nothing else: Init runs the empty InitializeComponent, and Load has no body.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Wilson.MasterPages;

namespace MasterPages {
	public partial class HomePage : Page {

		private Wilson.MasterPages.MasterPage _MasterPage;

		/// <summary>
		/// Attaching the handlers in the constructor puts them in place before the page raises Init
		/// and Load.
		/// </summary>
		public HomePage() {
			this.Load += new EventHandler(Page_Load);
			this.Init += new EventHandler(Page_Init);
		}

		private void InitializeComponent() {
		}

		virtual protected Wilson.MasterPages.MasterPage MasterPage {
			// Only the setter takes the instance lock, so reading MasterPage is unsynchronized.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_MasterPage != null) {
				}
				_MasterPage = value;
				if (_MasterPage != null) {
				}
			}
			get {
				return _MasterPage;
			}
		}
				
		private void Page_Init(object sender, EventArgs e) {
			//CODEGEN: This method call is required by the Web Form Designer
			//Do not modify it using the code editor.
			InitializeComponent();

		}
		
		private void Page_Load(object sender, EventArgs e) {
		
		}

	}
}
