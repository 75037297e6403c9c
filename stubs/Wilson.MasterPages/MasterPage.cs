// Stand-in for Wilson.MasterPages.MasterPage, a library that no registry serves.
using System;
using System.Web.UI;

namespace Wilson.MasterPages {
	public class MasterPage : Control {

		private string _TemplateFile;
		private Control _Template;

		// App-relative path of the layout user control, such as "~/MultipleRegions.ascx".
		public string TemplateFile {
			get {
				return _TemplateFile;
			}
			set {
				_TemplateFile = value;
			}
		}

		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			Page.Init += new EventHandler(Page_Init);
		}

		private void Page_Init(object sender, EventArgs e) {
			LoadTemplate();
		}

		// Loads the layout and shows this control's own regions in place of the layout's regions with the
		// same ID; they stay children of this control, so their IDs don't depend on the layout.
		private void LoadTemplate() {
			UserControl template = (UserControl)Page.LoadControl(_TemplateFile);
			// Builds the layout's controls before it is added, so that they get their Init.
			template.InitializeAsUserControl(Page);
			_Template = template;
			Controls.Add(_Template);
			Fill(_Template);
		}

		private void Fill(Control parent) {
			foreach (Control control in parent.Controls) {
				// A master page inside a layout is inited during the page's Init, too late for its own handler.
				MasterPage master = control as MasterPage;
				if (master != null && master._Template == null) {
					master.LoadTemplate();
				}
				ContentRegion own = control is ContentRegion ? FindOwnRegion(control.ID) : null;
				if (own != null) {
					((ContentRegion)control).Content = own;
				}
				Fill(control);
			}
		}

		private ContentRegion FindOwnRegion(string id) {
			foreach (Control control in Controls) {
				if (control is ContentRegion && control.ID == id) {
					return (ContentRegion)control;
				}
			}
			return null;
		}

		public override Control FindControl(string id) {
			return _Template.FindControl(id);
		}

		protected override void Render(HtmlTextWriter writer) {
			_Template.RenderControl(writer);
		}

	}
}
