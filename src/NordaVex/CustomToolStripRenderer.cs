using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace NordaVex
{
/// <summary>
/// Overrides background painting for the strip, menu items, drop-down buttons and split buttons,
/// and the item overrides also set each item's ForeColor and BackColor, so an item's colors follow
/// its state at every repaint.
/// </summary>
public class CustomToolStripRenderer : ToolStripProfessionalRenderer
{
    /// <summary>
    /// The menu bar and the status bar are filled with their own BackColor, the dark blue under
    /// their light item text; drop-downs keep the professional background.
    /// </summary>
    protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
    {
        if (e.ToolStrip.IsDropDown)
        {
            base.OnRenderToolStripBackground(e);
        }
        else
        {
            using (SolidBrush brush = new SolidBrush(e.BackColor))
            {
                e.Graphics.FillRectangle(brush, e.AffectedBounds);
            }
        }
    }

    /// <summary>
    /// Selected items, and unselected items inside a drop-down, get the base background; unselected
    /// top-level items paint nothing here and take a transparent back color and WhiteSmoke text, so
    /// the strip's dark fill shows through.
    /// </summary>
    protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
    {  
        if (e.Item.Selected)
        {
          base.OnRenderMenuItemBackground(e);
        }
        else
        {
            if (e.Item.IsOnDropDown == true)
            {
                base.OnRenderMenuItemBackground(e);
                // Items in a drop-down sit on the base light background, so their text is dark
                // blue.
                Color color = Color.FromArgb(31, 54, 90);
                e.Item.ForeColor = color;
            }
            else
            {
                Color color2 = Color.Transparent;
                e.Item.BackColor = color2;
                Color color = Color.WhiteSmoke;
                e.Item.ForeColor = color;
            }
        }
    }

    protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e)
    {

         // Unlike menu items, a selected drop-down button also switches to dark blue text over the
         // base highlight.
         if (e.Item.Selected)
        {
          base.OnRenderDropDownButtonBackground(e);
          Color color = Color.FromArgb(31, 54, 90);
          e.Item.ForeColor = color;
        }
        else
        {
            if (e.Item.IsOnDropDown == true)
            {
                base.OnRenderDropDownButtonBackground(e);
                Color color = Color.FromArgb(31, 54, 90);
                e.Item.ForeColor = color;
            }
            else
            {
                Color color2 = Color.Transparent;
                e.Item.BackColor = color2;
                // Unselected top-level drop-down buttons use LightGray text, not the WhiteSmoke
                // used for menu items.
                Color color = Color.LightGray;
                e.Item.ForeColor = color;
            }
        }
        }

    protected override void OnRenderSplitButtonBackground(ToolStripItemRenderEventArgs e)
    {

     if (e.Item.Selected)
       {
            // Selected split buttons skip the base renderer and fill the item's full size from its
            // own origin with Gainsboro.
            Rectangle startButtonBounds = new Rectangle(Point.Empty, e.Item.Size);
            Rectangle buttonBounds = startButtonBounds;
            e.Graphics.FillRectangle(Brushes.Gainsboro, buttonBounds);
            Color color = Color.FromArgb(31, 54, 90);
            e.Item.ForeColor = color;
       }
       else
       {
                // Unselected split buttons are treated alike whether or not they sit on a
                // drop-down.
                Color color2 = Color.Transparent;
                e.Item.BackColor = color2;
                Color color = Color.WhiteSmoke;
                e.Item.ForeColor = color;
       }
       }
}
}
