/*
 * Page that fills a multi-region master layout and echoes user input. On every load it finds the
 * control with ID Left through its MasterPage and overwrites its text. A Submit postback then
 * HTML-encodes the TestValue text into Result. Load runs before the button's Click event in the
 * page lifecycle, so the sidebar text is always set before the echo happens.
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
	public partial class MultipleRegionsPage : Page {

		private Wilson.MasterPages.MasterPage _MasterPage;
		private TextBox _TestValue;
		private Button _Submit;
		private Literal _Result;
		/// <summary>
		/// Head and Right are held as region fields here. Left has no field on this page and is
		/// reached only through FindControl in Page_Load.
		/// </summary>
		private ContentRegion _Head;
		private ContentRegion _Right;

		public MultipleRegionsPage() {
			this.Load += new EventHandler(Page_Load);
			this.Init += new EventHandler(Page_Init);
		}

		private void InitializeComponent() {
		}

		virtual protected Wilson.MasterPages.MasterPage MasterPage {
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

		virtual protected TextBox TestValue {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_TestValue != null) {
				}
				_TestValue = value;
				if (_TestValue != null) {
				}
			}
			get {
				return _TestValue;
			}
		}

		virtual protected Button Submit {
			get {
				return _Submit;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				// Moving the Click handler along with the reference keeps Submit_Click tied to
				// exactly the button currently stored.
				if (_Submit != null) {
					_Submit.Click -= new EventHandler(Submit_Click);
				}
				_Submit = value;
				if (_Submit != null) {
					_Submit.Click += new EventHandler(Submit_Click);
				}
			}
		}

		virtual protected Literal Result {
			get {
				return _Result;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Result != null) {
				}
				_Result = value;
				if (_Result != null) {
				}
			}
		}

		virtual protected ContentRegion Head {
			get {
				return _Head;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Head != null) {
				}
				_Head = value;
				if (_Head != null) {
				}
			}
		}

		virtual protected ContentRegion Right {
			get {
				return _Right;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Right != null) {
				}
				_Right = value;
				if (_Right != null) {
				}
			}
		}

		private void Page_Init(object sender, EventArgs e) {
			//CODEGEN: This method call is required by the Web Form Designer
			//Do not modify it using the code editor.
			InitializeComponent();
		}

		private void Page_Load(object sender, EventArgs e) {
			// FindControl returns null when no control has the ID Left, and the cast throws when
			// the control is not a Literal, so the layout must declare a Literal with that ID.
			Literal l = (Literal)MasterPage.FindControl("Left");
			l.Text = "Page-Specific Left SideBar";
		}

		private void Submit_Click(object sender, EventArgs e) {
			Result.Text = HttpUtility.HtmlEncode(TestValue.Text);
		}

	}

}
