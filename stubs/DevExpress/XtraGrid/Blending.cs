// Stand-in for DevExpress (DevExpress.XtraGrid.Blending), written from this project's callers (Towary imports the
// namespace only): the alpha-blending component, kept only so that the namespace exists.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Blending
{
    public class XtraGridBlending : Component { }
}
