// Stand-in for DevExpress (DevExpress.XtraGrid.Blending), written from this project's callers (Towary imports the
// namespace only): the alpha-blending component, kept as a plain designer setting.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Blending
{
	public class XtraGridBlending : Component
	{
		public GridControl GridControl { get; set; }
	}
}
