/*
 * Web part that displays the second user control: CreateChildControls loads the .ascx from the
 * constant path and adds it as a child, and rendering is left to the base WebPart.
 */
namespace VisualWebPartFacturas.VisualWebPart2 
{
    using Microsoft.SharePoint;
    using System.ComponentModel;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;


    [ToolboxItemAttribute(false)]
    public class VisualWebPart2 : WebPart
    {
        private const string _ascxPath = @"~/_CONTROLTEMPLATES/VisualWebPartFacturas/VisualWebPart2/VisualWebPart2UserControl.ascx";

        public VisualWebPart2()
        {
        }

        protected override void CreateChildControls()
        {
            // The control is added to Controls before base.CreateChildControls runs; the path must
            // match where this .ascx is deployed.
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
