/*
 * This web part, while it builds its child controls, loads the user control at the fixed ascx path
 * and adds it as a child. The page then renders that control's markup as the part's content.
 */
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.SharePoint;

namespace VisualWebPartFacturas.VisualWebPartProveedores
{
    [ToolboxItemAttribute(false)]
    public class VisualWebPartProveedores : WebPart
    {
        private const string _ascxPath = @"~/_CONTROLTEMPLATES/VisualWebPartFacturas/VisualWebPartProveedores/VisualWebPartProveedoresUserControl.ascx";

        /// <summary>
        /// Constructor
        /// </summary>
        public VisualWebPartProveedores()
        {
        }

        protected override void CreateChildControls()
        {
            Control control = Page.LoadControl(_ascxPath);
            Controls.Add(control);

            base.CreateChildControls();
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            base.RenderContents(writer);
        }
    }
}
