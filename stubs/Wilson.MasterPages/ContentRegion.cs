// Stand-in for Wilson.MasterPages.ContentRegion, a library that no registry serves.
using System.Web.UI;

namespace Wilson.MasterPages {
	public class ContentRegion : Control {

		private Control _Content;

		// The page's region shown in place of this layout region.
		internal Control Content {
			get {
				return _Content;
			}
			set {
				_Content = value;
			}
		}

		protected override void Render(HtmlTextWriter writer) {
			if (_Content == null) {
				base.Render(writer);
			} else {
				_Content.RenderControl(writer);
			}
		}

	}
}
