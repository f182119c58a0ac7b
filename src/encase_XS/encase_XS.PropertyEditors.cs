/*
 * Event handlers for the property editors, each of which copies one editor control's value onto
 * every item in m_iItemSelected. Each selection entry gives a type and an idx: lbl and txtbox
 * entries index m_lstLabels, picture entries index m_lstPictures, and box entries index
 * m_lstBoxes. Most item handlers copy the item record out, change it and store it back at the same
 * index, while the on-screen widget is changed through the record's widget reference. Item
 * handlers do nothing while m_bMoused or m_bIgnoreChange is set, and most also stop while
 * m_bOpening is set. The section handlers at the end work the other way round: they write to
 * m_lstSections only while m_bMoused is set, using the selected tab's index.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace encase_XS
{
    public partial class encase_XS : Form
    {
		/// <summary>
		/// Moves the whole selection horizontally so that its leftmost widget lands at the editor's
		/// value times 8 pixels, while the other widgets keep their offsets from it. The first loop
		/// finds the leftmost X, and the second loop applies one shared shift to every widget and
		/// to m_selectedBox.
		/// </summary>
		private void Widget_posX_ValueChanged(object sender, EventArgs e)
		{
            Control widget = (Control)sender;
            // minX starts at 9000 and is lowered to the smallest X in the selection, so a widget
            // at X 9000 or beyond never sets it.
            decimal minX = 9000;
            decimal distance = 0;
            decimal valDistance = 0;

            if (!m_bMoused && !m_bIgnoreChange) {
                for (int i = 0; i < m_iItemSelected.Count(); i++) {
                    // Each selected item is resolved by type: lbl and txtbox both come from
                    // m_lstLabels, picture from m_lstPictures and box from m_lstBoxes, with idx as
                    // the index into that list.
                    if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox) widget = m_lstLabels[m_iItemSelected[i].idx].widget;
                    else if (m_iItemSelected[i].type == types_items.picture) widget = m_lstPictures[m_iItemSelected[i].idx].widget;
                    else if (m_iItemSelected[i].type == types_items.box) widget = m_lstBoxes[m_iItemSelected[i].idx].widget;
                    if (widget.Location.X < minX) minX = widget.Location.X;
                }

                // Example: if the leftmost widget is at X 40, another is at X 100 and the editor
                // shows 10, then distance is 80 and valDistance is -40. Subtracting valDistance
                // moves the widgets to X 80 and X 140.
                distance = widget_xpos_num.Value * 8;
                valDistance = minX - distance;

                for (int i = 0; i < m_iItemSelected.Count(); i++) {
                    if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox) widget = m_lstLabels[m_iItemSelected[i].idx].widget;
                    else if (m_iItemSelected[i].type == types_items.picture) widget = m_lstPictures[m_iItemSelected[i].idx].widget;
                    else if (m_iItemSelected[i].type == types_items.box) widget = m_lstBoxes[m_iItemSelected[i].idx].widget;
                    // Every widget is shifted by the same valDistance, so the spacing between the
                    // selected widgets does not change.
                    widget.Location = new Point(Convert.ToInt32(widget.Location.X - valDistance), widget.Location.Y);
                    // The size grows by one pixel and shrinks back, so the control goes through a
                    // real resize while keeping its final size. Every handler in this group uses
                    // the same pair of steps after it changes a widget.
                    widget.Size = new Size(widget.Size.Width + 1, widget.Size.Height + 1); widget.Size = new Size(widget.Size.Width - 1, widget.Size.Height - 1);
                }

                // The selection frame gets the same shift, so it stays in the same place relative
                // to the moved widgets.
                m_selectedBox.Location = new Point(Convert.ToInt32(m_selectedBox.Location.X - valDistance), m_selectedBox.Location.Y);
                m_selectedBox.Size = new Size(m_selectedBox.Size.Width + 1, m_selectedBox.Size.Height + 1); m_selectedBox.Size = new Size(m_selectedBox.Size.Width - 1, m_selectedBox.Size.Height - 1);
            }
		}

		/// <summary>
		/// Vertical version of the X handler. It finds the topmost Y in the selection and shifts
		/// every widget and m_selectedBox so that this top edge lands at widget_ypos_num times 8.
		/// </summary>
		private void Widget_posY_ValueChanged(object sender, EventArgs e)
		{
            Control widget = (Control)sender;
            decimal minY = 9000;
            decimal distance = 0;
            decimal valDistance = 0;

            if (!m_bMoused && !m_bIgnoreChange) {
                for (int i = 0; i < m_iItemSelected.Count(); i++) {
                    if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox) widget = m_lstLabels[m_iItemSelected[i].idx].widget;
                    else if (m_iItemSelected[i].type == types_items.picture) widget = m_lstPictures[m_iItemSelected[i].idx].widget;
                    else if (m_iItemSelected[i].type == types_items.box) widget = m_lstBoxes[m_iItemSelected[i].idx].widget;
                    if (widget.Location.Y < minY) minY = widget.Location.Y;
                }

                // Example: if the top widget is at Y 24 and the editor shows 5, then distance is
                // 40 and valDistance is -16. Every selected widget moves down by 16 pixels.
                distance = widget_ypos_num.Value * 8;
                valDistance = minY - distance;

                for (int i = 0; i < m_iItemSelected.Count(); i++) {
                    if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox) widget = m_lstLabels[m_iItemSelected[i].idx].widget;
                    else if (m_iItemSelected[i].type == types_items.picture) widget = m_lstPictures[m_iItemSelected[i].idx].widget;
                    else if (m_iItemSelected[i].type == types_items.box) widget = m_lstBoxes[m_iItemSelected[i].idx].widget;
                    widget.Location = new Point(widget.Location.X, Convert.ToInt32(widget.Location.Y - valDistance));
                    widget.Size = new Size(widget.Size.Width + 1, widget.Size.Height + 1); widget.Size = new Size(widget.Size.Width - 1, widget.Size.Height - 1);
                }

                m_selectedBox.Location = new Point(m_selectedBox.Location.X, Convert.ToInt32(m_selectedBox.Location.Y - valDistance));
                m_selectedBox.Size = new Size(m_selectedBox.Size.Width + 1, m_selectedBox.Size.Height + 1); m_selectedBox.Size = new Size(m_selectedBox.Size.Width - 1, m_selectedBox.Size.Height - 1);
            }
		}

		/// <summary>
		/// Copies the editor's text into each selected lbl item. Items of type txtbox are not
		/// touched here, because their text is set from the field combo box instead.
		/// </summary>
		private void Widget_text_txtbox_TextChanged(object sender, EventArgs e)
		{
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (!m_bMoused && !m_bOpening && !m_bIgnoreChange) {
                    if (m_iItemSelected[i].type == types_items.lbl) {
                        m_lstLabels[m_iItemSelected[i].idx].widget.Text = widget_text_txtbox.Text;
                        m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width + 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height + 1); m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width - 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height - 1);
                    }
                }
            }
		}

		/// <summary>
		/// Applies or clears bold on every selected label or field. Unlike most handlers in this
		/// group, it checks none of the guard flags.
		/// </summary>
		private void Widget_fontbold_chkbtn_Clicked(object sender, EventArgs e)
		{
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                // Only labels and fields have a font; pictures and boxes in the selection are skipped.
                if (m_iItemSelected[i].type != types_items.lbl && m_iItemSelected[i].type != types_items.txtbox) continue;
                // The Font(Font, FontStyle) constructor replaces the whole style, so bold and
                // italic never combine: checking bold also unchecks the italic box, and unchecking
                // bold leaves the font Regular.
                if (widget_fontbold_chkbtn.Checked) {
                    widget_fontitalic_chkbtn.Checked = false;
                    m_lstLabels[m_iItemSelected[i].idx].widget.Font = new Font(m_lstLabels[m_iItemSelected[i].idx].widget.Font, FontStyle.Bold);
                    m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width + 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height + 1); m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width - 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height - 1);
                }
                else {
                    m_lstLabels[m_iItemSelected[i].idx].widget.Font = new Font(m_lstLabels[m_iItemSelected[i].idx].widget.Font, FontStyle.Regular);
                    m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width + 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height + 1); m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width - 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height - 1);
                }
            }
		}

		/// <summary>
		/// Mirror of the bold handler, applying italic and unchecking bold. m_bIgnoreChange is the
		/// only flag it checks, so it returns before touching anything while that flag is set.
		/// </summary>
		private void Widget_fontitalic_chkbtn_CheckedChanged(object sender, EventArgs e)
		{
            if (m_bIgnoreChange)
                return;
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (m_iItemSelected[i].type != types_items.lbl && m_iItemSelected[i].type != types_items.txtbox) continue;
                if (widget_fontitalic_chkbtn.Checked) {
                    // The bold checkbox is cleared again on each pass through the loop. Only the
                    // first pass can actually change its state.
                    widget_fontbold_chkbtn.Checked = false;
                    m_lstLabels[m_iItemSelected[i].idx].widget.Font = new Font(m_lstLabels[m_iItemSelected[i].idx].widget.Font, FontStyle.Italic);
                    m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width + 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height + 1); m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width - 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height - 1);
                }
                else {
                    m_lstLabels[m_iItemSelected[i].idx].widget.Font = new Font(m_lstLabels[m_iItemSelected[i].idx].widget.Font, FontStyle.Regular);
                    m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width + 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height + 1); m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width - 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height - 1);
                }
            }
		}

        /// <summary>
        /// Has the same body as the italic CheckedChanged handler, but without the m_bIgnoreChange
        /// check.
        /// </summary>
        private void Widget_fontitalic_chkbtn_Clicked(object sender, EventArgs e)
        {
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (m_iItemSelected[i].type != types_items.lbl && m_iItemSelected[i].type != types_items.txtbox) continue;
                if (widget_fontitalic_chkbtn.Checked) {
                    widget_fontbold_chkbtn.Checked = false;
                    m_lstLabels[m_iItemSelected[i].idx].widget.Font = new Font(m_lstLabels[m_iItemSelected[i].idx].widget.Font, FontStyle.Italic);
                    m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width + 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height + 1); m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width - 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height - 1);
                }
                else {
                    m_lstLabels[m_iItemSelected[i].idx].widget.Font = new Font(m_lstLabels[m_iItemSelected[i].idx].widget.Font, FontStyle.Regular);
                    m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width + 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height + 1); m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width - 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height - 1);
                }
            }
        }

        /// <summary>
        /// Stores the editor's font size on each selected label or field, rebuilds the widget's
        /// font at a reduced size, and grows the widget's height when the text would no longer fit.
        /// </summary>
        private void Widget_fontsize_num_ValueChanged(object sender, EventArgs e)
		{
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (!m_bMoused && !m_bOpening && !m_bIgnoreChange) {
                    if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox) {
                        // label is a copy of the list entry. Its font_size only takes effect once
                        // it is stored back at that index further down.
                        label_item label = m_lstLabels[m_iItemSelected[i].idx];
                        label.font_size = Convert.ToInt32(widget_fontsize_num.Value);
                        // The displayed font uses 70% of the stored size, cut to a whole number:
                        // for example, a font_size of 12 gives 8.4, which becomes 8. The family
                        // and style are kept.
                        label.widget.Font = new Font(label.widget.Font.FontFamily, (int)(label.font_size * 0.7), label.widget.Font.Style);
                        // The widget must be at least font_size + 3 pixels tall. Example: with
                        // font_size 20 and a height of 16, the height becomes 23.
                        if (label.font_size + 3 > m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height) {
                            m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width, (label.font_size + 3));
                            // The height editor counts in 8-pixel units with integer division, so
                            // a height of 23 shows as 2.
                            widget_height_num.Value = m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height / 8;
                        }
                        // The copy is written back before the redraw calls, so the list holds the
                        // new font_size from this point on.
                        m_lstLabels[m_iItemSelected[i].idx] = label;
                        label.widget.Refresh();
                        label.widget.Update();
                        m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width + 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height + 1); m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width - 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height - 1);
                    }
                }
            }
		}

        /// <summary>
        /// Switches each selected label or field to the chosen font family. The family name is
        /// stored in label.font, and the widget's current size and style are kept.
        /// </summary>
        private void Widget_font_cmbbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (!m_bMoused && !m_bOpening && !m_bIgnoreChange) {
                    if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox) {
                        label_item label = m_lstLabels[m_iItemSelected[i].idx];
                        label.font = widget_font_cmbbox.SelectedItem.ToString();
                        label.widget.Font = new Font(widget_font_cmbbox.SelectedItem.ToString(), label.widget.Font.Size, label.widget.Font.Style);
                        m_lstLabels[m_iItemSelected[i].idx] = label;
                        label.widget.Size = new Size(label.widget.Size.Width + 1, label.widget.Size.Height + 1); label.widget.Size = new Size(label.widget.Size.Width - 1, label.widget.Size.Height - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Sets text alignment from the three alignment checkboxes. Labels and fields change their
        /// widget's TextAlign, pictures only record the choice, and boxes are ignored.
        /// </summary>
        private void Widget_align_chkbtn_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (!m_bMoused && !m_bOpening && !m_bIgnoreChange) {
                    if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox) {
                        // The three checks are independent, so if more than one box is checked the
                        // last one wins: right, then center, then left.
                        if (widget_alignleft_chkbtn.Checked) m_lstLabels[m_iItemSelected[i].idx].widget.TextAlign = ContentAlignment.TopLeft;
                        if (widget_aligncenter_chkbtn.Checked) m_lstLabels[m_iItemSelected[i].idx].widget.TextAlign = ContentAlignment.TopCenter;
                        if (widget_alignright_chkbtn.Checked) m_lstLabels[m_iItemSelected[i].idx].widget.TextAlign = ContentAlignment.TopRight;
                        m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width + 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height + 1); m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width - 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height - 1);
                    }
                    else if (m_iItemSelected[i].type == types_items.picture) {
                        // For pictures, the alignment is stored as the lower-case enum name
                        // ("left", "center" or "right"), and the picture control itself is not
                        // changed.
                        if (widget_alignleft_chkbtn.Checked) { picture_item pic = m_lstPictures[m_iItemSelected[i].idx]; pic.alignment = HorizontalAlignment.Left.ToString().ToLower(); m_lstPictures[m_iItemSelected[i].idx] = pic; }
                        if (widget_aligncenter_chkbtn.Checked) { picture_item pic = m_lstPictures[m_iItemSelected[i].idx]; pic.alignment = HorizontalAlignment.Center.ToString().ToLower(); m_lstPictures[m_iItemSelected[i].idx] = pic; }
                        if (widget_alignright_chkbtn.Checked) { picture_item pic = m_lstPictures[m_iItemSelected[i].idx]; pic.alignment = HorizontalAlignment.Right.ToString().ToLower(); m_lstPictures[m_iItemSelected[i].idx] = pic; }
                    }
                }
            }
        }

        /// <summary>
        /// Binds each selected field (txtbox) to the chosen data field, showing the field name as
        /// its text. For selected pictures, it stores the chosen item as the picture's resource.
        /// </summary>
        private void Widget_field_cmbbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (!m_bMoused && !m_bOpening && !m_bIgnoreChange) {
                    if (m_iItemSelected[i].type == types_items.txtbox) {
                        // The text is cleared first and then set to the selected item's string.
                        // The comparisons below test that same string.
                        m_lstLabels[m_iItemSelected[i].idx].widget.ResetText();
                        m_lstLabels[m_iItemSelected[i].idx].widget.Text = widget_field_cmbbx.SelectedItem.ToString();
                        m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width + 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height + 1); m_lstLabels[m_iItemSelected[i].idx].widget.Size = new Size(m_lstLabels[m_iItemSelected[i].idx].widget.Size.Width - 1, m_lstLabels[m_iItemSelected[i].idx].widget.Size.Height - 1);
                        // Three field names each have their own counter. Every time one of them is
                        // chosen, its counter goes up by one, becomes the item's id and is shown
                        // in the id editor, so choosing the same field again gives a new id.
                        if (m_lstLabels[m_iItemSelected[i].idx].widget.Text == "header.Text") { ctrIdHeader++; label_item lbl = m_lstLabels[m_iItemSelected[i].idx]; lbl.id = ctrIdHeader; m_lstLabels[m_iItemSelected[i].idx] = lbl; widget_id_txtbox.Value = ctrIdHeader; }
                        if (m_lstLabels[m_iItemSelected[i].idx].widget.Text == "line.Description") { ctrIdDescription++; label_item lbl = m_lstLabels[m_iItemSelected[i].idx]; lbl.id = ctrIdDescription; m_lstLabels[m_iItemSelected[i].idx] = lbl; widget_id_txtbox.Value = ctrIdDescription; }
                        if (m_lstLabels[m_iItemSelected[i].idx].widget.Text == "header.Seal") { ctrIdSeal++; label_item lbl = m_lstLabels[m_iItemSelected[i].idx]; lbl.id = ctrIdSeal; m_lstLabels[m_iItemSelected[i].idx] = lbl; widget_id_txtbox.Value = ctrIdSeal; }
                    }
                    // Picture items only take the selected string as their resource, and their
                    // widget is left unchanged.
                    if (m_iItemSelected[i].type == types_items.picture) { picture_item pct = m_lstPictures[m_iItemSelected[i].idx]; pct.resource = widget_field_cmbbx.SelectedItem.ToString(); m_lstPictures[m_iItemSelected[i].idx] = pct; }
                }
            }
        }

        /// <summary>
        /// Sets the picture type of each selected picture and gives its widget the matching
        /// placeholder image. Seal and barcode pictures are also given a fixed size.
        /// </summary>
        private void Widget_type_cmbbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < m_iItemSelected.Count(); i++)
            {
                if (!m_bMoused && !m_bOpening && !m_bIgnoreChange) {
                    if (m_iItemSelected[i].type == types_items.picture) {
                        picture_item pic = m_lstPictures[m_iItemSelected[i].idx];
                        // The combo box index is cast straight to types_pictures, so the order of
                        // its items must match the order of the enum.
                        pic.pic_type = (types_pictures)widget_type_cmbbx.SelectedIndex;
                        switch (pic.pic_type) {
                            case types_pictures.logo:
                                // A logo keeps its current size. Seal becomes 64 by 64 and barcode
                                // becomes 240 by 120.
                                pic.widget.Image = global::encase_XS.Properties.Resources.logo_background;
                                break;
                            case types_pictures.seal:
                                pic.widget.Size = new Size(64, 64);
                                pic.widget.Image = global::encase_XS.Properties.Resources.seal_background;
                                break;
                            case types_pictures.barcode:
                                pic.widget.Size = new Size(240, 120);
                                pic.widget.Image = global::encase_XS.Properties.Resources.barcode_background;
                                break;
                            // An index with no matching case, including -1 when nothing is
                            // selected, changes no image or size but is still stored as pic_type.
                            default:
                                break;
                        }
                        m_lstPictures[m_iItemSelected[i].idx] = pic;
                    }
                }
            }
        }

		/// <summary>
		/// Sets the barcode kind for selected pictures whose pic_type is barcode. Other pictures
		/// and non-picture items are skipped.
		/// </summary>
		private void Widget_codebar_cmbbx_SelectedIndexChanged(object sender, EventArgs e)
		{
            for (int i = 0; i < m_iItemSelected.Count(); i++)
            {
                if (!m_bMoused && !m_bOpening && !m_bIgnoreChange) {
                    if (m_iItemSelected[i].type == types_items.picture) {
                        if (m_lstPictures[m_iItemSelected[i].idx].pic_type == types_pictures.barcode) {
                            picture_item pic = m_lstPictures[m_iItemSelected[i].idx];
                            pic.barcode_type = widget_codebar_cmbbx.SelectedItem.ToString();
                            // The resource is "header." followed by the upper-cased choice. For
                            // example, choosing "qr" gives "header.QR".
                            pic.resource = "header." + widget_codebar_cmbbx.SelectedItem.ToString().ToUpper();
                            m_lstPictures[m_iItemSelected[i].idx] = pic;
                            // The new resource is also selected in the field combo box, so the
                            // field editor shows the same value.
                            widget_field_cmbbx.SelectedItem = m_lstPictures[m_iItemSelected[i].idx].resource;
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Stores the chosen orientation text on each selected label, field or picture. Boxes are
		/// skipped.
		/// </summary>
		private void Widget_orientation_cmbbox_SelectedIndexChanged(object sender, EventArgs e)
		{
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                // Only m_bMoused and m_bIgnoreChange gate this handler, so it also runs while
                // m_bOpening is set.
                if (!m_bMoused && !m_bIgnoreChange) {
                    if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox) {
                        label_item label = m_lstLabels[m_iItemSelected[i].idx];
                        switch (widget_condition_cmbbox.SelectedIndex) {
                            case 0: label.orientation = "horizontal"; break;
                            case 1: label.orientation = "vertical"; break;
                            default: break;
                        }
                        // Whatever the switch above set, label.orientation ends up holding the
                        // orientation combo box's item text.
                        label.orientation = widget_orientation_cmbbox.SelectedItem.ToString();
                        m_lstLabels[m_iItemSelected[i].idx] = label;
                    }
                    else if (m_iItemSelected[i].type == types_items.picture) {
                        picture_item pic = m_lstPictures[m_iItemSelected[i].idx];
                        pic.orientation = widget_orientation_cmbbox.SelectedItem.ToString();
                        m_lstPictures[m_iItemSelected[i].idx] = pic;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the id editor's value as a whole number: into id for fields (txtbox) and into
        /// widget_id for pictures. Plain labels and boxes are left unchanged.
        /// </summary>
        private void Widget_id_txtbox_ValueChanged(object sender, EventArgs e)
		{
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (!m_bMoused && !m_bOpening && !m_bIgnoreChange) {
                    if (m_iItemSelected[i].type == types_items.txtbox) {
                        label_item label = m_lstLabels[m_iItemSelected[i].idx];
                        label.id = Convert.ToInt32(widget_id_txtbox.Value);
                        m_lstLabels[m_iItemSelected[i].idx] = label;
                    }
                    if (m_iItemSelected[i].type == types_items.picture) {
                        picture_item pic = m_lstPictures[m_iItemSelected[i].idx];
                        pic.widget_id = Convert.ToInt32(widget_id_txtbox.Value);
                        m_lstPictures[m_iItemSelected[i].idx] = pic;
                    }
                }
            }
		}

        /// <summary>
        /// Writes the complete display condition at once for each selected label, field or picture:
        /// the enabled flag, the field, the comparison and the value, all read from the condition
        /// editors.
        /// </summary>
        private void Widget_condition_cmbbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (!m_bMoused && !m_bOpening && !m_bIgnoreChange) {
                    if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox) {
                        label_item label = m_lstLabels[m_iItemSelected[i].idx];
                        // Index 0 means no condition, so cond_enable is false only for index 0.
                        label.cond_enable = widget_condition_cmbbox.SelectedIndex != 0;
                        label.cond_resource = widget_fieldcond_cmbbox.SelectedItem.ToString();
                        // Indexes 0, 1 and 2 map to "none", "equal" and "not equal". Any other
                        // index leaves the stored condition unchanged.
                        switch (widget_condition_cmbbox.SelectedIndex) {
                            case 0: label.condition = "none"; break;
                            case 1: label.condition = "equal"; break;
                            case 2: label.condition = "not equal"; break;
                            default: break;
                        }
                        label.cond_value = widget_valuecond_txtbox.Text;
                        m_lstLabels[m_iItemSelected[i].idx] = label;
                    }
                    else if (m_iItemSelected[i].type == types_items.picture) {
                        picture_item pic = m_lstPictures[m_iItemSelected[i].idx];
                        pic.cond_enable = widget_condition_cmbbox.SelectedIndex != 0;
                        pic.cond_resource = widget_fieldcond_cmbbox.SelectedItem.ToString();
                        switch (widget_condition_cmbbox.SelectedIndex) {
                            case 0: pic.condition = "none"; break;
                            case 1: pic.condition = "equal"; break;
                            case 2: pic.condition = "not equal"; break;
                            default: break;
                        }
                        pic.cond_value = widget_valuecond_txtbox.Text;
                        m_lstPictures[m_iItemSelected[i].idx] = pic;
                    }
                }
            }
        }

        /// <summary>
        /// Changes only the condition's field (cond_resource) on each selected label, field or
        /// picture. The flag, comparison and value are kept.
        /// </summary>
        private void Widget_fieldcond_cmbbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (!m_bMoused && !m_bOpening && !m_bIgnoreChange) {
                    if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox) {
                        label_item label = m_lstLabels[m_iItemSelected[i].idx];
                        label.cond_resource = widget_fieldcond_cmbbox.SelectedItem.ToString();
                        m_lstLabels[m_iItemSelected[i].idx] = label;
                    }
                    else if (m_iItemSelected[i].type == types_items.picture) {
                        picture_item pic = m_lstPictures[m_iItemSelected[i].idx];
                        pic.cond_resource = widget_fieldcond_cmbbox.SelectedItem.ToString();
                        m_lstPictures[m_iItemSelected[i].idx] = pic;
                    }
                }
            }
        }

        /// <summary>
        /// Changes only the condition's value (cond_value) on each selected label, field or
        /// picture, and updates it on every keystroke.
        /// </summary>
        private void Widget_valuecond_txtbox_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (!m_bMoused && !m_bOpening && !m_bIgnoreChange) {
                    if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox) {
                        label_item label = m_lstLabels[m_iItemSelected[i].idx];
                        label.cond_value = widget_valuecond_txtbox.Text;
                        m_lstLabels[m_iItemSelected[i].idx] = label;
                    } else if (m_iItemSelected[i].type == types_items.picture) {
                        picture_item pic = m_lstPictures[m_iItemSelected[i].idx];
                        pic.cond_value = widget_valuecond_txtbox.Text;
                        m_lstPictures[m_iItemSelected[i].idx] = pic;
                    }
                }
            }
        }

        /// <summary>
        /// Section handlers write only while m_bMoused is set, unlike the item handlers. The list
        /// must not be empty, and the selected tab's index is used as the index into m_lstSections,
        /// so tab order must match list order.
        /// </summary>
        private void Section_fieldcond_cmbbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bMoused && !m_bOpening && (m_lstSections.Count() > 0)) {
                section_item section = m_lstSections[document_sections_tabs.SelectedIndex];
                if (section_fieldcond_cmbbox.SelectedItem != null) section.cond_resource = section_fieldcond_cmbbox.SelectedItem.ToString();
                m_lstSections[document_sections_tabs.SelectedIndex] = section;
            }
        }

        /// <summary>
        /// Writes the section's full condition in one step: the enabled flag, the field, the
        /// comparison mapped from index 0, 1 or 2, and the value text.
        /// </summary>
        private void Section_condition_cmbbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bMoused && !m_bOpening && (m_lstSections.Count() > 0)) {
                section_item section = m_lstSections[document_sections_tabs.SelectedIndex];
                section.cond_enable = section_condition_cmbbox.SelectedIndex != 0;
                // With no field selected, the stored resource stays as it was.
                if (section_fieldcond_cmbbox.SelectedItem != null) section.cond_resource = section_fieldcond_cmbbox.SelectedItem.ToString();
                switch (section_condition_cmbbox.SelectedIndex) {
                    case 0: section.condition = "none"; break;
                    case 1: section.condition = "equal"; break;
                    case 2: section.condition = "not equal"; break;
                    default: break;
                }
                section.cond_value = section_valuecond_txtbox.Text;
                m_lstSections[document_sections_tabs.SelectedIndex] = section;
            }
        }

        /// <summary>
        /// Updates only the section's cond_value from the text box. It runs under the same gate as
        /// the other section handlers.
        /// </summary>
        private void Section_valuecond_txtbox_TextChanged(object sender, EventArgs e)
        {
            if (m_bMoused && !m_bOpening && (m_lstSections.Count() > 0)) {
                section_item section = m_lstSections[document_sections_tabs.SelectedIndex];
                section.cond_value = section_valuecond_txtbox.Text;
                m_lstSections[document_sections_tabs.SelectedIndex] = section;
            }
        }
    }
}
