/*
 * Event handlers of the main designer form that build and edit a document made of sections. Each
 * section is a TabPage in document_sections_tabs, paired at the same index with a section_item in
 * m_lstSections whose white Panel is the drawing area, and the current section is always looked up
 * through document_sections_tabs.SelectedIndex. Sizes in the section numeric boxes are in units of
 * 8 pixels, so handlers multiply by 8 when writing panel sizes and divide by 8 when reading them
 * back. Labels, logos and seals are created as draggable controls on the current panel and kept in
 * m_lstLabels and m_lstPictures, while m_iItemSelected and the shared m_selectedBox frame track
 * the selection. While m_bOpening is set, the size and resize handlers do nothing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace encase_XS {
	public partial class encase_XS : Form {

		#region Event interactions

		// New document
		private void Newdocument_Click(object sender, EventArgs e) {
			// Everything from the previous document is dropped before the first tab is rebuilt, so
			// the Count-based caption below always yields "Design 1".
			m_iItemSelected.Clear();
			document_sections_tabs.TabPages.Clear();
			m_lstTabsSections.Clear();
			m_lstTabsSections.Add(new TabPage("Design " + Convert.ToString(m_lstTabsSections.Count + 1)));
			m_lstTabsSections.Last().BackColor = Color.FromArgb(52, 73, 94);
			m_lstTabsSections.Last().AutoScroll = true;
			document_sections_tabs.TabPages.Add(m_lstTabsSections.Last());

			// The first panel starts at 0 by 0 pixels, and with zero width the centring formula
			// puts its left edge at half the tab control's width; only the size handlers below
			// give it a real size.
			section_item l_temp_section_item = new section_item();
			m_lstSections.Clear();
			l_temp_section_item.section = new Panel();
			l_temp_section_item.section.BackColor = Color.White;
			l_temp_section_item.section.Name = "Layout " + Convert.ToString(m_lstSections.Count + 1);
			l_temp_section_item.section.Padding = new Padding(0, 0, 0, 0);
			l_temp_section_item.section.Size = new Size(0, 0);
			l_temp_section_item.section.Location = new Point((document_sections_tabs.Size.Width - l_temp_section_item.section.Width) / 2, 10);
			l_temp_section_item.section.BackgroundImage = Properties.Resources.FondoMilimetrado;
			l_temp_section_item.section.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			l_temp_section_item.section.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			m_lstSections.Add(l_temp_section_item);

			// The panel is parented to the tab only after it is in m_lstSections, so index i of
			// both lists names the same section.
			m_lstTabsSections.Last().Controls.Add(m_lstSections.Last().section);

			// Widget lists are emptied so the border-reset loops and the selection indexes never
			// reach controls of the discarded document.
			m_lstLabels.Clear();
			m_lstPictures.Clear();
			m_lstBoxes.Clear();

			shortcut_addsection.Enabled = true;
			shortcut_removesection.Enabled = true;
			shortcut_addlabel.Enabled = true;
			shortcut_addentry.Enabled = true;
			shortcut_addbox.Enabled = true;
			shortcut_addpicture.Enabled = true;
			shortcut_addseal.Enabled = true;
			shortcut_addbarcode.Enabled = true;
			// This limit is taken from the document width before that width is reset to 0 further
			// down.
			section_xpos_num.Maximum = document_width_num.Value;
			section_ypos_num.Maximum = document_height_num.Value;
			section_name_txtbox.Enabled = true;
			section_height_num.Enabled = true;
			section_width_num.Enabled = true;
			section_xpos_num.Enabled = true;
			section_ypos_num.Enabled = true;
			section_condition_cmbbox.Enabled = true;
			section_fieldcond_cmbbox.Enabled = true;
			section_valuecond_txtbox.Enabled = true;
			widget_condition_cmbbox.Enabled = true;
			widget_fieldcond_cmbbox.Enabled = true;
			widget_valuecond_txtbox.Enabled = true;
			document_orientation_cmbbox.SelectedIndex = 0;
			// With a single tab the selected index is 0, and the panel is still 0 by 0, so both
			// widget position limits become 0 until a size is set.
			widget_xpos_num.Maximum = m_lstSections[document_sections_tabs.SelectedIndex].section.Width;
			widget_ypos_num.Maximum = m_lstSections[document_sections_tabs.SelectedIndex].section.Height;

			document_width_num.Value = 0;
			document_height_num.Value = 0;
			section_width_num.Value = 0;
			section_height_num.Value = 0;

			// The dialog receives these same control objects, so values it writes into them land
			// directly on this form; Show is non-modal, so the lines after it run at once.
			Form l_frm = new newDocument(document_width_num, document_height_num, document_name_txtbox, showFile);
			l_frm.Show();

			m_saveControl = true;
			// InvokeOnClick raises the new tab page's Click event as if the user had clicked it.
			this.InvokeOnClick(m_lstTabsSections.Last(), e);
		}


		// The new section selected changed the section parameters to show
		private void Document_sections_tabs_Selected(object sender, TabControlEventArgs e) {
			// A first tab is selected as it is added, before its section joins the list; the code
			// that adds it shows that section itself.
			if (document_sections_tabs.SelectedIndex >= 0 && document_sections_tabs.SelectedIndex < m_lstSections.Count) {
				// Switching section drops the current selection and detaches the shared selection
				// frame from whichever panel holds it; the null-conditional skips this when the
				// frame has no parent.
				m_iItemSelected.Clear();
				m_selectedBox.Parent?.Controls.Remove(m_selectedBox);

				// Borders given to widgets on creation are removed here for widgets of every
				// section, because the three lists are not split by section.
				if (m_lstLabels.Count > 0) {
					for (int t = 0; t < m_lstLabels.Count; t++)
						m_lstLabels[t].widget.BorderStyle = BorderStyle.None;
				}
				if (m_lstPictures.Count > 0) {
					for (int t = 0; t < m_lstPictures.Count; t++)
						m_lstPictures[t].widget.BorderStyle = BorderStyle.None;
				}
				if (m_lstBoxes.Count > 0) {
					for (int t = 0; t < m_lstBoxes.Count; t++)
						m_lstBoxes[t].widget.BorderStyle = BorderStyle.None;
				}
				// The numeric boxes hold pixels divided by 8 with integer division, so a
				// 203-pixel-wide panel shows 25.
				section_name_txtbox.Text = m_lstTabsSections[document_sections_tabs.SelectedIndex].Text;
				section_width_num.Value = m_lstSections[document_sections_tabs.SelectedIndex].section.Width / 8;
				section_height_num.Value = m_lstSections[document_sections_tabs.SelectedIndex].section.Height / 8;
				// Widget position limits stay in pixels, not in 8-pixel units.
				widget_xpos_num.Maximum = m_lstSections[document_sections_tabs.SelectedIndex].section.Width;
				widget_ypos_num.Maximum = m_lstSections[document_sections_tabs.SelectedIndex].section.Height;
				if (m_lstSections[document_sections_tabs.SelectedIndex].cond_enable) {
					// Condition strings map to combo indexes: none is 0, equal is 1, not equal is
					// 2; any other string leaves the previous index in place.
					if (m_lstSections[document_sections_tabs.SelectedIndex].condition == "none")
						section_condition_cmbbox.SelectedIndex = 0;
					else if (m_lstSections[document_sections_tabs.SelectedIndex].condition == "equal")
						section_condition_cmbbox.SelectedIndex = 1;
					else if (m_lstSections[document_sections_tabs.SelectedIndex].condition == "not equal")
						section_condition_cmbbox.SelectedIndex = 2;
					section_fieldcond_cmbbox.SelectedItem = m_lstSections[document_sections_tabs.SelectedIndex].cond_resource;
					section_valuecond_txtbox.Text = m_lstSections[document_sections_tabs.SelectedIndex].cond_value;
				} else {
					// A section without a condition shows the neutral choice and an empty value.
					section_condition_cmbbox.SelectedIndex = 0;
					section_fieldcond_cmbbox.SelectedIndex = 0;
					section_valuecond_txtbox.Text = "";
				}
				// The tab's Name, written by Section_name_txtbox_TextChanged, doubles as the
				// section type: only RESUME and WEIGHT select a type other than index 0.
				if (m_lstTabsSections[document_sections_tabs.SelectedIndex].Name == "RESUME" || m_lstTabsSections[document_sections_tabs.SelectedIndex].Name == "WEIGHT")
					section_type_cmbbox.SelectedItem = m_lstTabsSections[document_sections_tabs.SelectedIndex].Name;
				else
					section_type_cmbbox.SelectedIndex = 0;
			}
		}


		// Reset document
		private void Document_width_num_ValueChanged(object sender, EventArgs e) {
			// For a document 500 units wide the section width is clamped to 448, so the section x
			// limit becomes 448 and the widget x limit 448 * 8 = 3584 pixels.
			if (!m_bOpening) {
				section_width_num.Value = document_width_num.Value;
				if (section_width_num.Value > 448)
					section_width_num.Value = 448;
				// Centring: x = (tab control width - panel width) / 2 with y fixed at 10; a
				// 1000-pixel tab control and a 400-pixel panel give x = 300.
				m_lstSections[document_sections_tabs.SelectedIndex].section.Location = new Point((document_sections_tabs.Size.Width - m_lstSections[document_sections_tabs.SelectedIndex].section.Width) / 2, 10);
				section_xpos_num.Maximum = section_width_num.Value;
				widget_xpos_num.Maximum = section_width_num.Value * 8;
			}
		}
		/// <summary>
		/// Unlike the width, the height is not clamped, and the limits come straight from
		/// document_height_num: a height of 100 gives a section y limit of 100 and a widget y limit
		/// of 800 pixels.
		/// </summary>
		private void Document_height_num_ValueChanged(object sender, EventArgs e) {
			if (!m_bOpening) {
				section_height_num.Value = document_height_num.Value;
				m_lstSections[document_sections_tabs.SelectedIndex].section.Location = new Point((document_sections_tabs.Size.Width - m_lstSections[document_sections_tabs.SelectedIndex].section.Width) / 2, 10);
				section_ypos_num.Maximum = document_height_num.Value;
				widget_ypos_num.Maximum = document_height_num.Value * 8;
			}
		}
		/// <summary>
		/// Recentres the current panel whenever the tab control changes size; the Count check keeps
		/// it from indexing the list before any section exists.
		/// </summary>
		private void Document_sections_tabs_Resize(object sender, EventArgs e) {
			if (!m_bOpening) {
				if (m_lstSections.Count > 0) {
					m_lstSections[document_sections_tabs.SelectedIndex].section.Location = new Point((document_sections_tabs.Size.Width - m_lstSections[document_sections_tabs.SelectedIndex].section.Width) / 2, 10);
					// The limits are the section's own size. A zero size is skipped so it does not
					// set a maximum of 0 and pin every widget position at 0.
					if (m_lstSections[document_sections_tabs.SelectedIndex].section.Width != 0)
						widget_xpos_num.Maximum = m_lstSections[document_sections_tabs.SelectedIndex].section.Width;
					if (m_lstSections[document_sections_tabs.SelectedIndex].section.Height != 0)
						widget_ypos_num.Maximum = m_lstSections[document_sections_tabs.SelectedIndex].section.Height;
				}
			}
		}
		/// <summary>
		/// Runs even while m_bOpening is set and writes both properties: Text is the visible
		/// caption, Name is what the selection handler compares with RESUME and WEIGHT.
		/// </summary>
		private void Section_name_txtbox_TextChanged(object sender, EventArgs e) {
			m_lstTabsSections[document_sections_tabs.SelectedIndex].Name = section_name_txtbox.Text;
			m_lstTabsSections[document_sections_tabs.SelectedIndex].Text = section_name_txtbox.Text;
		}
		/// <summary>
		/// Converts 8-pixel units to pixels: a value of 50 makes the panel 400 pixels wide and the
		/// widget x limit 400; the y limit is refreshed from the unchanged height so both limits
		/// match the panel.
		/// </summary>
		private void Section_width_num_ValueChanged(object sender, EventArgs e) {
			if (!m_bOpening) {
				m_lstSections[document_sections_tabs.SelectedIndex].section.Width = Convert.ToInt32(section_width_num.Value) * 8;
				m_lstSections[document_sections_tabs.SelectedIndex].section.Location = new Point((document_sections_tabs.Size.Width - m_lstSections[document_sections_tabs.SelectedIndex].section.Width) / 2, 10);
				widget_xpos_num.Maximum = m_lstSections[document_sections_tabs.SelectedIndex].section.Width;
				widget_ypos_num.Maximum = m_lstSections[document_sections_tabs.SelectedIndex].section.Height;
			}
		}
		/// <summary>
		/// Mirror of the width handler for height; the centring still uses the width, which this
		/// change leaves as it was.
		/// </summary>
		private void Section_height_num_ValueChanged(object sender, EventArgs e) {
			if (!m_bOpening) {
				m_lstSections[document_sections_tabs.SelectedIndex].section.Height = Convert.ToInt32(section_height_num.Value) * 8;
				m_lstSections[document_sections_tabs.SelectedIndex].section.Location = new Point((document_sections_tabs.Size.Width - m_lstSections[document_sections_tabs.SelectedIndex].section.Width) / 2, 10);
				widget_xpos_num.Maximum = m_lstSections[document_sections_tabs.SelectedIndex].section.Width;
				widget_ypos_num.Maximum = m_lstSections[document_sections_tabs.SelectedIndex].section.Height;
			}
		}


		// Shortcut to create/remove sections
		private void Shortcut_addsection_Click(object sender, EventArgs e) {

			// The caption number comes from the tab count before adding, so with three tabs the
			// new one is "Section 4".
			m_lstTabsSections.Add(new TabPage("Section " + Convert.ToString(m_lstTabsSections.Count + 1)));
			m_lstTabsSections.Last().BackColor = Color.FromArgb(52, 73, 94);
			m_lstTabsSections.Last().AutoScroll = true;
			// The tab is added before its section is in m_lstSections, which is the case the guard
			// in Document_sections_tabs_Selected skips.
			document_sections_tabs.TabPages.Add(m_lstTabsSections.Last());

			section_item l_temp_section_item = new section_item();
			l_temp_section_item.section = new Panel();
			l_temp_section_item.section.BackColor = Color.White;
			l_temp_section_item.section.Name = "Layout " + Convert.ToString(m_lstSections.Count + 1);
			l_temp_section_item.section.Padding = new Padding(0, 0, 0, 0);
			// New sections take the document size: a document of 60 by 40 units gives a 480 by 320
			// pixel panel; no border style is set, unlike the first section.
			l_temp_section_item.section.Size = new Size(Convert.ToInt32(document_width_num.Value * 8), Convert.ToInt32(document_height_num.Value * 8));
			l_temp_section_item.section.Location = new Point((document_sections_tabs.Size.Width - l_temp_section_item.section.Width) / 2, 10);
			l_temp_section_item.section.BackgroundImage = Properties.Resources.FondoMilimetrado;
			l_temp_section_item.section.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			m_lstSections.Add(l_temp_section_item);

			m_lstTabsSections.Last().Controls.Add(m_lstSections.Last().section);

			// Selecting the new tab once its section is in the list lets the Selected handler load
			// its fields and limits; the lines below then reset the condition and type fields for
			// the fresh section.
			document_sections_tabs.SelectedIndex = document_sections_tabs.TabPages.Count - 1;

			widget_xpos_num.Maximum = m_lstSections[document_sections_tabs.SelectedIndex].section.Width;
			widget_ypos_num.Maximum = m_lstSections[document_sections_tabs.SelectedIndex].section.Height;
			section_name_txtbox.Enabled = true;
			section_height_num.Enabled = true;
			section_width_num.Enabled = true;
			section_xpos_num.Enabled = true;
			section_ypos_num.Enabled = true;
			section_condition_cmbbox.Enabled = true;
			section_fieldcond_cmbbox.Enabled = true;
			section_valuecond_txtbox.Enabled = true;
			section_valuecond_txtbox.Text = "";
			section_fieldcond_cmbbox.SelectedIndex = 0;
			section_condition_cmbbox.SelectedIndex = 0;
			section_type_cmbbox.SelectedIndex = 0;
			m_iItemSelected.Clear();
		}
		private void Shortcut_removesection_Click(object sender, EventArgs e) {
			// The last remaining section cannot be removed. The tab page goes last because
			// removing it can change SelectedIndex, which the two list removals above rely on to
			// name the same section.
			if (m_lstSections.Count > 1) {
				m_lstSections.RemoveAt(document_sections_tabs.SelectedIndex);
				m_lstTabsSections.RemoveAt(document_sections_tabs.SelectedIndex);
				document_sections_tabs.TabPages.RemoveAt(document_sections_tabs.SelectedIndex);
				m_iItemSelected.Clear();
			}
		}

		#endregion
		#region Menu interactions

		/// <summary>
		/// Builds a logo as a placeholder picture on the current section panel at the given pixel
		/// position and size, wires the drag handlers and double-click selection, copies the
		/// condition values, and appends it to m_lstPictures.
		/// </summary>
		private void NewLogo(string p_strResource, string p_strAlignment, int p_iId, int p_iWidth, int p_iHeight, int p_iX, int p_iY, bool p_bConditioned = false, string l_strCondition = "", string l_strCondResource = "", string l_strcondValue = "") {
			picture_item l_temp_pic_item = new picture_item();
			l_temp_pic_item.widget = new TransparentPictureBox();
			l_temp_pic_item.section_id = document_sections_tabs.SelectedIndex;
			// This "left" is only a default; p_strAlignment overwrites it further down.
			l_temp_pic_item.alignment = "left";
			l_temp_pic_item.widget.Visible = true;
			// The counter is pre-incremented, so the first logo is pic_1; Newdocument_Click does
			// not reset it, so later documents continue the numbering.
			l_temp_pic_item.widget.Name = "pic_" + Convert.ToString(++m_iPicCnt);
			l_temp_pic_item.widget.BorderStyle = BorderStyle.FixedSingle;
			l_temp_pic_item.pic_type = types_pictures.logo;
			l_temp_pic_item.widget.Image = Properties.Resources.logo_background;
			l_temp_pic_item.widget.SizeMode = PictureBoxSizeMode.StretchImage;
			l_temp_pic_item.widget.Cursor = Cursors.Arrow;
			l_temp_pic_item.widget.Location = new Point(p_iX, p_iY);
			l_temp_pic_item.widget.Size = new Size(p_iWidth, p_iHeight);
			l_temp_pic_item.widget.MouseMove += DragControl_Drag;
			l_temp_pic_item.widget.MouseDown += DragControl_MouseDown;
			l_temp_pic_item.widget.MouseDoubleClick += new MouseEventHandler(this.Widget_selected_Click);
			l_temp_pic_item.widget.MouseUp += DragControl_MouseUp;
			l_temp_pic_item.widget.MouseLeave += DragControl_MouseLeave;
			l_temp_pic_item.alignment = p_strAlignment;
			l_temp_pic_item.orientation = "Horizontal";
			l_temp_pic_item.widget_id = p_iId;
			l_temp_pic_item.cond_enable = p_bConditioned;
			l_temp_pic_item.condition = l_strCondition;
			l_temp_pic_item.cond_resource = l_strCondResource;
			l_temp_pic_item.cond_value = l_strcondValue;

			l_temp_pic_item.resource = p_strResource;
			widget_field_cmbbx.SelectedItem = p_strResource;

			m_lstPictures.Add(l_temp_pic_item);
			// The control goes on the panel of section_id, which is the tab that was selected when
			// the item was made.
			m_lstSections[l_temp_pic_item.section_id].section.Controls.Add(l_temp_pic_item.widget);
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
			// Parent is set only by the Controls.Add above, so this focus call must stay after it.
			l_temp_pic_item.widget.Parent.Focus();
		}
		/// <summary>
		/// Same construction as NewLogo, but with the seal placeholder image, names seal_1, seal_2
		/// and so on, and a size of 64 by 64 pixels.
		/// </summary>
		private void NewSeal(string p_strResource, string p_strAlignment, int p_iId, int p_iWidth, int p_iHeight, int p_iX, int p_iY, bool p_bConditioned = false, string l_strCondition = "", string l_strCondResource = "", string l_strcondValue = "") {
			picture_item l_temp_seal_item = new picture_item();
			l_temp_seal_item.widget = new TransparentPictureBox();
			l_temp_seal_item.section_id = document_sections_tabs.SelectedIndex;
			l_temp_seal_item.alignment = "left";
			l_temp_seal_item.widget.Visible = true;
			l_temp_seal_item.widget.Name = "seal_" + Convert.ToString(++m_iSealCnt);
			l_temp_seal_item.widget.BorderStyle = BorderStyle.FixedSingle;
			l_temp_seal_item.widget.Image = Properties.Resources.seal_background;
			l_temp_seal_item.widget.SizeMode = PictureBoxSizeMode.StretchImage;
			l_temp_seal_item.widget.Cursor = Cursors.Arrow;
			l_temp_seal_item.widget.MouseMove += DragControl_Drag;
			l_temp_seal_item.widget.MouseDown += DragControl_MouseDown;
			l_temp_seal_item.widget.MouseDoubleClick += new MouseEventHandler(this.Widget_selected_Click);
			l_temp_seal_item.widget.MouseUp += DragControl_MouseUp;
			l_temp_seal_item.widget.MouseLeave += DragControl_MouseLeave;
			l_temp_seal_item.widget.Location = new Point(p_iX, p_iY);
			l_temp_seal_item.widget.Size = new Size(64, 64);

			l_temp_seal_item.pic_type = types_pictures.seal;
			l_temp_seal_item.alignment = p_strAlignment;
			l_temp_seal_item.orientation = "Horizontal";
			l_temp_seal_item.widget_id = p_iId;
			l_temp_seal_item.cond_enable = p_bConditioned;
			l_temp_seal_item.condition = l_strCondition;
			l_temp_seal_item.cond_resource = l_strCondResource;
			l_temp_seal_item.cond_value = l_strcondValue;

			l_temp_seal_item.resource = p_strResource;
			widget_field_cmbbx.SelectedItem = p_strResource;

			m_lstPictures.Add(l_temp_seal_item);
			m_lstSections[l_temp_seal_item.section_id].section.Controls.Add(l_temp_seal_item.widget);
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
			l_temp_seal_item.widget.Parent.Focus();
		}

		// Shortcuts to add resources on a section
		private void Shortcut_addlabel_Click(object sender, EventArgs e) {
			int l_iIndex = 0;
			label_item l_temp_label_item;
			item_selected l_temp_selected_item;

			// Previously selected widgets get black text back, undoing the green given to a
			// selection at the end of this method; lbl and txtbox entries both index m_lstLabels.
			for (; l_iIndex < m_iItemSelected.Count(); l_iIndex++) {
				if (m_iItemSelected[l_iIndex].type == types_items.lbl || m_iItemSelected[l_iIndex].type == types_items.txtbox)
					m_lstLabels[m_iItemSelected[l_iIndex].idx].widget.ForeColor = Color.Black;
				else if (m_iItemSelected[l_iIndex].type == types_items.picture)
					m_lstPictures[m_iItemSelected[l_iIndex].idx].widget.ForeColor = Color.Black;
				else if (m_iItemSelected[l_iIndex].type == types_items.box)
					m_lstBoxes[m_iItemSelected[l_iIndex].idx].widget.ForeColor = Color.Black;
			}
			m_iItemSelected.Clear();

			// The shared selection frame is taken off the current panel before it is placed over
			// the new label.
			m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Remove(m_selectedBox);
			l_temp_label_item = new label_item();
			l_temp_label_item.widget = new TransparentLabel();
			l_temp_label_item.section_id = document_sections_tabs.SelectedIndex;
			l_temp_label_item.widget.Visible = true;
			l_temp_label_item.widget.BackColor = Color.Transparent;
			l_temp_label_item.widget.Text = "texto";
			// The control keeps its default font family and style at size 12, while font and
			// font_size record the editor's current choices separately.
			l_temp_label_item.widget.Font = new Font(l_temp_label_item.widget.Font.FontFamily, 12, l_temp_label_item.widget.Font.Style);
			l_temp_label_item.font = widget_font_cmbbox.SelectedItem.ToString();
			l_temp_label_item.font_size = Convert.ToInt32(widget_fontsize_num.Value);
			l_temp_label_item.orientation = "horizontal";
			// The pre-incremented counter gives lbl_1 first, and this unique name is what the
			// lookup loop below matches.
			l_temp_label_item.widget.Name = "lbl_" + Convert.ToString(++m_iLblCnt);
			l_temp_label_item.widget.TextAlign = ContentAlignment.TopLeft;
			
			l_temp_label_item.widget.BorderStyle = BorderStyle.FixedSingle;
			l_temp_label_item.widget.BackColor = Color.Transparent;
			l_temp_label_item.widget.BringToFront();
			l_temp_label_item.widget.Focus();
			l_temp_label_item.widget.MouseMove += DragControl_Drag;
			l_temp_label_item.widget.MouseDown += DragControl_MouseDown;
			l_temp_label_item.widget.MouseDoubleClick += new MouseEventHandler(this.Widget_selected_Click);
			l_temp_label_item.widget.MouseUp += DragControl_MouseUp;
			l_temp_label_item.widget.MouseLeave += DragControl_MouseLeave;
			l_temp_label_item.type = types_items.lbl;
			l_temp_label_item.id = -1;
			m_lstLabels.Add(l_temp_label_item);
			m_lstSections[l_temp_label_item.section_id].section.Controls.Add(l_temp_label_item.widget);

			// The entry starts as txtbox and becomes lbl, with the label's index, once the loop
			// finds the name; the label was just appended, so with two earlier labels the match is
			// idx 2.
			l_temp_selected_item = new item_selected();
			l_temp_selected_item.type = types_items.txtbox;

			for (int i = 0; i < m_lstLabels.Count; i++) {
				if (m_lstLabels[i].widget.Name == l_temp_label_item.widget.Name) {
					l_temp_selected_item.idx = i;
					l_temp_selected_item.type = types_items.lbl;
					widget_fontsize_num.Value = m_lstLabels[i].font_size;
					widget_font_cmbbox.SelectedItem = m_lstLabels[i].font;
				}
			}
			m_iItemSelected.Add(l_temp_selected_item);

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
			widget_field_cmbbx.Items.Clear();
			widget_field_cmbbx.Items.AddRange(m_collLine);
			widget_field_cmbbx.SelectedIndex = 1;
			widget_linewidth_num.Enabled = false;
			widget_text_txtbox.Enabled = true;
			widget_id_txtbox.Enabled = false;
			widget_field_cmbbx.Enabled = false;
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

			// Widget sizes are shown in 8-pixel units with integer division; a 100 by 23 pixel
			// label would show 12 by 2.
			widget_width_num.Value = l_temp_label_item.widget.Size.Width / 8;
			widget_height_num.Value = l_temp_label_item.widget.Size.Height / 8;

			// Only the left box ends up checked, since TextAlign was set to TopLeft above.
			widget_alignleft_chkbtn.Checked = l_temp_label_item.widget.TextAlign == ContentAlignment.TopLeft;
			widget_aligncenter_chkbtn.Checked = l_temp_label_item.widget.TextAlign == ContentAlignment.TopCenter;
			widget_alignright_chkbtn.Checked = l_temp_label_item.widget.TextAlign == ContentAlignment.TopRight;
			widget_text_txtbox.Text = l_temp_label_item.widget.Text;
			widget_fontbold_chkbtn.Checked = l_temp_label_item.widget.Font.Bold;
			widget_fontitalic_chkbtn.Checked = l_temp_label_item.widget.Font.Italic;

			widget_field_cmbbx.Items.Clear();
			widget_field_cmbbx.Items.AddRange(m_collLine);
			widget_field_cmbbx.SelectedIndex = 0;

			widget_fontsize_num.Value = l_temp_label_item.font_size;
			widget_font_cmbbox.SelectedItem = l_temp_label_item.font;

			// The condition fields use the same string-to-index mapping as sections.
			if (m_lstLabels[l_temp_selected_item.idx].cond_enable) {
				if (l_temp_label_item.condition == "none")
					widget_condition_cmbbox.SelectedIndex = 0;
				else if (l_temp_label_item.condition == "equal")
					widget_condition_cmbbox.SelectedIndex = 1;
				else if (l_temp_label_item.condition == "not equal")
					widget_condition_cmbbox.SelectedIndex = 2;
				widget_fieldcond_cmbbox.SelectedItem = l_temp_label_item.cond_resource;
				widget_valuecond_txtbox.Text = l_temp_label_item.cond_value;
			} else {
				widget_condition_cmbbox.SelectedIndex = 0;
				widget_fieldcond_cmbbox.SelectedIndex = 0;
				widget_valuecond_txtbox.Text = "";
			}
			// The frame is one shared control; each handler is removed before being added, so
			// repeated label creation leaves exactly one subscription of each.
			m_selectedBox.Name = "SelBox";
			m_selectedBox.SizeMode = PictureBoxSizeMode.StretchImage;
			m_selectedBox.BackColor = Color.Transparent;
			m_selectedBox.Paint -= DrawBox_paint;
			m_selectedBox.Paint += DrawBox_paint;
			m_selectedBox.MouseUp -= DragControl_MouseUp;
			m_selectedBox.MouseUp += DragControl_MouseUp;
			// Copying the location and size makes the frame cover the new label exactly.
			m_selectedBox.Location = l_temp_label_item.widget.Location;
			m_selectedBox.Size = l_temp_label_item.widget.Size;
			m_selectedBox.BringToFront();
			// The green foreground marks the selected label; the loop at the top of this method
			// turns it back to black when another label is added.
			l_temp_label_item.widget.ForeColor = Color.FromArgb(255, 6, 128, 35);
			m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Add(m_selectedBox);
		}

		#endregion
	}
}
