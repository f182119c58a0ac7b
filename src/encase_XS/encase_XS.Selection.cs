/*
 * Handles selecting, multi-selecting, deleting and dragging design elements on the current section
 * of a document designer, and fills in a section's condition from its type. The selection lives in
 * m_iItemSelected as (type, idx) pairs, where idx points into m_lstLabels, m_lstPictures or
 * m_lstBoxes. Selected controls get green text, and m_selectedBox, a transparent PictureBox, is
 * laid over their combined bounds. A left click adds or toggles an element and loads the property
 * editors. A drag moves the whole selection while m_bMoused is set. A right-button release clears
 * the selection, and the delete handler removes the selected controls. Position and size editors
 * show pixels divided by 8.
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
        /// Reacts only to type indexes above 0; index 0 changes nothing. The chosen type's text
        /// becomes both the section name and the condition value, the condition field is set to
        /// combo index 0, the condition to index 1, and the result is written into the current
        /// tab's section entry.
        /// </summary>
        private void Section_type_cmbbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (section_type_cmbbox.SelectedIndex > 0)
            {
                section_name_txtbox.Text = section_type_cmbbox.SelectedItem.ToString();
                section_valuecond_txtbox.Text = section_type_cmbbox.SelectedItem.ToString();
                section_fieldcond_cmbbox.SelectedIndex = 0;
                section_condition_cmbbox.SelectedIndex = 1;
                // The entry is read from the list, changed, and stored back at the same index at
                // the end. If section_item is a struct, edits to sItem alone would never reach the
                // list.
                section_item sItem = m_lstSections[document_sections_tabs.SelectedIndex];
                // The condition combo was set to index 1 just above, so cond_enable comes out true
                // here and the switch below takes the "equal" case.
                sItem.cond_enable = section_condition_cmbbox.SelectedIndex != 0;
                // Takes the item at field combo index 0, which was selected a few lines up.
                sItem.cond_resource = section_fieldcond_cmbbox.SelectedItem.ToString();
                // The index-to-text mapping must stay in step with the text matched when a design
                // is selected (Document_sections_tabs_Selected).
                switch (section_condition_cmbbox.SelectedIndex)
                {
                    case 0:
                        sItem.condition = "none";
                        break;
                    case 1:
                        sItem.condition = "equal";
                        break;
                    case 2:
                        sItem.condition = "not equal";
                        break;
                }
                // This is the same type text that was put into the value box above.
                sItem.cond_value = section_valuecond_txtbox.Text;
                m_lstSections[document_sections_tabs.SelectedIndex] = sItem;
            }
        }

        /// <summary>
        /// Removes every selected element from the current section, then clears the selection,
        /// removes the selection box and turns the property editors off. An entry whose target list
        /// is empty is skipped by its guard, but it is still dropped by the Clear that follows the
        /// loop.
        /// </summary>
        private void EliminarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each entry's idx is a position in m_lstLabels, m_lstPictures or m_lstBoxes, chosen
            // by type. The control is taken off the current section before its list entry goes.
            // Higher indices go first, so a removal never shifts an entry still to be removed.
            m_iItemSelected.Sort((a, b) => b.idx.CompareTo(a.idx));
            // Each successful removal takes the entry out of m_iItemSelected and steps nIndex
            // back, so the next pass sees the entry that moved into its slot. With entries at idx
            // 5 and 2, removing the first sets nIndex to -1, and the increment brings it back to
            // 0, which now holds the idx 2 entry.
            for (int nIndex = 0; nIndex < m_iItemSelected.Count(); nIndex++)
            {
                if ((m_iItemSelected[nIndex].type == types_items.lbl) || (m_iItemSelected[nIndex].type == types_items.txtbox))
                {
                    if (m_lstLabels.Count > 0)
                    {
                        // The control is looked up through idx before RemoveAt. After RemoveAt,
                        // that idx would name a different element.
                        m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Remove(m_lstLabels[m_iItemSelected[nIndex].idx].widget);
                        m_lstLabels.RemoveAt(m_iItemSelected[nIndex].idx);
                        m_iItemSelected.RemoveAt(nIndex--);
                    }                    
                }
                else if (m_iItemSelected[nIndex].type == types_items.picture)
                {
                    if (m_lstPictures.Count > 0)
                    {
                        m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Remove(m_lstPictures[m_iItemSelected[nIndex].idx].widget);
                        m_lstPictures.RemoveAt(m_iItemSelected[nIndex].idx);
                        m_iItemSelected.RemoveAt(nIndex--);
                    }                    
                }
                else if (m_iItemSelected[nIndex].type == types_items.box)
                {
                    if (m_lstBoxes.Count > 0)
                    {
                        m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Remove(m_lstBoxes[m_iItemSelected[nIndex].idx].widget);
                        m_lstBoxes.RemoveAt(m_iItemSelected[nIndex].idx);
                        m_iItemSelected.RemoveAt(nIndex--);
                    }
                }
            }
            // Empties the selection even when entries were skipped by the empty-list guards.
            m_iItemSelected.Clear();
            // Takes the selection overlay off the section, since nothing is selected any more.
            m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Remove(m_selectedBox);

            // With no selection left, the size, position, alignment, font, text and field editors
            // are switched off.
            widget_width_num.Enabled = false;
            widget_height_num.Enabled = false;
            widget_xpos_num.Enabled = false;
            widget_ypos_num.Enabled = false;
            widget_orientation_cmbbox.Enabled = false;
            widget_alignleft_chkbtn.Enabled = false;
            widget_aligncenter_chkbtn.Enabled = false;
            widget_alignright_chkbtn.Enabled = false;
            widget_font_cmbbox.Enabled = false;
            widget_fontsize_num.Enabled = false;
            widget_fontbold_chkbtn.Enabled = false;
            widget_fontitalic_chkbtn.Enabled = false;
            widget_text_txtbox.Enabled = false;
            widget_id_txtbox.Enabled = false;
            widget_field_cmbbx.Enabled = false;
            widget_type_cmbbx.Enabled = false;
            widget_codebar_cmbbx.Enabled = false;
        }

        /// <summary>
        /// Left clicks only. A click on an element already in the selection drops it and turns its
        /// text black again. Otherwise the element is added, replacing the old selection unless
        /// m_bControl is set, and the editors are loaded from it. In both cases the selection box
        /// is then rebuilt around whatever stays selected.
        /// </summary>
        private void Widget_selected_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                widget_width_num.Enabled = true;
                widget_height_num.Enabled = true;
                // The sender is cast to Control, so this handler must only be attached to
                // controls.
                Control bItem = (Control)sender;
                // The clicked control goes to the back while the selection is worked out, and
                // comes to the front only once it is added (BringToFront below). A click that
                // deselects it leaves it at the back.
                bItem.SendToBack();
                bool addItem = true;
                // Sentinels for the selection bounds. left and top start high and right and bottom
                // start at 0, so the first selected control sets all four. With nothing selected
                // they keep these values, and the Count check below keeps the box from being
                // drawn.
                int top = 9000;
                int left = 9000;
                int right = 0;
                int bottom = 0;
                // Elements are matched by control Name across the three lists, so toggling works
                // only while names are unique. The loop breaks right after its RemoveAt, so the
                // shifted list is never walked further.
                for (int i = 0; i < m_iItemSelected.Count(); i++)
                {
                    if (((m_iItemSelected[i].type == types_items.lbl) || (m_iItemSelected[i].type == types_items.txtbox)) && (m_lstLabels[m_iItemSelected[i].idx].widget.Name == bItem.Name))
                    {
                        addItem = false;
                        m_lstLabels[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
                        m_iItemSelected.RemoveAt(i);
                        break;
                    }
                    else if ((m_iItemSelected[i].type == types_items.picture) && (m_lstPictures[m_iItemSelected[i].idx].widget.Name == bItem.Name))
                    {
                        addItem = false;
                        m_lstPictures[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
                        m_iItemSelected.RemoveAt(i);
                        break;
                    }
                    else if ((m_iItemSelected[i].type == types_items.box) && (m_lstBoxes[m_iItemSelected[i].idx].widget.Name == bItem.Name))
                    {
                        addItem = false;
                        m_lstBoxes[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
                        m_iItemSelected.RemoveAt(i);
                        break;
                    }
                }
                if (addItem)
                {
                    // The editors below are filled with the clicked element's settings; while
                    // m_bIgnoreChange is set, their handlers leave the elements already selected
                    // as they are.
                    m_bIgnoreChange = true;
                    // Without m_bControl the click starts a new selection: every previously
                    // selected element goes back to black, the list is emptied and the old box is
                    // removed. With m_bControl set, the click adds to the current selection
                    // instead.
                    if (!m_bControl)
                    {
                        for (int j = 0; j < m_iItemSelected.Count(); j++)
                        {
                            if ((m_iItemSelected[j].type == types_items.lbl) || (m_iItemSelected[j].type == types_items.txtbox))
                                m_lstLabels[m_iItemSelected[j].idx].widget.ForeColor = Color.Black;
                            else if (m_iItemSelected[j].type == types_items.picture)
                                m_lstPictures[m_iItemSelected[j].idx].widget.ForeColor = Color.Black;
                            else if (m_iItemSelected[j].type == types_items.box)
                                m_lstBoxes[m_iItemSelected[j].idx].widget.ForeColor = Color.Black;
                        }
                        m_iItemSelected.Clear();
                        m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Remove(m_selectedBox);
                    }

                    // The control's location is clamped, in pixels, to the Minimum and Maximum of
                    // the position editors before anything is read from it. X and Y are checked
                    // separately, so one axis can be clamped while the other is left alone.
                    if (bItem.Location.X > widget_xpos_num.Maximum)
                        bItem.Location = new Point(Convert.ToInt32(widget_xpos_num.Maximum), bItem.Location.Y);
                    if (bItem.Location.X < widget_xpos_num.Minimum)
                        bItem.Location = new Point(Convert.ToInt32(widget_xpos_num.Minimum), bItem.Location.Y);
                    if (bItem.Location.Y > widget_ypos_num.Maximum)
                        bItem.Location = new Point(bItem.Location.X, Convert.ToInt32(widget_ypos_num.Maximum));
                    if (bItem.Location.Y < widget_ypos_num.Minimum)
                        bItem.Location = new Point(bItem.Location.X, Convert.ToInt32(widget_ypos_num.Minimum));

                    // This green text colour marks a selected element. Black marks an element that
                    // is not selected.
                    bItem.ForeColor = Color.FromArgb(255, 6, 128, 35);
                    item_selected eItem = new item_selected();
                    // The name prefix decides the kind: "lbl_" is a label, "txt_" a field text,
                    // "pic_", "bar_" or "seal_" a picture, and "box_" a box. A name with none of
                    // these prefixes still gets added to the selection below, with the editors
                    // left as they were.
                    if (bItem.Name.StartsWith("lbl_"))
                    {
                        // Controls named "lbl_" are expected to be Labels; anything else would
                        // make this cast throw.
                        Label lblWidget = (Label)bItem;
                        eItem.type = types_items.lbl;

                        widget_fontsize_num.Enabled = true;
                        widget_font_cmbbox.Enabled = true;
                        widget_fontbold_chkbtn.Enabled = true;
                        widget_fontitalic_chkbtn.Enabled = true;
                        widget_linewidth_num.Enabled = false;
                        widget_text_txtbox.Enabled = true;
                        widget_xpos_num.Enabled = true;
                        widget_ypos_num.Enabled = true;
                        widget_id_txtbox.Enabled = false;
                        widget_field_cmbbx.Enabled = false;
                        widget_type_cmbbx.Enabled = false;
                        widget_codebar_cmbbx.Enabled = false;
                        widget_alignleft_chkbtn.Enabled = true;
                        widget_aligncenter_chkbtn.Enabled = true;
                        widget_alignright_chkbtn.Enabled = true;

                        widget_posBL_btn.Enabled = true; widget_posB_btn.Enabled = true; widget_posBR_btn.Enabled = true; widget_posTL_btn.Enabled = true;
                        widget_posT_btn.Enabled = true; widget_posTR_btn.Enabled = true; widget_posL_btn.Enabled = true;
                        widget_posC_btn.Enabled = true; widget_posR_btn.Enabled = true;

                        // Sizes are shown in units of 8 pixels, using integer division, so the
                        // remainder is dropped. A 100-pixel-wide label shows as 12.
                        widget_width_num.Value = lblWidget.Size.Width / 8;
                        widget_height_num.Value = lblWidget.Size.Height / 8;
                        // Only the three Top alignments are recognised. Any other TextAlign leaves
                        // all three alignment buttons unchecked.
                        widget_alignleft_chkbtn.Checked = lblWidget.TextAlign == System.Drawing.ContentAlignment.TopLeft;
                        widget_aligncenter_chkbtn.Checked = lblWidget.TextAlign == System.Drawing.ContentAlignment.TopCenter;
                        widget_alignright_chkbtn.Checked = lblWidget.TextAlign == System.Drawing.ContentAlignment.TopRight;
                        widget_text_txtbox.Text = lblWidget.Text;
                        widget_fontbold_chkbtn.Checked = lblWidget.Font.Bold;
                        widget_fontitalic_chkbtn.Checked = lblWidget.Font.Italic;
                        // Font size and font name come from the list entry, not from the Label.
                        // The entry's position also becomes eItem.idx.
                        for (int i = 0; i < m_lstLabels.Count; i++)
                        {
                            if (m_lstLabels[i].widget.Name == bItem.Name)
                            {
                                eItem.idx = i;
                                widget_fontsize_num.Value = m_lstLabels[i].font_size;
                                widget_font_cmbbox.SelectedItem = m_lstLabels[i].font;
                                
                                break;
                            }
                        }

                        // The condition editors are loaded only when the entry has its condition
                        // enabled. Otherwise they are reset to index 0 and an empty value.
                        if (m_lstLabels[eItem.idx].cond_enable)
                        {
                            // These strings must match the ones written from combo indexes 0, 1
                            // and 2 (Widget_condition_cmbbox_SelectedIndexChanged). Any other
                            // stored text leaves the condition combo as it was.
                            if (m_lstLabels[eItem.idx].condition == "none") widget_condition_cmbbox.SelectedIndex = 0;
                            else if (m_lstLabels[eItem.idx].condition == "equal") widget_condition_cmbbox.SelectedIndex = 1;
                            else if (m_lstLabels[eItem.idx].condition == "not equal") widget_condition_cmbbox.SelectedIndex = 2;

                            widget_fieldcond_cmbbox.SelectedItem = m_lstLabels[eItem.idx].cond_resource;
                            widget_valuecond_txtbox.Text = m_lstLabels[eItem.idx].cond_value;
                        }
                        else
                        {
                            widget_condition_cmbbox.SelectedIndex = 0;
                            widget_fieldcond_cmbbox.SelectedIndex = 0;
                            widget_valuecond_txtbox.Text = "";
                        }

                        // Accepts lower-case or capitalised orientation text. Any other value
                        // leaves the orientation combo as it was.
                        if ((m_lstLabels[eItem.idx].orientation == "horizontal") || (m_lstLabels[eItem.idx].orientation == "Horizontal"))
                            widget_orientation_cmbbox.SelectedIndex = 0;
                        else if ((m_lstLabels[eItem.idx].orientation == "vertical") || (m_lstLabels[eItem.idx].orientation == "Vertical"))
                            widget_orientation_cmbbox.SelectedIndex = 1;

                        widget_fontbold_chkbtn.Checked = lblWidget.Font.Bold;
                        widget_fontitalic_chkbtn.Checked = lblWidget.Font.Italic;
                    }
                    else if (bItem.Name.StartsWith("txt_"))
                    {
                        // Field-text elements are also Labels, but their Text holds a field name.
                        // For that reason the free-text editor is disabled and the field combo is
                        // used instead.
                        Label lblWidget = (Label)bItem;
                        eItem.type = types_items.txtbox;

                        widget_font_cmbbox.Enabled = true;
                        widget_fontsize_num.Enabled = true;
                        widget_fontbold_chkbtn.Enabled = true;
                        widget_fontitalic_chkbtn.Enabled = true;
                        widget_linewidth_num.Enabled = false;
                        widget_text_txtbox.Enabled = false;
                        widget_field_cmbbx.Enabled = true;
                        widget_type_cmbbx.Enabled = false;
                        widget_codebar_cmbbx.Enabled = false;
                        widget_alignleft_chkbtn.Enabled = true;
                        widget_aligncenter_chkbtn.Enabled = true;
                        widget_alignright_chkbtn.Enabled = true;
                        widget_xpos_num.Enabled = true;
                        widget_ypos_num.Enabled = true;

                        widget_posBL_btn.Enabled = true; widget_posB_btn.Enabled = true; widget_posBR_btn.Enabled = true; widget_posTL_btn.Enabled = true;
                        widget_posT_btn.Enabled = true; widget_posTR_btn.Enabled = true; widget_posL_btn.Enabled = true;
                        widget_posC_btn.Enabled = true; widget_posR_btn.Enabled = true;

                        widget_width_num.Value = lblWidget.Size.Width / 8;
                        widget_height_num.Value = lblWidget.Size.Height / 8;
                        widget_field_cmbbx.Items.Clear();
                        // The field list is refilled with m_collLine before SelectedItem is set in
                        // the loop below. A text that is not in that list leaves no item selected.
                        widget_field_cmbbx.Items.AddRange(m_collLine);

                        // The id editor is turned on here only for the field names "header.Text"
                        // and "line.Description". Later, a selection of exactly one element turns
                        // it on again whatever was set here.
                        if ((lblWidget.Text == "header.Text") || (lblWidget.Text == "line.Description")) widget_id_txtbox.Enabled = true;
                        else widget_id_txtbox.Enabled = false;

                        for (int i = 0; i < m_lstLabels.Count; i++)
                        {
                            if (m_lstLabels[i].widget.Name == bItem.Name)
                            {
                                eItem.idx = i;
                                widget_fontsize_num.Value = m_lstLabels[i].font_size;
                                widget_font_cmbbox.SelectedItem = m_lstLabels[i].font;
                                widget_field_cmbbx.SelectedItem = lblWidget.Text;
                                // The entry's id is loaded into the id editor through its Value
                                // property.
                                widget_id_txtbox.Value = m_lstLabels[i].id;

                                break;
                            }
                        }                        

                        if (m_lstLabels[eItem.idx].cond_enable)
                        {
                            if (m_lstLabels[eItem.idx].condition == "none") widget_condition_cmbbox.SelectedIndex = 0;
                            else if (m_lstLabels[eItem.idx].condition == "equal") widget_condition_cmbbox.SelectedIndex = 1;
                            else if (m_lstLabels[eItem.idx].condition == "not equal") widget_condition_cmbbox.SelectedIndex = 2;

                            widget_fieldcond_cmbbox.SelectedItem = m_lstLabels[eItem.idx].cond_resource;
                            widget_valuecond_txtbox.Text = m_lstLabels[eItem.idx].cond_value;
                        }
                        else
                        {
                            widget_condition_cmbbox.SelectedIndex = 0;
                            widget_fieldcond_cmbbox.SelectedIndex = 0;
                            widget_valuecond_txtbox.Text = "";
                        }

                        if ((m_lstLabels[eItem.idx].orientation == "horizontal") || (m_lstLabels[eItem.idx].orientation == "Horizontal"))
                            widget_orientation_cmbbox.SelectedIndex = 0;
                        else if ((m_lstLabels[eItem.idx].orientation == "vertical") || (m_lstLabels[eItem.idx].orientation == "Vertical"))
                            widget_orientation_cmbbox.SelectedIndex = 1;

                        widget_alignleft_chkbtn.Checked = lblWidget.TextAlign == System.Drawing.ContentAlignment.TopLeft;
                        widget_aligncenter_chkbtn.Checked = lblWidget.TextAlign == System.Drawing.ContentAlignment.TopCenter;
                        widget_alignright_chkbtn.Checked = lblWidget.TextAlign == System.Drawing.ContentAlignment.TopRight;
                        widget_fontbold_chkbtn.Checked = lblWidget.Font.Bold;
                        widget_fontitalic_chkbtn.Checked = lblWidget.Font.Italic;
                    }
                    else if ((bItem.Name.StartsWith("pic_")) || (bItem.Name.StartsWith("bar_")) || (bItem.Name.StartsWith("seal_")))
                    {
                        // With no picture entries, the editors are left untouched, but the click
                        // still adds eItem to the selection below.
                        if (m_lstPictures.Count > 0)
                        {
                            PictureBox picWidget = (PictureBox)bItem;
                            eItem.type = types_items.picture;

                            widget_font_cmbbox.Enabled = false;
                            widget_fontsize_num.Enabled = false;
                            widget_fontbold_chkbtn.Enabled = false;
                            widget_fontitalic_chkbtn.Enabled = false;
                            widget_text_txtbox.Enabled = false;
                            widget_field_cmbbx.Enabled = false;
                            widget_type_cmbbx.Enabled = true;
                            widget_linewidth_num.Enabled = false;

                            widget_alignleft_chkbtn.Checked = false;
                            widget_aligncenter_chkbtn.Checked = false;
                            widget_alignright_chkbtn.Checked = false;
                            widget_xpos_num.Enabled = true;
                            widget_ypos_num.Enabled = true;

                            widget_posBL_btn.Enabled = true; widget_posB_btn.Enabled = true; widget_posBR_btn.Enabled = true; widget_posTL_btn.Enabled = true;
                            widget_posT_btn.Enabled = true; widget_posTR_btn.Enabled = true; widget_posL_btn.Enabled = true;
                            widget_posC_btn.Enabled = true; widget_posR_btn.Enabled = true;

                            widget_fontbold_chkbtn.Checked = false;
                            widget_fontitalic_chkbtn.Checked = false;
                            widget_field_cmbbx.Items.Clear();
                            // For pictures, the field list is refilled from m_collHeader rather
                            // than m_collLine.
                            widget_field_cmbbx.Items.AddRange(m_collHeader);
                            for (int i = 0; i < m_lstPictures.Count; i++)
                            {
                                if (m_lstPictures[i].widget.Name == bItem.Name)
                                {
                                    eItem.idx = i;

                                    widget_id_txtbox.Value = m_lstPictures[i].widget_id;
                                    // Box-type pictures have no resource to show, so the field
                                    // combo keeps no selection for them.
                                    if (m_lstPictures[i].pic_type != types_pictures.box)
                                        widget_field_cmbbx.SelectedItem = m_lstPictures[i].resource;
                                    // The combo index is the types_pictures value, so the order of
                                    // the combo items must follow the order of the enum.
                                    // Widget_type_cmbbx_SelectedIndexChanged relies on the same order.
                                    widget_type_cmbbx.SelectedIndex = (int)m_lstPictures[i].pic_type;

                                    // The stored alignment is lower-case text compared with the
                                    // lowered HorizontalAlignment names "left", "center" and
                                    // "right". Any other stored text leaves all three buttons
                                    // unchecked.
                                    widget_alignleft_chkbtn.Checked = m_lstPictures[i].alignment == HorizontalAlignment.Left.ToString().ToLower();
                                    widget_aligncenter_chkbtn.Checked = m_lstPictures[i].alignment == HorizontalAlignment.Center.ToString().ToLower();
                                    widget_alignright_chkbtn.Checked = m_lstPictures[i].alignment == HorizontalAlignment.Right.ToString().ToLower();
                                    // A barcode picture locks the width and height editors and
                                    // shows its stored barcode type. Other pictures only enable
                                    // the barcode combo. This loop has no break, so it scans every
                                    // entry.
                                    if (m_lstPictures[i].pic_type != types_pictures.barcode)
                                        widget_codebar_cmbbx.Enabled = true;
                                    else
                                    {
                                        widget_width_num.Enabled = false;
                                        widget_height_num.Enabled = false;
                                        widget_codebar_cmbbx.Enabled = true;
                                        widget_codebar_cmbbx.SelectedItem = m_lstPictures[i].barcode_type;
                                    }
                                }
                            }

                            // eItem.idx is the position found in the loop above.
                            if (m_lstPictures[eItem.idx].cond_enable)
                            {
                                if (m_lstPictures[eItem.idx].condition == "none") widget_condition_cmbbox.SelectedIndex = 0;
                                else if (m_lstPictures[eItem.idx].condition == "equal") widget_condition_cmbbox.SelectedIndex = 1;
                                else if (m_lstPictures[eItem.idx].condition == "not equal") widget_condition_cmbbox.SelectedIndex = 2;

                                widget_fieldcond_cmbbox.SelectedItem = m_lstPictures[eItem.idx].cond_resource;
                                widget_valuecond_txtbox.Text = m_lstPictures[eItem.idx].cond_value;
                            }
                            else
                            {
                                widget_condition_cmbbox.SelectedIndex = 0;
                                widget_fieldcond_cmbbox.SelectedIndex = 0;
                                widget_valuecond_txtbox.Text = "";
                            }

                            if ((m_lstPictures[eItem.idx].orientation == "horizontal") || (m_lstPictures[eItem.idx].orientation == "Horizontal"))
                            {
                                widget_orientation_cmbbox.SelectedIndex = 0;
                            }
                            else if ((m_lstPictures[eItem.idx].orientation == "vertical") || (m_lstPictures[eItem.idx].orientation == "Vertical"))
                                widget_orientation_cmbbox.SelectedIndex = 1;

                            // Same 8-pixel units as for labels: a 50 by 20 picture shows as 6 by
                            // 2.
                            widget_width_num.Value = picWidget.Size.Width / 8;
                            widget_height_num.Value = picWidget.Size.Height / 8;
                        }

                    }
                    else if (bItem.Name.StartsWith("box_"))
                    {
                        // Boxes are PictureBoxes kept in m_lstBoxes. Box elements disable the
                        // font, orientation, text, field and alignment editors and enable line
                        // width and id.
                        if (m_lstBoxes.Count > 0)
                        {
                            PictureBox boxWidget = (PictureBox)bItem;
                            eItem.type = types_items.box;

                            widget_font_cmbbox.Enabled = false;
                            widget_fontsize_num.Enabled = false;
                            widget_fontbold_chkbtn.Enabled = false;
                            widget_fontitalic_chkbtn.Enabled = false;
                            widget_orientation_cmbbox.Enabled = false;
                            widget_codebar_cmbbx.Enabled = false;
                            widget_text_txtbox.Enabled = false;
                            widget_id_txtbox.Enabled = true;
                            widget_field_cmbbx.Enabled = false;
                            // The type combo is enabled here and then disabled a few lines below,
                            // so it ends up disabled for boxes.
                            widget_type_cmbbx.Enabled = true;
                            widget_xpos_num.Enabled = true;
                            widget_ypos_num.Enabled = true;
                            widget_linewidth_num.Enabled = true;
                            widget_type_cmbbx.Enabled = false;
                            widget_alignleft_chkbtn.Enabled = false;
                            widget_aligncenter_chkbtn.Enabled = false;
                            widget_alignright_chkbtn.Enabled = false;

                            widget_alignleft_chkbtn.Checked = false;
                            widget_aligncenter_chkbtn.Checked = false;
                            widget_alignright_chkbtn.Checked = false;
                            widget_fontbold_chkbtn.Checked = false;
                            widget_fontitalic_chkbtn.Checked = false;

                            widget_posBL_btn.Enabled = true; widget_posB_btn.Enabled = true; widget_posBR_btn.Enabled = true; widget_posTL_btn.Enabled = true;
                            widget_posT_btn.Enabled = true; widget_posTR_btn.Enabled = true; widget_posL_btn.Enabled = true;
                            widget_posC_btn.Enabled = true; widget_posR_btn.Enabled = true;

                            // The type combo is set to the box entry of types_pictures, relying on
                            // the combo order matching the enum.
                            widget_type_cmbbx.SelectedIndex = Convert.ToInt16(types_pictures.box);
                            for (int i = 0; i < m_lstBoxes.Count; i++)
                            {
                                if (m_lstBoxes[i].widget.Name == bItem.Name)
                                {
                                    eItem.idx = i;

                                    widget_id_txtbox.Value = m_lstBoxes[i].widget_id;
                                }
                            }

                            // Same condition loading as for labels and pictures, reading from the
                            // box entry.
                            if (m_lstBoxes[eItem.idx].cond_enable)
                            {
                                if (m_lstBoxes[eItem.idx].condition == "none") widget_condition_cmbbox.SelectedIndex = 0;
                                else if (m_lstBoxes[eItem.idx].condition == "equal") widget_condition_cmbbox.SelectedIndex = 1;
                                else if (m_lstBoxes[eItem.idx].condition == "not equal") widget_condition_cmbbox.SelectedIndex = 2;

                                widget_fieldcond_cmbbox.SelectedItem = m_lstBoxes[eItem.idx].cond_resource;
                                widget_valuecond_txtbox.Text = m_lstBoxes[eItem.idx].cond_value;
                            }
                            else
                            {
                                widget_condition_cmbbox.SelectedIndex = 0;
                                widget_fieldcond_cmbbox.SelectedIndex = 0;
                                widget_valuecond_txtbox.Text = "";
                            }

                            // Box size is shown in 8-pixel units, with the remainder dropped.
                            widget_width_num.Value = boxWidget.Size.Width / 8;
                            widget_height_num.Value = boxWidget.Size.Height / 8;
                        }
                    }
                    // The new element is added to the selection and raised above the other
                    // controls, reversing the SendToBack from the start of the handler.
                    bItem.Focus();
                    m_iItemSelected.Add(eItem);
                    bItem.BringToFront();
                }

                // Computes the bounding rectangle of all selected controls. With one control at
                // (10,20) sized 30x10 and another at (50,5) sized 20x20, left is 10, top 5, right
                // 70 and bottom 30, so the box is placed at (10,5) with size 60x25.
                for (int i = 0; i < m_iItemSelected.Count(); i++)
                {
                    // bItem is reused here to hold each selected control in turn.
                    if ((m_iItemSelected[i].type == types_items.lbl) || (m_iItemSelected[i].type == types_items.txtbox)) bItem = m_lstLabels[m_iItemSelected[i].idx].widget;
                    else if (m_iItemSelected[i].type == types_items.picture) bItem = m_lstPictures[m_iItemSelected[i].idx].widget;
                    else if (m_iItemSelected[i].type == types_items.box) bItem = m_lstBoxes[m_iItemSelected[i].idx].widget;

                    if (bItem.Location.X < left) left = bItem.Location.X;
                    if (bItem.Location.Y < top) top = bItem.Location.Y;
                    if ((bItem.Location.X + bItem.Size.Width) > right) right = bItem.Location.X + bItem.Size.Width;
                    if ((bItem.Location.Y + bItem.Size.Height) > bottom) bottom = bItem.Location.Y + bItem.Size.Height;
                }

                // The box is always taken off first and put back only when something is still
                // selected. Deselecting the last element therefore leaves no box.
                m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Remove(m_selectedBox);
                if (m_iItemSelected.Count() > 0)
                {
                    // The id and field editors make sense only for a single element, so they are
                    // disabled when more than one element is selected.
                    if (m_iItemSelected.Count() > 1)
                    {
                        widget_id_txtbox.Enabled = false;
                        widget_field_cmbbx.Enabled = false;
                    }
                    else
                    {
                        widget_id_txtbox.Enabled = true;
                        widget_field_cmbbx.Enabled = true;
                    }
                    // The overlay is a transparent PictureBox, drawn by DrawBox_paint and sharing
                    // the drag mouse-up handler, so a right-button release on it clears the
                    // selection.
                    m_selectedBox.Name = "SelBox";
                    m_selectedBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    m_selectedBox.BackColor = Color.Transparent;
                    // Unsubscribed first, so each handler stays attached once however often
                    // elements are selected.
                    m_selectedBox.Paint -= new PaintEventHandler(DrawBox_paint);
                    m_selectedBox.Paint += new PaintEventHandler(DrawBox_paint);
                    m_selectedBox.MouseUp -= new MouseEventHandler(DragControl_MouseUp);
                    m_selectedBox.MouseUp += new MouseEventHandler(DragControl_MouseUp);
                    // The box covers exactly the bounding rectangle computed above.
                    m_selectedBox.Location = new Point(left, top);
                    m_selectedBox.Size = new Size(right - left, bottom - top);
                    m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Add(m_selectedBox);

                    // m_bIgnoreChange stays true while the editors are set from code, up to the
                    // position boxes here. Code that reads it can tell these changes apart from
                    // user edits.
                    m_bIgnoreChange = true;
                    // Decimal division keeps fractions, so a left edge of 10 pixels shows as 1.25.
                    widget_xpos_num.Value = Convert.ToDecimal(left) / 8;
                    widget_ypos_num.Value = Convert.ToDecimal(top) / 8;
                    m_bIgnoreChange = false;
                }
            }
        }

        /// <summary>
        /// Moves the dragged control by the pointer's offset from m_Xo and m_Yo, but only while the
        /// left button is down and m_bMoused is set. Each axis moves only if the new value lies
        /// strictly between the position editor limits. If the dragged control is selected, every
        /// other selected control and the selection box move by the same offset.
        /// </summary>
        private void DragControl_Drag(object sender, MouseEventArgs e)
        {
            Control bItemd = (Control)sender;
            Control bItemp = (Control)sender;
            int left = 9000;
            int top = 9000;

            if ((e.Button == MouseButtons.Left) && (m_bMoused))
            {
                // e.X and e.Y are relative to the dragged control. If m_Xo, m_Yo is (5,5) and the
                // pointer is now at (9,3), the offset is x=4, y=-2.
                int x = e.X - m_Xo;
                int y = e.Y - m_Yo;
                Point position = new Point();
                Point position3 = new Point(bItemd.Left + x, bItemd.Top + y);
                // Does nothing when the offset is zero on both axes.
                if ((bItemd.Location.X != position3.X) || (bItemd.Location.Y != position3.Y))
                {
                    // Goes on if at least one axis stays strictly within range. The checks below
                    // then decide which axes actually move.
                    if ((position3.X > widget_xpos_num.Minimum) && (position3.X < widget_xpos_num.Maximum) ||
                        (position3.Y > widget_ypos_num.Minimum) && (position3.Y < widget_ypos_num.Maximum))
                    {
                        if ((position3.X > widget_xpos_num.Minimum) && (position3.X < widget_xpos_num.Maximum))
                        {
                            bItemd.Location = new Point(position3.X, bItemd.Location.Y);
                            // The position editors follow the dragged control, in 8-pixel units.
                            widget_xpos_num.Value = Convert.ToDecimal(bItemd.Location.X) / 8;
                        }

                        if ((position3.Y > widget_ypos_num.Minimum) && (position3.Y < widget_ypos_num.Maximum))
                        {
                            bItemd.Location = new Point(bItemd.Location.X, position3.Y);
                            widget_ypos_num.Value = Convert.ToDecimal(bItemd.Location.Y) / 8;
                        }
                        // Growing the control by one pixel and shrinking it back leaves its size
                        // unchanged. The two sets only trigger the control's size-change handling.
                        bItemd.Size = new Size(bItemd.Size.Width + 1, bItemd.Size.Height + 1);
                        bItemd.Size = new Size(bItemd.Size.Width - 1, bItemd.Size.Height - 1);

                        // Looks by name for the dragged control among the selected elements. Only
                        // a selected control drags the others with it.
                        bool bControlEnable = false;
                        for (int i = 0; i < m_iItemSelected.Count; i++)
                            if (((m_iItemSelected[i].type == types_items.lbl) || (m_iItemSelected[i].type == types_items.txtbox)) && (m_lstLabels[m_iItemSelected[i].idx].widget.Name == bItemd.Name))
                                bControlEnable = true;
                            else if ((m_iItemSelected[i].type == types_items.picture) && (m_lstPictures[m_iItemSelected[i].idx].widget.Name == bItemd.Name))
                                bControlEnable = true;
                            else if ((m_iItemSelected[i].type == types_items.box) && (m_lstBoxes[m_iItemSelected[i].idx].widget.Name == bItemd.Name))
                                bControlEnable = true;

                        if (bControlEnable)
                        {
                            for (int i = 0; i < m_iItemSelected.Count(); i++)
                            {
                                if ((m_iItemSelected[i].type == types_items.lbl) || (m_iItemSelected[i].type == types_items.txtbox)) bItemp = m_lstLabels[m_iItemSelected[i].idx].widget;
                                else if (m_iItemSelected[i].type == types_items.picture) bItemp = m_lstPictures[m_iItemSelected[i].idx].widget;
                                else if (m_iItemSelected[i].type == types_items.box) bItemp = m_lstBoxes[m_iItemSelected[i].idx].widget;

                                // The dragged control was already moved above, so it is skipped
                                // here.
                                if (bItemd.Name != bItemp.Name)
                                {
                                    // Each other selected control gets the same offset, clamped
                                    // per axis exactly as for the dragged control.
                                    position = new Point(bItemp.Left + x, bItemp.Top + y);
                                    if ((position.X != bItemp.Location.X) || (position.Y != bItemp.Location.Y))
                                    {
                                        if ((position.X > widget_xpos_num.Minimum) && (position.X < widget_xpos_num.Maximum))
                                            bItemp.Location = new Point(position.X, bItemp.Location.Y);
                                        if ((position.Y > widget_ypos_num.Minimum) && (position.Y < widget_ypos_num.Maximum))
                                            bItemp.Location = new Point(bItemp.Location.X, position.Y);
                                        bItemp.Size = new Size(bItemp.Size.Width + 1, bItemp.Size.Height + 1);
                                        bItemp.Size = new Size(bItemp.Size.Width - 1, bItemp.Size.Height - 1);

                                        // left and top come only from the other selected controls,
                                        // and only from those that moved. When none moved they
                                        // stay 9000, and the Maximum checks below leave
                                        // the position boxes unchanged.
                                        if (bItemp.Location.X < left) left = bItemp.Location.X;
                                        if (bItemp.Location.Y < top) top = bItemp.Location.Y;
                                    }
                                }
                            }
                            // Always true here, since bControlEnable can only be set by matching a
                            // selected entry.
                            if (m_iItemSelected.Count() > 0)
                            {
                                // The selection box moves by the full offset without any range
                                // check, even if some controls were held back on an axis.
                                m_selectedBox.Location = new Point(m_selectedBox.Location.X + x, m_selectedBox.Location.Y + y);
                                m_selectedBox.Size = new Size(m_selectedBox.Size.Width + 1, m_selectedBox.Size.Height + 1);
                                m_selectedBox.Size = new Size(m_selectedBox.Size.Width - 1, m_selectedBox.Size.Height - 1);

                                // The editors are set to the lowest left and top found among the
                                // other moved controls, overwriting the values the dragged control
                                // set above.
                                m_bIgnoreChange = true;
                                if (left < widget_xpos_num.Maximum)
                                    widget_xpos_num.Value = Convert.ToDecimal(left) / 8;
                                if (top < widget_ypos_num.Maximum)
                                    widget_ypos_num.Value = Convert.ToDecimal(top) / 8;
                                m_bIgnoreChange = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This handler also serves the selection box. Any button release ends the drag.
        /// A right-button release also clears the whole selection, restores black text and takes
        /// the selection box off.
        /// </summary>
        private void DragControl_MouseUp(object sender, MouseEventArgs e)
        {
            // DragControl_Drag does nothing more until m_bMoused is set again.
            m_bMoused = false;

            if (e.Button == MouseButtons.Right)
            {
                // Every selected element goes back to black text before the selection list is
                // emptied.
                for (int i = 0; i < m_iItemSelected.Count(); i++)
                {
                    if ((m_iItemSelected[i].type == types_items.lbl) || (m_iItemSelected[i].type == types_items.txtbox))
                        m_lstLabels[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
                    else if (m_iItemSelected[i].type == types_items.picture)
                        m_lstPictures[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
                    else if (m_iItemSelected[i].type == types_items.box)
                        m_lstBoxes[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
                }
                m_iItemSelected.Clear();
                m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Remove(m_selectedBox);
            }
        }
    }
}
