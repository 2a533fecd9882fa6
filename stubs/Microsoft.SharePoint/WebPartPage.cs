// Stand-in for SharePoint's web-part page (Microsoft.SharePoint.WebPartPages), not SharePoint
// itself: it renders the contents of each web part it holds.
using System.Linq;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;

namespace Microsoft.SharePoint.WebPartPages
{
    /// <summary>
    /// This stub renders every control holding web parts as just its children, each part as its
    /// bare contents, so the title bars, borders and zone markup that SharePoint's web-part zones
    /// draw are absent.
    /// </summary>
    public class WebPartPage : Page
    {
        private static readonly MethodInfo RenderContents = typeof(WebPart).GetMethod("RenderContents", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// The container of each web part renders the part's contents in its place.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            foreach (Control container in Parts(this).Select(p => p.Parent).Distinct())
            {
                container.SetRenderMethodDelegate(delegate(HtmlTextWriter output, Control parent)
                {
                    foreach (Control child in parent.Controls)
                    {
                        if (child is WebPart)
                        {
                            RenderContents.Invoke(child, new object[] { output });
                        }
                        else
                        {
                            child.RenderControl(output);
                        }
                    }
                });
            }
            base.Render(writer);
        }

        private static System.Collections.Generic.IEnumerable<WebPart> Parts(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child is WebPart)
                {
                    yield return (WebPart)child;
                }
                foreach (WebPart part in Parts(child))
                {
                    yield return part;
                }
            }
        }
    }
}
