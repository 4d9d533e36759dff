/*
 * Restyles tool strips: MyRenderer passes a MyColors table to the professional renderer, which
 * reads the overridden colors for menu backgrounds, borders and highlights, while the text hook
 * forces every item's label to white in regular style.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DorvaVan.UI.Views
{
    public class MyRenderer : ToolStripProfessionalRenderer
    {
        public MyRenderer() : base(new MyColors())
        { }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            e.TextColor = Color.White;
            // Builds a new font from the item's own family and size but with Regular style, so
            // bold or italic set on an item does not show.
            e.TextFont = new Font(e.Item.Font, FontStyle.Regular);
            base.OnRenderItemText(e);
        }
    }

    public class MyColors : ProfessionalColorTable
    {
        public override Color MenuItemSelected
        {
            get { return Color.FromArgb(39, 139, 220); }
        }

        public override Color MenuItemSelectedGradientBegin
        {
            // Begin and end return the same color for the selected and pressed gradients, so
            // hovered and pressed items are filled flat.
            get { return Color.FromArgb(57, 141, 241); }
        }
        public override Color MenuItemSelectedGradientEnd
        {
            get { return Color.FromArgb(57, 141, 241); }
        }
        public override Color MenuItemPressedGradientBegin
        {
            get { return Color.FromArgb(57, 141, 241); }
        }
        public override Color MenuItemPressedGradientEnd
        {
            get { return Color.FromArgb(57, 141, 241); }
        }
        public override Color MenuStripGradientBegin
        {
            // The menu strip background is the only true gradient in this table, running between
            // two different colors.
            get { return Color.FromArgb(0, 90, 149); }
        }
        public override Color MenuStripGradientEnd
        {
            get { return Color.FromArgb(0, 52, 102); }
        }
        public override Color MenuItemBorder
        {

            get { return Color.FromArgb(0, 90, 149); }
        }
        public override Color MenuBorder
        {

            get { return Color.FromArgb(0, 52, 102); }
        }
        public override Color ToolStripDropDownBackground
        {

            get { return Color.FromArgb(0, 97, 163); }
        }
        public override Color ImageMarginGradientBegin
        {

            get { return Color.FromArgb(0, 97, 163); }
        }
        public override Color ImageMarginGradientMiddle
        {

            get { return Color.FromArgb(0, 97, 163); }
        }
        public override Color ImageMarginGradientEnd
        {

            get { return Color.FromArgb(0, 97, 163); }
        }
    }
}
