/*
 * Page that chooses its master layout per request and echoes user input. While the page's controls
 * are parsed, the first parsed object triggers a check of the posted form; if any fields were
 * posted, the MasterPage template is switched to MultipleRegions.ascx. Page_Load reads the
 * template back to decide what text goes into the Literal named Left. Submit_Click HTML-encodes
 * TestValue into Result.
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
	public partial class NestedLayouts : Page {

		/// <summary>
		/// Stays true until the first parsed object is handled, so the template decision in
		/// AddParsedSubObject runs only once per page instance.
		/// </summary>
		private bool _firstControlParsed;
		private Wilson.MasterPages.MasterPage _MasterPage;
		private TextBox _TestValue;
		private Button _Submit;
		private Literal _Result;
		private ContentRegion _Head;
		private ContentRegion _Right;

		public NestedLayouts() {
			this.Load += new EventHandler(Page_Load);
			this.Init += new EventHandler(Page_Init);
			_firstControlParsed = true;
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
			get {
				return _TestValue;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_TestValue != null) {
				}
				_TestValue = value;
				if (_TestValue != null) {
				}
			}
		}

		virtual protected Button Submit {
			get {
				return _Submit;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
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
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Right != null) {
				}
				_Right = value;
				if (_Right != null) {
				}
			}
			get {
				return _Right;
			}
		}

		private void Page_Init(object sender, EventArgs e) {
			//CODEGEN: This method call is required by the Web Form Designer
			//Do not modify it using the code editor.
			InitializeComponent();
		}

		protected override void AddParsedSubObject(object obj) {
        
			// Parsing calls this once per child object, before Init and Load, so the template is
			// chosen before either handler runs. When the form has fields, MasterPage must already
			// be assigned here, or the property access throws.
			if (_firstControlParsed) {
            
				_firstControlParsed = false;
            
				// Form collection only has items when a post back occurred,
				// so then the MultipleRegions layout is used.
				if (Request.Form.Count > 0) {
					MasterPage.TemplateFile = "~/MultipleRegions.ascx";
				}
            
			}
         
			// Every object, the first included, still goes to the base so the control tree is
			// built in full.
			base.AddParsedSubObject(obj);
		}
				
		private void Page_Load(object sender, EventArgs e) {
		
			// This path must match the one set in AddParsedSubObject exactly. A first GET keeps
			// the existing template and gets the Nested Layouts text; a Submit postback switches
			// the template and gets the Multiple Regions text.
			if (MasterPage.TemplateFile == "~/MultipleRegions.ascx") {
				Literal l = (Literal)MasterPage.FindControl("Left");
				l.Text = "Multiple Regions Left SideBar";
			} else {
				Literal l = (Literal)MasterPage.FindControl("Left");
				l.Text = "Nested Layouts Left SideBar";
			}

		}

		private void Submit_Click(object sender, EventArgs e) {
			Result.Text = HttpUtility.HtmlEncode(TestValue.Text);
		}

	}

}
