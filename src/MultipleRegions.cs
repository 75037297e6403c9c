/*
 * User control for a layout with several slots: Main, Head and Right content regions plus a Left
 * literal, each held in a private field behind a protected virtual property. Setters lock on the
 * instance; Init calls the empty InitializeComponent, and Load does nothing.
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
	public partial class MultipleRegions : UserControl {

		private ContentRegion _Main;
		private ContentRegion _Head;
		/// <summary>
		/// MultipleRegionsPage and NestedLayouts find a control with the ID Left through their
		/// MasterPage and cast it to Literal, so this slot's type matters: any other control type
		/// there makes that cast throw.
		/// </summary>
		private Literal _Left;
		private ContentRegion _Right;

		public MultipleRegions() {
			this.Load += new EventHandler(Page_Load);
			this.Init += new EventHandler(Page_Init);
		}

		private void InitializeComponent() {
		}

		virtual protected ContentRegion Main {
			// The set accessor is synchronized on the instance; the get accessor below is not.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Main != null) {
				}
				_Main = value;
				if (_Main != null) {
				}
			}
			get {
				return _Main;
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

		virtual protected Literal Left {
			get {
				return _Left;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Left != null) {
				}
				_Left = value;
				if (_Left != null) {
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
		
		}

	}

}
