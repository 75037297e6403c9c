/*
 * User control for an outer layout with a Child region and a ParentHead region. Each is held in a
 * private field behind a protected virtual property whose setter locks on the instance; Init and
 * Load add no behaviour.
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
	public partial class ParentLayout : UserControl {

		/// <summary>
		/// ChildLayout declares regions with these same two names, Child and ParentHead.
		/// </summary>
		private ContentRegion _Child;
		private ContentRegion _ParentHead;

		public ParentLayout() {
			this.Load += new EventHandler(Page_Load);
			this.Init += new EventHandler(Page_Init);
		}

		private void InitializeComponent() {
		}

		virtual protected ContentRegion Child {
			get {
				return _Child;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Child != null) {
				}
				_Child = value;
				if (_Child != null) {
				}
			}
		}

		virtual protected ContentRegion ParentHead {
			// Only assignment is synchronized; the getter below reads the field without the lock.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_ParentHead != null) {
				}
				_ParentHead = value;
				if (_ParentHead != null) {
				}
			}
			get {
				return _ParentHead;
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
