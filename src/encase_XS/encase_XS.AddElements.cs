/*
 * Adds new layout elements (text fields, boxes, logo pictures, seals and barcodes) to the section
 * of the currently selected document tab, makes each new element the only selection, and resizes
 * selected elements from the numeric property controls. Every add handler first clears the
 * previous highlight and m_iItemSelected and detaches m_selectedBox. It then builds the widget
 * with the shared drag and mouse handlers and appends it both to one of m_lstLabels, m_lstBoxes or
 * m_lstPictures and to the section's Controls. Finally it records a (type, idx) entry in
 * m_iItemSelected, enables the property controls, and re-adds m_selectedBox with the new widget's
 * bounds. Because selection entries are plain indices into those three lists, the lists must keep
 * their order while entries point into them. The numeric controls work in units of 8 pixels:
 * handlers multiply by 8 when writing sizes and divide by 8 when showing them.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using encase_XS.Properties;

namespace encase_XS
{
    public partial class encase_XS : Form
    {
        private void Shortcut_addentry_Click(object sender, EventArgs e)
		{
			// Each old selection entry is mapped back to its widget by type: lbl and txtbox index
			// m_lstLabels, picture indexes m_lstPictures, box indexes m_lstBoxes. Setting
			// ForeColor to black undoes the green highlight given on selection, and entries of any
			// other type are skipped.
			for (int i = 0; i < m_iItemSelected.Count(); i++)
			{
				if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
					m_lstLabels[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
				else if (m_iItemSelected[i].type == types_items.picture)
					m_lstPictures[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
				else if (m_iItemSelected[i].type == types_items.box)
					m_lstBoxes[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
			}

			// The list is cleared only after the loop, because the loop needs the old entries to
			// reach their widgets; from here the new element becomes the sole selection.
			m_iItemSelected.Clear();
			
			// The selection frame is taken off the current tab's section now and added back at the
			// end, once its location and size have been copied from the new widget.
			m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Remove(m_selectedBox);

			label_item _item = new label_item();

            _item.widget = new TransparentLabel();
            // section_id fixes the element to the tab index at creation time, and the same index
            // picks the section whose Controls receive the widget.
            _item.section_id = document_sections_tabs.SelectedIndex;
            _item.widget.Visible = true;
            _item.widget.BackColor = Color.Transparent;
            // Pre-increment makes the first name "txt_1"; names must stay distinct because the
            // loop further down finds the new label's list index by comparing names.
            _item.widget.Name = "txt_" + Convert.ToString(++m_iTxtCnt);
            // The on-screen font is fixed at 12 points, while the font and font_size fields take
            // their values from the property controls; nothing here links the two.
            _item.widget.Font = new Font(_item.widget.Font.FontFamily, 12, _item.widget.Font.Style);
            _item.font = widget_font_cmbbox.SelectedItem.ToString();
            _item.font_size = Convert.ToInt32(widget_fontsize_num.Value);
            _item.orientation = "horizontal";
            _item.widget.TextAlign = ContentAlignment.TopLeft;
            _item.widget.BorderStyle = BorderStyle.FixedSingle;
            _item.widget.Cursor = Cursors.Arrow;
            // BackColor was set to Transparent above; this later assignment wins, so text fields
            // show a white background.
            _item.widget.BackColor = Color.White;
            _item.widget.MouseMove += DragControl_Drag;
            _item.widget.MouseDown += DragControl_MouseDown;
            _item.widget.MouseDoubleClick += Widget_selected_Click;
            _item.widget.MouseUp += DragControl_MouseUp;
            // Text fields also get a MouseLeave handler, which the boxes and pictures added in
            // this file do not.
            _item.widget.MouseLeave += DragControl_MouseLeave;
			_item.type = types_items.txtbox;
			_item.id = 1;
			// The label is appended before the name search below, so that search finds it, and its
			// index is Count - 1.
			m_lstLabels.Add(_item);
			m_lstSections[_item.section_id].section.Controls.Add(_item.widget);

			// The field combo is refilled from m_collLine and its first entry becomes the label's
			// text, so m_collLine must not be empty or setting SelectedIndex to 0 throws.
			widget_field_cmbbx.Items.Clear();
			widget_field_cmbbx.Items.AddRange(m_collLine);
			widget_field_cmbbx.SelectedIndex = 0;
			_item.widget.Text = widget_field_cmbbx.SelectedItem.ToString();
			_item.widget.BorderStyle = BorderStyle.FixedSingle;

            widget_width_num.Enabled = true;
            widget_height_num.Enabled = true;
            widget_xpos_num.Enabled = true;
            widget_ypos_num.Enabled = true;
            widget_aligncenter_chkbtn.Enabled = true;
            widget_alignleft_chkbtn.Enabled = true;
            widget_alignright_chkbtn.Enabled = true;
            widget_fontbold_chkbtn.Enabled = true;
            widget_fontsize_num.Enabled = true;
            widget_font_cmbbox.Enabled = true;
            widget_fontitalic_chkbtn.Enabled = true;
            widget_orientation_cmbbox.Enabled = true;
            widget_id_txtbox.Enabled = true;

			// The selection entry's idx comes from the name match, and the font controls are
			// loaded from the matched label.
			item_selected _item_sel = new item_selected();
			_item_sel.type = types_items.txtbox;
			for (int i = 0; i < m_lstLabels.Count; i++)
			{
				if (m_lstLabels[i].widget.Name == _item.widget.Name)
				{
					_item_sel.idx = i;
					widget_fontsize_num.Value = m_lstLabels[i].font_size;
					widget_font_cmbbox.SelectedItem = m_lstLabels[i].font;
				}
			}
			m_iItemSelected.Add(_item_sel);

			widget_field_cmbbx.Items.Clear();
			widget_field_cmbbx.Items.AddRange(m_collLine);
			widget_field_cmbbx.SelectedIndex = 0;

			// Controls that do not apply to a text field (line width, free text, type and barcode)
			// are disabled, while the field combo stays enabled.
			widget_linewidth_num.Enabled = false;
			widget_text_txtbox.Enabled = false;
			widget_field_cmbbx.Enabled = true;
			widget_type_cmbbx.Enabled = false;
			widget_codebar_cmbbx.Enabled = false;

			widget_posBL_btn.Enabled = true;
			widget_posB_btn.Enabled = true;
			widget_posBR_btn.Enabled = true;
			widget_posTL_btn.Enabled = true;
			widget_posT_btn.Enabled = true;
			widget_posTR_btn.Enabled = true;
			widget_posL_btn.Enabled = true;
			widget_posC_btn.Enabled = true;
			widget_posR_btn.Enabled = true;

			// Pixel sizes are divided by 8 with integer division for the numeric controls, the
			// inverse of the ×8 in the size handlers; a width of 100 px shows as 12.
			widget_width_num.Value = _item.widget.Size.Width/8;
			widget_height_num.Value = _item.widget.Size.Height/8;

			widget_field_cmbbx.Items.Clear();
			widget_field_cmbbx.Items.AddRange(m_collLine);
			widget_field_cmbbx.SelectedIndex = 0;

			// The id control is enabled only when the chosen field is "header.Text", which here
			// depends on the first entry of m_collLine.
			if (_item.widget.Text == "header.Text")
				widget_id_txtbox.Enabled = true;
			else
				widget_id_txtbox.Enabled = false;

			widget_fontsize_num.Value = _item.font_size;
			widget_font_cmbbox.SelectedItem = _item.font;
			widget_field_cmbbx.SelectedItem = _item.widget.Text;
			widget_id_txtbox.Value = _item.id;

			// Condition strings map to combo indices "none" to 0, "equal" to 1 and "not equal" to
			// 2; any other string leaves the index as it was.
			if (_item.cond_enable)
			{
				if (_item.condition == "none")
					widget_condition_cmbbox.SelectedIndex = 0;
				else if (_item.condition == "equal")
					widget_condition_cmbbox.SelectedIndex = 1;
				else if (_item.condition == "not equal")
					widget_condition_cmbbox.SelectedIndex = 2;
				widget_fieldcond_cmbbox.SelectedItem = _item.cond_resource;
				widget_valuecond_txtbox.Text = _item.cond_value;
			}
			else
			{
				// Without a condition, the condition controls fall back to their first entries and
				// an empty value.
				widget_condition_cmbbox.SelectedIndex = 0;
				widget_fieldcond_cmbbox.SelectedIndex = 0;
				widget_valuecond_txtbox.Text = "";
			}

			// Each align button is checked only for its own top alignment; since TextAlign was set
			// to TopLeft above, only the left button ends up checked.
			widget_alignleft_chkbtn.Checked = _item.widget.TextAlign == ContentAlignment.TopLeft;
			widget_aligncenter_chkbtn.Checked = _item.widget.TextAlign == ContentAlignment.TopCenter;
			widget_alignright_chkbtn.Checked = _item.widget.TextAlign == ContentAlignment.TopRight;

			// The handlers are removed before being added, so repeated adds leave exactly one
			// subscription each; removing a handler that is not attached does nothing.
			m_selectedBox.Name = "SelBox";
			m_selectedBox.SizeMode = PictureBoxSizeMode.StretchImage;
			m_selectedBox.BackColor = Color.Transparent;
			m_selectedBox.Paint -= DrawBox_paint;
			m_selectedBox.Paint += DrawBox_paint;
			m_selectedBox.MouseUp -= DragControl_MouseUp;
			m_selectedBox.MouseUp += DragControl_MouseUp;
            m_selectedBox.Location = _item.widget.Location;
            m_selectedBox.Size = _item.widget.Size;
			// ARGB(255, 6, 128, 35) is the green that marks a selected widget; the next add
			// handler resets it to black.
			_item.widget.ForeColor = Color.FromArgb(255, 6, 128, 35);
			m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Add(m_selectedBox);
		}

		private void Shortcut_addbox_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < m_iItemSelected.Count(); i++)
			{
				if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
					m_lstLabels[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
				else if (m_iItemSelected[i].type == types_items.picture)
					m_lstPictures[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
				else if (m_iItemSelected[i].type == types_items.box)
					m_lstBoxes[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
			}

			m_iItemSelected.Clear();

			m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Remove(m_selectedBox);

			box_item _item = new box_item();

			// The default line width of 4 goes to both the control and the item. If the control's
			// ValueChanged runs the line-width handler here, it finds no selected entries because
			// the list was cleared above.
			widget_linewidth_num.Value = 4;
			_item.line_width = 4;

			_item.widget = new TransparentPictureBox();
            _item.section_id = document_sections_tabs.SelectedIndex;
            _item.widget.Visible = true;
            // Box names use their own counter, so "box_1" and "txt_1" can coexist; the selection
            // loop below matches names only within m_lstBoxes.
            _item.widget.Name = "box_" + Convert.ToString(++m_iBoxCnt);
            _item.widget.BorderStyle = BorderStyle.FixedSingle;
            _item.pic_type = types_pictures.box;
            _item.widget.BackColor = Color.Transparent;
            _item.widget.Dock = DockStyle.None;
            _item.widget.SizeMode = PictureBoxSizeMode.StretchImage;
            _item.widget.Cursor = Cursors.Arrow;
            _item.widget.MouseMove += DragControl_Drag;
            _item.widget.MouseDown += DragControl_MouseDown;
            _item.widget.MouseDoubleClick += Widget_selected_Click;
            _item.widget.MouseUp += DragControl_MouseUp;
			// Boxes are drawn by DrawBox_paint, the same handler used for the selection frame.
			_item.widget.Paint += DrawBox_paint;

			// The new id is the id of the last box with the same pic_type found in list order,
			// plus one, not the maximum; with ids 1, 3, 2 in the list the new box gets 3.
			int _id = 0;
			for (int i = 0; i < m_lstBoxes.Count(); i++)
			{
				if (m_lstBoxes[i].pic_type == _item.pic_type)
					_id = m_lstBoxes[i].widget_id;
			}
			_item.widget_id = _id + 1;

			// The field combo is pointed at the new box's resource, which this method never
			// assigns.
			widget_field_cmbbx.SelectedItem = _item.resource;
			
			m_lstBoxes.Add(_item);
			m_lstSections[_item.section_id].section.Controls.Add(_item.widget);

			widget_width_num.Enabled = true;
			widget_height_num.Enabled = true;
			widget_xpos_num.Enabled = true;
			widget_ypos_num.Enabled = true;
			widget_aligncenter_chkbtn.Enabled = true;
			widget_alignleft_chkbtn.Enabled = true;
			widget_alignright_chkbtn.Enabled = true;
			widget_fontbold_chkbtn.Enabled = true;
			widget_fontsize_num.Enabled = true;
			widget_font_cmbbox.Enabled = true;
			widget_fontitalic_chkbtn.Enabled = true;
			widget_orientation_cmbbox.Enabled = true;
			
			// Parent is set only by the Controls.Add above, so focusing must come after the widget
			// joins the section.
			_item.widget.Parent.Focus();

			item_selected _item_sel = new item_selected();
			_item_sel.type = types_items.box;
			// Besides finding the new box's index, this loop sets every box's border to None, the
			// new one included, so the FixedSingle border set above does not survive.
			for (int i = 0; i < m_lstBoxes.Count; i++)
			{
				if (m_lstBoxes[i].widget.Name == _item.widget.Name)
					_item_sel.idx = i;

				m_lstBoxes[i].widget.BorderStyle = BorderStyle.None;
			}
			m_iItemSelected.Add(_item_sel);

			m_selectedBox.Name = "SelBox";
			m_selectedBox.SizeMode = PictureBoxSizeMode.StretchImage;
			m_selectedBox.BackColor = Color.Transparent;
			m_selectedBox.Paint -= DrawBox_paint;
			m_selectedBox.Paint += DrawBox_paint;
			m_selectedBox.MouseUp -= DragControl_MouseUp;
			m_selectedBox.MouseUp += DragControl_MouseUp;
			m_selectedBox.Location = _item.widget.Location;
			m_selectedBox.Size = _item.widget.Size;
			_item.widget.ForeColor = Color.FromArgb(255, 6, 128, 35);
			m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Add(m_selectedBox);
		}
		
		private void Shortcut_addpicture_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < m_iItemSelected.Count(); i++)
			{
				if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
					m_lstLabels[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
				else if (m_iItemSelected[i].type == types_items.picture)
					m_lstPictures[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
				else if (m_iItemSelected[i].type == types_items.box)
					m_lstBoxes[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
			}

			m_iItemSelected.Clear();

			m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Remove(m_selectedBox);
						
			picture_item _item = new picture_item();

			_item.widget = new TransparentPictureBox();
            _item.section_id = document_sections_tabs.SelectedIndex;
            _item.widget.Visible = true;
            _item.widget.Name = "pic_" + Convert.ToString(++m_iPicCnt);
            _item.widget.BorderStyle = BorderStyle.FixedSingle;
            _item.pic_type = types_pictures.logo;
            // With AutoSize the widget takes the logo image's size, and the frame copies that size
            // further down.
            _item.widget.Image = Resources.logo_background;
            _item.widget.SizeMode = PictureBoxSizeMode.AutoSize;
            _item.widget.Cursor = Cursors.Arrow;
            _item.widget.MouseMove += DragControl_Drag;
            _item.widget.MouseDown += DragControl_MouseDown;
            _item.widget.MouseDoubleClick += Widget_selected_Click;
            _item.widget.MouseUp += DragControl_MouseUp;
			// Alignment is stored as the enum's name, "Center".
			_item.alignment = HorizontalAlignment.Center.ToString();
			_item.orientation = "horizontal";

			// Ids are counted per pic_type across the shared picture list, so logos, seals and
			// barcodes each have their own sequence.
			int _id = 0;
            for (int i = 0; i < m_lstPictures.Count(); i++)
            {
                if (m_lstPictures[i].pic_type == _item.pic_type)
                    _id = m_lstPictures[i].widget_id;
            }
            _item.widget_id = _id + 1;

            _item.resource = "header.Logo";

			widget_field_cmbbx.SelectedItem = _item.resource;
			
			m_lstPictures.Add(_item);
			m_lstSections[_item.section_id].section.Controls.Add(_item.widget);

			item_selected _item_sel = new item_selected();
			_item_sel.type = types_items.picture;
			// The border reset covers every picture in the list (logos, seals and barcodes alike),
			// not only the new logo.
			for (int i = 0; i < m_lstPictures.Count; i++)
			{
				if (m_lstPictures[i].widget.Name == _item.widget.Name)
					_item_sel.idx = i;

				m_lstPictures[i].widget.BorderStyle = BorderStyle.None;
			}
			m_iItemSelected.Add(_item_sel);

			widget_width_num.Enabled = true;
			widget_height_num.Enabled = true;
			widget_xpos_num.Enabled = true;
			widget_ypos_num.Enabled = true;
			widget_aligncenter_chkbtn.Enabled = true;
			widget_alignleft_chkbtn.Enabled = true;
			widget_alignright_chkbtn.Enabled = true;
			widget_fontbold_chkbtn.Enabled = true;
			widget_fontsize_num.Enabled = true;
			widget_font_cmbbox.Enabled = true;
			widget_fontitalic_chkbtn.Enabled = true;
			widget_orientation_cmbbox.Enabled = true;

			_item.widget.Parent.Focus();

			m_selectedBox.Name = "SelBox";
			m_selectedBox.SizeMode = PictureBoxSizeMode.StretchImage;
			m_selectedBox.BackColor = Color.Transparent;
			m_selectedBox.Paint -= DrawBox_paint;
			m_selectedBox.Paint += DrawBox_paint;
			m_selectedBox.MouseUp -= DragControl_MouseUp;
			m_selectedBox.MouseUp += DragControl_MouseUp;
            m_selectedBox.Location = _item.widget.Location;
            m_selectedBox.Size = _item.widget.Size;
			_item.widget.ForeColor = Color.FromArgb(255, 6, 128, 35);
			m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Add(m_selectedBox);
		}

		private void Shortcut_addseal_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < m_iItemSelected.Count(); i++)
			{
				if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
					m_lstLabels[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
				else if (m_iItemSelected[i].type == types_items.picture)
					m_lstPictures[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
				else if (m_iItemSelected[i].type == types_items.box)
					m_lstBoxes[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
			}

			m_iItemSelected.Clear();

			m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Remove(m_selectedBox);

			picture_item _item = new picture_item();

			_item.widget = new TransparentPictureBox();
			_item.section_id = document_sections_tabs.SelectedIndex;
			_item.widget.Visible = true;
			// Seals take their name from their own counter, giving "seal_1" for the first.
			_item.widget.Name = "seal_" + Convert.ToString(++m_iSealCnt);
			_item.widget.BorderStyle = BorderStyle.FixedSingle;
			_item.widget.Image = Resources.seal_background;
			_item.widget.SizeMode = PictureBoxSizeMode.StretchImage;
			_item.widget.Cursor = Cursors.Arrow;

			// ctrIdSeal is incremented once per seal and shown in the id control; it is separate
			// from the widget_id computed below from the picture list.
			ctrIdSeal++;
			widget_id_txtbox.Value = ctrIdSeal;
			_item.widget.MouseMove += DragControl_Drag;
			_item.widget.MouseDown += DragControl_MouseDown;
			_item.widget.MouseDoubleClick += Widget_selected_Click;
			_item.widget.MouseUp += DragControl_MouseUp;
			// Seals start at 64×64 pixels with the image stretched to fit, which reads as 8×8 in
			// the numeric units.
			_item.widget.Size = new Size(64, 64);
			_item.pic_type = types_pictures.seal;
			_item.alignment = HorizontalAlignment.Center.ToString();
			_item.orientation = "horizontal";

			int _id = 0;
			for (int i = 0; i < m_lstPictures.Count(); i++)
			{
				if (m_lstPictures[i].pic_type == _item.pic_type)
					_id = m_lstPictures[i].widget_id;
			}
			_item.widget_id = _id + 1;

			_item.resource = "header.Seal";

			widget_field_cmbbx.SelectedItem = _item.resource;

			m_lstPictures.Add(_item);
			m_lstSections[_item.section_id].section.Controls.Add(_item.widget);

			item_selected _item_sel = new item_selected();
			_item_sel.type = types_items.picture;
			for (int i = 0; i < m_lstPictures.Count; i++)
			{
				if (m_lstPictures[i].widget.Name == _item.widget.Name)
					_item_sel.idx = i;

				m_lstPictures[i].widget.BorderStyle = BorderStyle.None;
			}
			
			widget_width_num.Enabled = true;
			widget_height_num.Enabled = true;
			widget_xpos_num.Enabled = true;
			widget_ypos_num.Enabled = true;
			widget_aligncenter_chkbtn.Enabled = true;
			widget_alignleft_chkbtn.Enabled = true;
			widget_alignright_chkbtn.Enabled = true;
			widget_fontbold_chkbtn.Enabled = true;
			widget_fontsize_num.Enabled = true;
			widget_font_cmbbox.Enabled = true;
			widget_fontitalic_chkbtn.Enabled = true;
			widget_orientation_cmbbox.Enabled = true;

			_item.widget.Parent.Focus();

			// Here the selection entry is added after the focus call, unlike the logo handler; the
			// list has been empty since the clear at the top, so nothing reads it in between.
			m_iItemSelected.Add(_item_sel);

			m_selectedBox.Name = "SelBox";
			m_selectedBox.SizeMode = PictureBoxSizeMode.StretchImage;
			m_selectedBox.BackColor = Color.Transparent;
			m_selectedBox.Paint -= DrawBox_paint;
			m_selectedBox.Paint += DrawBox_paint;
			m_selectedBox.MouseUp -= DragControl_MouseUp;
			m_selectedBox.MouseUp += DragControl_MouseUp;
			m_selectedBox.Location = _item.widget.Location;
			m_selectedBox.Size = _item.widget.Size;
			_item.widget.ForeColor = Color.FromArgb(255, 6, 128, 35);
			m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Add(m_selectedBox);
		}

		private void Shortcut_addbarcode_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < m_iItemSelected.Count(); i++)
			{
				if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
					m_lstLabels[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
				else if (m_iItemSelected[i].type == types_items.picture)
					m_lstPictures[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
				else if (m_iItemSelected[i].type == types_items.box)
					m_lstBoxes[m_iItemSelected[i].idx].widget.ForeColor = Color.Black;
			}

			m_iItemSelected.Clear();

			m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Remove(m_selectedBox);

			picture_item _item = new picture_item();

			_item.widget = new TransparentPictureBox();
			_item.section_id = document_sections_tabs.SelectedIndex;
			_item.widget.Visible = true;
			_item.widget.Name = "bar_" + Convert.ToString(++m_iBarcodeCnt);
			_item.widget.BorderStyle = BorderStyle.FixedSingle;
			_item.widget.Image = Resources.barcode_background;
			_item.widget.SizeMode = PictureBoxSizeMode.StretchImage;
			_item.widget.Cursor = Cursors.Arrow;
			_item.widget.MouseMove += DragControl_Drag;
			_item.widget.MouseDown += DragControl_MouseDown;
			_item.widget.MouseDoubleClick += Widget_selected_Click;
			_item.widget.MouseUp += DragControl_MouseUp;
			// Barcodes start at 224×120 pixels, which is 28×15 in the numeric units.
			_item.widget.Size = new Size(224, 120);
			_item.pic_type = types_pictures.barcode;
			_item.alignment = HorizontalAlignment.Left.ToString();
			_item.orientation = "horizontal";

			int _id = 0;
			for (int i = 0; i < m_lstPictures.Count(); i++)
			{
				if (m_lstPictures[i].pic_type == _item.pic_type)
					_id = m_lstPictures[i].widget_id;
			}
			_item.widget_id = _id + 1;

			// The barcode combo must have a selected item, because ToString is called on it. Its
			// text is stored as the type, and the uppercased form builds the resource; for example
			// "qr" gives "header.QR".
			_item.barcode_type = widget_codebar_cmbbx.SelectedItem.ToString();

			_item.resource = "header." + widget_codebar_cmbbx.SelectedItem.ToString().ToUpper();

			widget_field_cmbbx.SelectedItem = _item.resource;

			m_lstPictures.Add(_item);
			m_lstSections[_item.section_id].section.Controls.Add(_item.widget);

			item_selected _item_sel = new item_selected();
			_item_sel.type = types_items.picture;
			// The loop stops at the name match, and since the new barcode is last, every earlier
			// picture loses its border while the new barcode keeps FixedSingle.
			for (int i = 0; i < m_lstPictures.Count; i++)
			{
				if (m_lstPictures[i].widget.Name == _item.widget.Name)
				{
					_item_sel.idx = i;
					break;
				}
				m_lstPictures[i].widget.BorderStyle = BorderStyle.None;
			}
			m_iItemSelected.Add(_item_sel);

			widget_width_num.Enabled = true;
			widget_height_num.Enabled = true;
			widget_xpos_num.Enabled = true;
			widget_ypos_num.Enabled = true;
			widget_aligncenter_chkbtn.Enabled = true;
			widget_alignleft_chkbtn.Enabled = true;
			widget_alignright_chkbtn.Enabled = true;
			widget_fontbold_chkbtn.Enabled = true;
			widget_fontsize_num.Enabled = true;
			widget_font_cmbbox.Enabled = true;
			widget_fontitalic_chkbtn.Enabled = true;
			widget_orientation_cmbbox.Enabled = true;

			_item.widget.Parent.Focus();

			m_selectedBox.Name = "SelBox";
			m_selectedBox.SizeMode = PictureBoxSizeMode.StretchImage;
			m_selectedBox.BackColor = Color.Transparent;
			m_selectedBox.Paint -= DrawBox_paint;
			m_selectedBox.Paint += DrawBox_paint;
			m_selectedBox.MouseUp -= DragControl_MouseUp;
			m_selectedBox.MouseUp += DragControl_MouseUp;
			m_selectedBox.Location = _item.widget.Location;
			m_selectedBox.Size = _item.widget.Size;
			_item.widget.ForeColor = Color.FromArgb(255, 6, 128, 35);
			m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Add(m_selectedBox);

			// m_bIgnoreChange is raised while the position controls are written, so handlers that
			// check it, like the size handlers below, do nothing; decimal division keeps
			// fractions, so an X of 20 px shows as 2.5.
			m_bIgnoreChange = true;
			widget_xpos_num.Value = Convert.ToDecimal(_item.widget.Location.X) / 8;
			widget_ypos_num.Value = Convert.ToDecimal(_item.widget.Location.Y) / 8;
			m_bIgnoreChange = false;
		}

		/// <summary>
		/// Gives every selected element the same width and refits the selection frame around them.
		/// Nothing happens while m_bMoused or m_bIgnoreChange is set.
		/// </summary>
		private void Widget_sizeWidth_num_ValueChanged(object sender, EventArgs e)
		{
			if (m_bMoused || m_bIgnoreChange)
				return;

			Control widget = (Control)sender;
			// The bounds start at 9000 and 0 so that the first widget's edges replace them.
			int _xmin = 9000;
			int _ymin = 9000;
			int _xmax = 0;
			int _ymax = 0;
			// Entries are mapped to widgets by type as in the add handlers, and each selected
			// widget's width is overwritten while its height is kept.
			for (int i = 0; i < m_iItemSelected.Count(); i++)
			{
				if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
					widget = m_lstLabels[m_iItemSelected[i].idx].widget;
				else if (m_iItemSelected[i].type == types_items.picture)
					widget = m_lstPictures[m_iItemSelected[i].idx].widget;
				else if (m_iItemSelected[i].type == types_items.box)
					widget = m_lstBoxes[m_iItemSelected[i].idx].widget;

				// Numeric units are multiplied by 8 to get pixels and converted to int, so a value
				// of 12.5 gives a width of 100.
				widget.Size = new Size(Convert.ToInt32(widget_width_num.Value * 8), widget.Size.Height);

				if (widget.Location.X < _xmin)
					_xmin = widget.Location.X;
				if (widget.Location.Y < _ymin)
					_ymin = widget.Location.Y;
				if (widget.Location.X + widget.Size.Width > _xmax)
					_xmax = widget.Location.X + widget.Size.Width;
				if (widget.Location.Y + widget.Size.Height > _ymax)
					_ymax = widget.Location.Y + widget.Size.Height;

				// The frame is recomputed on every iteration and ends as the union of all selected
				// widgets; widgets at (10,10) sized 100×20 and at (50,40) sized 100×30 give a
				// frame at (10,10) sized 140×60.
				m_selectedBox.Location = new Point(_xmin, _ymin);
				m_selectedBox.Size = new Size(_xmax - _xmin, _ymax - _ymin);
			}
		}

		/// <summary>
		/// Mirrors the width handler but overwrites only the height, again multiplying the
		/// control's value by 8 and refitting the selection frame around every selected widget.
		/// </summary>
		private void Widget_sizeHeight_num_ValueChanged(object sender, EventArgs e)
		{
			if (m_bMoused || m_bIgnoreChange)
				return;

			Control widget = (Control)sender;
			int _xmin = 9000;
			int _ymin = 9000;
			int _xmax = 0;
			int _ymax = 0;
			for (int i = 0; i < m_iItemSelected.Count(); i++)
			{
				if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
					widget = m_lstLabels[m_iItemSelected[i].idx].widget;
				else if (m_iItemSelected[i].type == types_items.picture)
					widget = m_lstPictures[m_iItemSelected[i].idx].widget;
				else if (m_iItemSelected[i].type == types_items.box)
					widget = m_lstBoxes[m_iItemSelected[i].idx].widget;

				// A height value of 15 gives 120 px, the default barcode height.
				widget.Size = new Size(widget.Size.Width, Convert.ToInt32(widget_height_num.Value * 8));

				if (widget.Location.X < _xmin)
					_xmin = widget.Location.X;
				if (widget.Location.Y < _ymin)
					_ymin = widget.Location.Y;
				if (widget.Location.X + widget.Size.Width > _xmax)
					_xmax = widget.Location.X + widget.Size.Width;
				if (widget.Location.Y + widget.Size.Height > _ymax)
					_ymax = widget.Location.Y + widget.Size.Height;

				m_selectedBox.Location = new Point(_xmin, _ymin);
				m_selectedBox.Size = new Size(_xmax - _xmin, _ymax - _ymin);
			}
		}

		/// <summary>
		/// Only m_bMoused stops this handler, and only selected box entries are affected; labels
		/// and pictures in the selection are skipped.
		/// </summary>
		private void Widget_linewidth_num_ValueChanged(object sender, EventArgs e)
		{
			if (m_bMoused)
				return;

			for (int i = 0; i < m_iItemSelected.Count(); i++)
			{
				if (m_iItemSelected[i].type == types_items.box)
				{
					box_item _item = m_lstBoxes[m_iItemSelected[i].idx];

					_item.line_width = Convert.ToInt32(widget_linewidth_num.Value);

					// The changed item is stored back at the same index so the list holds the new
					// line_width even if box_item is copied on read.
					m_lstBoxes[m_iItemSelected[i].idx] = _item;
					// Refresh repaints the box at once, so its Paint handler draws it with the new
					// line width.
					_item.widget.Refresh();
				}
			}
		}
	}
}
