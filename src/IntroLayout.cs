/*
 * User control for a layout with a single Main content region, exposed through a protected
 * property whose setter locks on the instance; its Init and Load handlers add no behaviour.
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
	public partial class IntroLayout : UserControl {

		/// <summary>
		/// Main is the only slot this layout declares, unlike MultipleRegions, which also has Head,
		/// Left and Right.
		/// </summary>
		private ContentRegion _Main;

		public IntroLayout() {
			this.Load += new EventHandler(Page_Load);
			this.Init += new EventHandler(Page_Init);
		}

		private void InitializeComponent() {
		}

		virtual protected ContentRegion Main {
			get {
				return _Main;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Main != null) {
				}
				_Main = value;
				if (_Main != null) {
				}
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
