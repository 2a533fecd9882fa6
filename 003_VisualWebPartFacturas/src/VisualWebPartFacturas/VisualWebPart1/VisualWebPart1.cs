/*
 * Web part that hosts a user control: when child controls are created it loads the .ascx at the
 * fixed path below and adds it to its own Controls, then renders through the base class unchanged.
 */
namespace VisualWebPartFacturas.VisualWebPart1 
{
    using Microsoft.SharePoint;
    using System.ComponentModel;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;


    [ToolboxItemAttribute(false)]
    public class VisualWebPart1 : WebPart
    {
        private const string _ascxPath = @"~/_CONTROLTEMPLATES/VisualWebPartFacturas/VisualWebPart1/VisualWebPart1UserControl.ascx";

        public VisualWebPart1()
        {
        }

        protected override void CreateChildControls()
        {
            // The virtual path is resolved at request time, so the .ascx must be deployed at
            // exactly that location under _CONTROLTEMPLATES.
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
