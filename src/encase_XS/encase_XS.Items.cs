/*
 * Defines a label and a picture box that skip painting their own background, so controls drawn
 * beneath them show through. It also defines small structs that each bundle one such control, or a
 * Panel for a section, with layout fields such as section, id, font, orientation, line width and
 * resource. Every item struct also carries the same four conditional fields: an enable flag plus
 * condition, resource and value strings. TransparentLabel and TransparentPictureBox share
 * identical setup, and the picture box adds only a full redraw on resize.
 */
using System.Drawing;
using System.Windows.Forms;

namespace encase_XS
{
    public partial class encase_XS : Form
    {
        /// <summary>
        /// A transparent Label.
        /// </summary>
        public class TransparentLabel : Label
        {
            public TransparentLabel()
            {
                // This style must be on before the alpha-0 BackColor below is assigned, because
                // WinForms rejects a transparent BackColor otherwise.
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                ForeColor = Color.Black;                
                BackColor = Color.FromArgb(0, 255, 255, 255);
                // With Opaque set and double buffering off, the control paints no background of
                // its own, so what lies beneath it stays visible.
                SetStyle(ControlStyles.Opaque, true);
                SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
            }

            protected override CreateParams CreateParams
            {
                get
                {
                    var parms = base.CreateParams;
                    // With this flag the window paints after the siblings beneath it, so their
                    // pixels are already in place when this control draws.
                    parms.ExStyle |= 0x20;  // WS_EX_TRANSPARENT

                    return parms;
                }
            }
        }
        public class TransparentPictureBox : PictureBox
        {
            public TransparentPictureBox()
            {
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                ForeColor = Color.Black;
                BackColor = Color.FromArgb(0, 255, 255, 255);
                SetStyle(ControlStyles.Opaque, true);
                SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
                // Forces a full repaint on resize, since nothing clears the old area when
                // background painting is skipped.
                ResizeRedraw = true;
            }

            protected override CreateParams CreateParams
            {
                get
                {
                    var parms = base.CreateParams;
                    parms.ExStyle |= 0x20;  // WS_EX_TRANSPARENT

                    return parms;
                }
            }
        }
        private struct box_item
        {
            public TransparentPictureBox widget;
            public types_pictures pic_type;
            public int section_id;
            public int widget_id;
            public int line_width;
            public string resource;
            public bool cond_enable;
            public string condition;
            public string cond_resource;
            public string cond_value;
        }
        /// <summary>
        /// Pairs a types_items kind with an index idx.
        /// </summary>
        private struct item_selected
        {
            public types_items type;
            public int idx;
        }
        private struct label_item
        {
            public TransparentLabel widget;
            public int section_id;
            public string orientation;
            public string font;
            public int font_size;
            public int id;
            public bool cond_enable;
            public string condition;
            public string cond_resource;
            public string cond_value;
            public types_items type;
        }
        private struct line_item
        {
            /// <summary>
            /// A plain PictureBox, unlike the other picture structs, so it gets none of the
            /// transparent painting setup.
            /// </summary>
            public PictureBox widget;
            public types_pictures pic_type;
            public int section_id;
            public int widget_id;
            public int line_width;
            public string resource;
            public bool cond_enable;
            public string condition;
            public string cond_resource;
            public string cond_value;
        }
        private struct picture_item
        {
            public TransparentPictureBox widget;
            public types_pictures pic_type;
            public int section_id;
            public int widget_id;
            public string resource;
            public string barcode_type;
            public string alignment;
            public string orientation;
            public bool cond_enable;
            public string condition;
            public string cond_resource;
            public string cond_value;
        }
        private struct section_item
        {
            /// <summary>
            /// Holds a Panel rather than a drawn control, with the same four conditional fields as
            /// the items.
            /// </summary>
            public Panel section;
            public bool cond_enable;
            public string condition;
            public string cond_resource;
            public string cond_value;
        }
    }
}
