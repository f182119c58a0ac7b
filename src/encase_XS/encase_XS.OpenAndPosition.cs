/*
 * Rebuilds a report layout from a file chosen in the open dialog, and moves the selected items to
 * an edge or the centre of the current section. Loading reads one tag per line and collects its
 * quoted attributes. It hands sections and items to NewSection and the New* helpers, passing along
 * any pending if-condition, and then enables the editing controls. Each alignment handler measures
 * the bounding box of the widgets in m_iItemSelected and shifts them and m_selectedBox by one
 * shared offset. It then writes the group's new position, divided by 8, into the position boxes
 * while m_bIgnoreChange is set.
 */
namespace encase_XS {
    using System;
    using System.IO; 
    using System.Linq;
    using System.Windows.Forms;

    public partial class encase_XS : Form {
        /// <summary>
        /// Runs when the dialog confirms a file. With a non-empty name it throws away the current
        /// layout and rebuilds it from the file; otherwise it only shows an error box.
        /// </summary>
        private void OpenFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e) {
            if(openFileDialog1.FileName != ""){
                // m_bOpening stays true for the whole read and is cleared in the finally block, so
                // it is set during every NewSection and New* call made from the file's contents.
                m_bOpening = true;

                // The item lists, the selection and the section tabs are all emptied first.
                // Nothing from the previous layout survives, and no selection entry still holds an
                // index into lists that are about to be refilled.
                m_lstSections.Clear();
                m_lstTabsSections.Clear();
                m_lstLabels.Clear();
                m_lstBoxes.Clear();
                m_lstPictures.Clear();
                m_iItemSelected.Clear();
                document_sections_tabs.Controls.Clear();
                // Only the text after the last backslash is shown, so a name such as
                // dir\report.xml shows report.xml.
                string[] l_aux = openFileDialog1.FileName.Split('\\');
                showFile.Text = l_aux[l_aux.Length - 1];

                string line;
                // The reader wraps the stream the dialog opens and is closed in the finally block,
                // whether or not reading succeeds.
                StreamReader sr = new StreamReader(openFileDialog1.OpenFile());
                // Offsets shared by every attribute loop. idx starts the tag name, end_bidx is the
                // first '>', and end_idx ends the current name or attribute. start_pos, eidx, id
                // and end_pos bound each attribute name and its quoted value.
                int idx = 0;
                int eidx = 0;
                int end_idx = 0;
                int id = 0;
                int start_pos = 0;
                int end_pos = 0;
                int end_bidx = 0;
                string node;
                string att, val;

                // Pending condition from the latest if tag, passed to each section or item created
                // after it. A section clears it after use; items keep it until the closing /if
                // tag.
                string widget_fieldcond_val = "";
                string widget_condition_val = "";
                string widget_valuecond_val = "";
                bool widget_if = false;

                // A line that cannot be read still closes the file and ends the opening state.
                try {
                while (!sr.EndOfStream){
                    line = sr.ReadLine();
                    // Blank lines are skipped. Any other line is read as one tag whose name runs
                    // from just after the first '<' to the first space, or to the first '>' when
                    // the tag has no attributes.
                    if (line == "")
                        continue;
                    idx = line.IndexOf('<') + 1;
                    end_bidx = line.IndexOf('>');
                    end_idx = line.IndexOf(' ', idx);
                    if (end_idx == -1)
                        end_idx = end_bidx;

                    // Trace for </if>: idx is 1, '>' is at 4 and there is no space, so end_idx
                    // becomes 4 and node is /if. For <section ...> the first space at 8 gives node
                    // section.
                    node = line.Substring(idx, end_idx - idx);
                    // A report tag sets the page settings. Defaults hold for any attribute the tag
                    // lacks, so a report with no page_orientation selects portrait and one with no
                    // page_width sets width 0.
                    if (node == "report") {
                        int document_width = 0;
                        int document_height_config = 0;
                        string document_orientation_config = "Portrait";
                        string document_name_config = "";
                        // Each pass reads one attribute. start_pos is one past the previous space,
                        // eidx one past '=', id one past the opening quote and end_pos one past
                        // the closing quote. The next space after end_pos, or '>' if there is
                        // none, becomes end_idx; the loop ends once that reaches end_bidx.
                        while (end_idx < end_bidx) {
                            start_pos = end_idx + 1;
                            eidx = line.IndexOf('=', start_pos) + 1;
                            id = line.IndexOf('\"', eidx) + 1;
                            end_pos = line.IndexOf('\"', id) + 1;
                            end_idx = line.IndexOf(' ', end_pos);
                            if (end_idx == -1)
                                end_idx = end_bidx;
                            // The minus one drops the '=' from the name and the closing quote from
                            // the value, so att and val hold only the text between those
                            // delimiters.
                            att = line.Substring(start_pos, eidx - start_pos - 1);
                            val = line.Substring(id, end_pos - id - 1);
                            //orientation="LANDSCAPE"
                            if (att == "page_orientation") {
                                document_orientation_config = val;
                            } else if (att == "page_width"){
                                document_width = Convert.ToInt32(val);
                                // Page widths above 448 are cut to 448; the page height is taken
                                // as written.
                                if (document_width > 448)
                                    document_width = 448;
                            } else if (att == "page_height") {
                                document_height_config = Convert.ToInt32(val);
                            } else if (att == "type")
                                        continue;
                                    else if (att == "name")
                                document_name_config = System.Net.WebUtility.HtmlDecode(val);
                                    else if (att == "page")
                                        continue;
                                        else if (att == "width")
                                        continue;
                                        else if (att == "height")
                                        continue;
                                        else if (att == "left_margin")
                                        continue;
                                        else if (att == "version")
                                        continue;
                                        else if (att == "units")
                                        continue;
                                        else if (att == "auto_offset")
                                        continue;
                        }
                        // Only these three spellings of each orientation change the combo box. Any
                        // other value leaves its current selection as it was.
                        if (document_orientation_config == "portrait" 
                            || document_orientation_config == "Portrait" 
                            || document_orientation_config == "PORTRAIT")
                            document_orientation_cmbbox.SelectedIndex = 0; 
                        else if (document_orientation_config == "landscape"
                            || document_orientation_config == "Landscape"
                            || document_orientation_config == "LANDSCAPE")
                                document_orientation_cmbbox.SelectedIndex = 1;
                        // The page controls are written as soon as the report tag is read, so a
                        // later report tag in the same file overwrites them.
                        document_name_txtbox.Text = document_name_config;
                        // NumericUpDown throws when Value is set outside its Minimum and Maximum,
                        // so such a value ends the load through the finally block.
                        document_width_num.Value = document_width;
                        document_height_num.Value = document_height_config;
                    }
                    else if (node == "if") {
                        // The if tag uses the same attribute loop as the report tag; attributes
                        // other than the three below are ignored.
                        while (end_idx < end_bidx) {
                            start_pos = end_idx + 1;
                            eidx = line.IndexOf('=', start_pos) + 1;
                            id = line.IndexOf('\"', eidx) + 1;
                            end_pos = line.IndexOf('\"', id) + 1;
                            end_idx = line.IndexOf(' ', end_pos);
                            if (end_idx == -1)
                                end_idx = end_bidx;
                            att = line.Substring(start_pos, eidx - start_pos - 1);
                            val = line.Substring(id, end_pos - id - 1);
                            // condition goes to the field value and resource1 to the condition
                            // value. value2 is HTML-decoded, so &lt; in the file becomes <.
                            if (att == "condition") {
                                widget_fieldcond_val = val;
                            }
                            else if (att == "resource1") {
                                widget_condition_val = val;
                            }
                            else if (att == "value2") {
                                widget_valuecond_val = System.Net.WebUtility.HtmlDecode(val);
                            }
                        }
                        // The flag stays set until a section uses it or /if clears it, so every
                        // item between if and /if is created with the condition.
                        widget_if = true;
                    }
                    else if (node == "section") {
                        int section_width = 0;
                        int section_height = 0;
                        int section_xpos = 0;
                        int section_ypos = 0;
                        string name = "";
                        while (end_idx < end_bidx) {
                            // Trace for <section name="A" width="500">. The first pass has
                            // start_pos 9, '=' at 13 and quotes at 14 and 16, giving att name, val
                            // A and end_idx 17. The second pass has start_pos 18 and gives width
                            // and 500. It finds no space, so end_idx becomes end_bidx 29 and the
                            // loop ends.
                            start_pos = end_idx + 1;
                            eidx = line.IndexOf('=', start_pos) + 1;
                            id = line.IndexOf('\"', eidx) + 1;
                            end_pos = line.IndexOf('\"', id) + 1;
                            end_idx = line.IndexOf(' ', end_pos);
                            if (end_idx == -1)
                                end_idx = end_bidx;
                            att = line.Substring(start_pos, eidx - start_pos - 1);
                            val = line.Substring(id, end_pos - id - 1);
                            if (att == "name") {
                                name = System.Net.WebUtility.HtmlDecode(val);
                            }
                            else if (att == "width") {
                                // A value that is not an integer makes Convert.ToInt32 throw
                                // FormatException, which ends the load through the finally block
                                // like any other failure.
                                section_width = Convert.ToInt32(val);
                                // Section width is capped at 448 like the page width; height, x
                                // and y are used as written.
                                if (section_width > 448)
                                    section_width = 448;
                            }                           
                            else if (att == "height"){
                                section_height = Convert.ToInt32(val);
                            }
                            else if (att == "x")
                            {
                                section_xpos = Convert.ToInt32(val);
                            }
                            else if (att == "y")
                            {
                                section_ypos = Convert.ToInt32(val);
                            }
                        }
                        // The section receives the pending condition, which is then cleared. A
                        // condition placed just before a section applies to that section and not
                        // to the items that follow it.
                        NewSection(section_width, section_height, section_xpos, section_ypos, name, widget_if, widget_fieldcond_val, widget_condition_val, widget_valuecond_val);
                        widget_if = false;
                        widget_fieldcond_val = "";
                        widget_condition_val = "";
                        widget_valuecond_val = "";
                    }
                    else if (node == "item") {
                        // Values used for attributes an item omits: field_id -1, line thickness 3,
                        // zero size and position, and empty strings.
                        int width = 0;
                        int height = 0;
                        int widget_xpos = 0;
                        int widget_ypos = 0;
                        int field_id = -1;
                        int thickness = 3;

                        string type = "";
                        string resource = "";
                        string alignment = "";
                        string font = "";
                        string barcode_type = "";
                        string orientation = "";
                        while (end_idx < end_bidx) {
                            start_pos = end_idx + 1;
                            eidx = line.IndexOf('=', start_pos) + 1;
                            id = line.IndexOf('\"', eidx) + 1;
                            end_pos = line.IndexOf('\"', id) + 1;
                            end_idx = line.IndexOf(' ', end_pos);
                            if (end_idx == -1)
                                end_idx = end_bidx;
                            att = line.Substring(start_pos, eidx - start_pos - 1);
                            val = line.Substring(id, end_pos - id - 1); 
                            // Two resources are renamed on load: line.Operations becomes
                            // total.Operations and line.netAmount becomes total.Amount. Every
                            // other resource passes through unchanged.
                            if (att == "resource") {
                                if (val == "line.Operations")
                                    resource = "total.Operations";
                                else if (val == "line.netAmount")
                                    resource = "total.Amount";
                                else
                                    resource = val;
                            }
                            else if (att == "id") {
                                field_id = Convert.ToInt32(val);
                            }
                            else if (att == "type") {
                                type = val;
                            }
                            else if (att == "alignment") {
                                alignment = val;
                            }
                            else if (att == "font") {
                                font = val;
                            }
                            else if (att == "barcode_type") {
                                barcode_type = val;
                            }
                            else if (att == "orientation") {
                                orientation = val;
                            }
                            else if (att == "line_width") {
                                thickness = Convert.ToInt32(val);
                            }
                            else if (att == "width") {
                                width = Convert.ToInt32(val);
                            }
                            else if (att == "height"){
                                height = Convert.ToInt32(val);
                            }
                            else if (att == "x")
                            {
                                widget_xpos = Convert.ToInt32(val);
                            }
                            else if (att == "y")
                            {
                                widget_ypos = Convert.ToInt32(val);
                            }
                        }
                        // A logo or seal with no positive width or height gets a default size: 448
                        // by 100 for logos, 64 by 64 for seals. Every other type keeps a zero or
                        // negative size as read.
                        if(width <= 0){
                            if(type == "logo")
                                width = 448;
                            else if(type == "seal")
                                width = 64;        
                        }
                        if(height <= 0){
                            if(type == "logo")
                                height = 100;
                            else if(type == "seal")
                                height = 64;      
                        }
                        // The file's x is the anchor named by alignment, while the widget is
                        // placed by its left edge. With x 200 and width 100, center gives 150,
                        // right gives 100, and any other alignment leaves 200. This runs after the
                        // default sizes, so a centred logo with no width moves left by 224.
                        if(alignment == "center") {
                            widget_xpos = widget_xpos - width/2;
                        }
                        else if(alignment == "right"){
                            widget_xpos = widget_xpos - width;
                        }
                        // Label text is the content between the first '>' and the next '<' on the
                        // same line, HTML-decoded. For example, <item type="label">A &amp;
                        // B</item> gives A & B.
                        if(type == "label") {
                            start_pos = line.IndexOf('>') + 1;
                            end_idx = line.IndexOf('<', start_pos);   
                            string value = System.Net.WebUtility.HtmlDecode(line.Substring(start_pos,end_idx-start_pos));
                            NewLabel(value, alignment, font, width, height, widget_xpos, widget_ypos, widget_if, widget_fieldcond_val, widget_condition_val, widget_valuecond_val);
                        }
                        else if(type == "field"){
                            NewEntry(resource, field_id, alignment, font, width, height, widget_xpos, widget_ypos, widget_if, widget_fieldcond_val, widget_condition_val, widget_valuecond_val);
                        }
                        else if(type == "shape") { 
                            NewShape(resource, field_id, alignment, thickness, width, height, widget_xpos, widget_ypos, widget_if, widget_fieldcond_val, widget_condition_val, widget_valuecond_val);
                        }
                        else if(type == "logo") {  
                            NewLogo(resource, alignment, field_id, width, height, widget_xpos, widget_ypos, widget_if, widget_fieldcond_val, widget_condition_val, widget_valuecond_val);
                        }
                        else if(type == "seal") { 
                            NewSeal(resource, alignment, field_id, width, height, widget_xpos, widget_ypos, widget_if, widget_fieldcond_val, widget_condition_val, widget_valuecond_val);
                        }
                        else if(type == "barcode") {  
                            NewBarcode(resource, alignment, orientation, barcode_type, field_id,width, height, widget_xpos, widget_ypos, widget_if, widget_fieldcond_val, widget_condition_val, widget_valuecond_val);
                        }
                    }
                    else if (node == "/if") {
                        widget_fieldcond_val = "";
                        widget_condition_val = "";
                        widget_valuecond_val = "";
                        widget_if = false;
                    }
                }
                } finally {
                m_bOpening = false;
                sr.Close();
                }
                // Reached only when the whole file was read. Any exception during reading leaves
                // through the finally block and skips all the enabling below.
                widget_fieldcond_cmbbox.Enabled=true;
                widget_condition_cmbbox.Enabled=true;
                widget_valuecond_txtbox.Enabled=true;
                shortcut_addsection.Enabled = true;
                shortcut_removesection.Enabled = true;
                shortcut_addlabel.Enabled = true;
                shortcut_addentry.Enabled = true;
                shortcut_addbox.Enabled = true;
                shortcut_addpicture.Enabled = true;
                shortcut_addseal.Enabled = true;
                shortcut_addbarcode.Enabled = true;
                // Section position limits come from the page size boxes, which a report tag may
                // have just set.
                section_xpos_num.Maximum = document_width_num.Value;
                section_ypos_num.Maximum = document_height_num.Value;
                section_name_txtbox.Enabled=true;
                section_height_num.Enabled = true;
                section_width_num.Enabled = true;
                section_xpos_num.Enabled = true;
                section_ypos_num.Enabled = true;
                section_condition_cmbbox.Enabled=true;
                section_fieldcond_cmbbox.Enabled=true;
                section_valuecond_txtbox.Enabled=true;
                widget_condition_cmbbox.Enabled=true;
                widget_fieldcond_cmbbox.Enabled=true;
                widget_valuecond_txtbox.Enabled=true;

                // A file without sections gets one design of the page size, as a new document has,
                // so a tab is selected and the list can be indexed.
                if (m_lstSections.Count == 0)
                    NewSection(Convert.ToInt32(document_width_num.Value * 8), Convert.ToInt32(document_height_num.Value * 8), 0, 0, "Design 1");
                // The selected tab's index is used as the index into m_lstSections, so tabs and
                // sections must be in the same order; the widget position limits come from that
                // section's size.
                widget_xpos_num.Maximum = m_lstSections[document_sections_tabs.SelectedIndex].section.Width;
                widget_ypos_num.Maximum = m_lstSections[document_sections_tabs.SelectedIndex].section.Height;
                // Set only after a load that ran to the end.
                m_saveControl = true;
            }else{
                // A dialog with an empty file name shows an error box and changes nothing in the
                // layout.
                MessageBox.Show("No se puede abrir el archivo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// m_bMoused is true from the moment the section combo box gains focus until it loses
        /// focus, when the handler below resets it.
        /// </summary>
        private void Section_cmbbox_Enter(object sender, System.EventArgs e) {
            m_bMoused = true;
        }
        private void Section_cmbbox_Leave(object sender, System.EventArgs e) {
            m_bMoused = false;
        }
        /// <summary>
        /// Moves the selected items as one group so its top-left corner sits at (5, 5) in the
        /// section, keeping their positions relative to each other.
        /// </summary>
        private void Widget_posTL_btn_Click(object sender, System.EventArgs e) {
            // 9000 is the starting minimum, so the first selected widget with a smaller coordinate
            // sets the bound.
            int l_left_pos = 9000;
            int l_top_pos = 9000;
            int l_xpos = 0;
            int l_ypos = 0;
            // control starts as the sender only so that it has a value. Each selected entry
            // replaces it with its widget, and labels and text boxes both live in m_lstLabels.
            Control control = (Control)sender;
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
                    control = m_lstLabels[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.picture)
                    control = m_lstPictures[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.box)
                    control = m_lstBoxes[m_iItemSelected[i].idx].widget;
                if (control.Location.X < l_left_pos)
                    l_left_pos = control.Location.X;
                if (control.Location.Y < l_top_pos)
                    l_top_pos = control.Location.Y;
            }
            // The offset is how far the group's corner lies past (5, 5). With left 40 and top 25
            // it is (35, 20), and subtracting it puts the corner at (5, 5).
            l_xpos = l_left_pos - 5;
            l_ypos = l_top_pos - 5;

            for(int i = 0; i < m_iItemSelected.Count(); i++){
                if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
                    control = m_lstLabels[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.picture)
                    control = m_lstPictures[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.box)
                    control = m_lstBoxes[m_iItemSelected[i].idx].widget;
                // Every item and the selection frame move by the same offset, so the group keeps
                // its shape.
                control.Location = new System.Drawing.Point(control.Location.X - l_xpos, control.Location.Y - l_ypos);
                // Growing and then shrinking by one pixel leaves the size as it was, but each
                // assignment is a real size change, so the control's resize events fire.
                control.Size = new System.Drawing.Size(control.Size.Width + 1, control.Size.Height + 1);
                control.Size = new System.Drawing.Size(control.Size.Width - 1, control.Size.Height - 1);
            }            
            // m_selectedBox moves with the items so it still surrounds them.
            m_selectedBox.Location = new System.Drawing.Point(m_selectedBox.Location.X - l_xpos, m_selectedBox.Location.Y - l_ypos);
            m_selectedBox.Size = new System.Drawing.Size(m_selectedBox.Size.Width + 1, m_selectedBox.Size.Height + 1);
            m_selectedBox.Size = new System.Drawing.Size(m_selectedBox.Size.Width - 1, m_selectedBox.Size.Height - 1);
            // m_bIgnoreChange is true only while the two position boxes are written. Code that
            // checks it during their value-changed events can tell these writes from user edits.
            m_bIgnoreChange = true;
            // The boxes show pixels divided by 8, so the 5-pixel corner reads 0.625.
            widget_xpos_num.Value = 5m / 8;
            widget_ypos_num.Value = 5m / 8;
            m_bIgnoreChange = false;
        }

        /// <summary>
        /// Puts the group's left edge at 5 and centres the group vertically in the section of the
        /// selected tab.
        /// </summary>
        private void Widget_posL_btn_Click(object sender, System.EventArgs e) {
            int l_left_pos = 9000;
            int l_top_pos = 9000;
            int l_bot_pos = 0;
            int group_ycenter, section_ycenter;
            int new_xpos = 0;
            int new_ypos = 0;
            Control control = (Control)sender;
            // The first pass also tracks the lowest bottom edge, Y plus height, to find the
            // group's vertical centre.
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
                    control = m_lstLabels[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.picture)
                    control = m_lstPictures[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.box)
                    control = m_lstBoxes[m_iItemSelected[i].idx].widget;
                if (control.Location.X < l_left_pos)
                    l_left_pos = control.Location.X;
                if (control.Location.Y < l_top_pos)
                    l_top_pos = control.Location.Y;
                if (control.Location.Y + control.Size.Height > l_bot_pos)
                    l_bot_pos = control.Location.Y + control.Size.Height;
            }
            // Integer halves are used. Top 100 and bottom 200 give a centre of 150, and a section
            // 400 high has its centre at 200. new_ypos is then -50, so the group moves down 50 to
            // a top of 150.
            group_ycenter = (l_bot_pos+l_top_pos)/2;
            section_ycenter = m_lstSections[document_sections_tabs.SelectedIndex].section.Height/2;
            new_xpos = l_left_pos - 5;
            new_ypos = group_ycenter - section_ycenter;

            // The top shown is taken again from the moved items.
            l_top_pos = 9000;
            // The second pass moves each widget. Because l_left_pos and l_bot_pos keep their
            // first-pass values, only the new top is used for the display.
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
                    control = m_lstLabels[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.picture)
                    control = m_lstPictures[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.box)
                    control = m_lstBoxes[m_iItemSelected[i].idx].widget;
                control.Location = new System.Drawing.Point(control.Location.X - new_xpos, control.Location.Y - new_ypos);
                control.Size = new System.Drawing.Size(control.Size.Width + 1, control.Size.Height + 1);
                control.Size = new System.Drawing.Size(control.Size.Width - 1, control.Size.Height - 1);
                if (control.Location.X < l_left_pos)
                    l_left_pos = control.Location.X;
                if (control.Location.Y < l_top_pos)
                    l_top_pos = control.Location.Y;
                if (control.Location.Y + control.Size.Height > l_bot_pos)
                    l_bot_pos = control.Location.Y + control.Size.Height;
            }
            m_selectedBox.Location = new System.Drawing.Point(m_selectedBox.Location.X - new_xpos, m_selectedBox.Location.Y - new_ypos);
            m_selectedBox.Size = new System.Drawing.Size(m_selectedBox.Size.Width + 1, m_selectedBox.Size.Height + 1);
            m_selectedBox.Size = new System.Drawing.Size(m_selectedBox.Size.Width - 1, m_selectedBox.Size.Height - 1);
            m_bIgnoreChange = true;
            widget_xpos_num.Value = 5m / 8;
            // x is shown as the fixed 5 pixels and y as the measured new top, so a top of 150
            // reads 18.75.
            widget_ypos_num.Value = Convert.ToDecimal(l_top_pos) / 8;
            m_bIgnoreChange = false;
        }

        /// <summary>
        /// Puts the group's left edge at 5 and its bottom edge on the bottom edge of the selected
        /// section.
        /// </summary>
        private void Widget_posBL_btn_Click(object sender, System.EventArgs e) {
            int l_left_pos = 9000;
            int l_bot_pos = 0;
            int l_top_pos = 9000;

            int section_height, new_xpos, new_ypos;
            Control control = (Control)sender;
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
                    control = m_lstLabels[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.picture)
                    control = m_lstPictures[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.box)
                    control = m_lstBoxes[m_iItemSelected[i].idx].widget;
                if (control.Location.X < l_left_pos)
                    l_left_pos = control.Location.X;
                if (control.Location.Y < l_top_pos)
                    l_top_pos = control.Location.Y;
                if (control.Location.Y + control.Size.Height > l_bot_pos)
                    l_bot_pos = control.Location.Y + control.Size.Height;
            }
            section_height = m_lstSections[document_sections_tabs.SelectedIndex].section.Height;
            new_xpos = l_left_pos - 5;
            // The offset is how far the bottom lies past the section height. A bottom of 350 in a
            // section 400 high gives -50, which moves the group down so it ends at 400.
            new_ypos = l_bot_pos - section_height;

            // The bounds shown are taken again from the moved items.
            l_left_pos = 9000;
            l_top_pos = 9000;
            for (int i = 0; i < m_iItemSelected.Count(); i++){
                if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
                    control = m_lstLabels[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.picture)
                    control = m_lstPictures[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.box)
                    control = m_lstBoxes[m_iItemSelected[i].idx].widget;
                control.Location = new System.Drawing.Point(control.Location.X - new_xpos, control.Location.Y - new_ypos);
                control.Size = new System.Drawing.Size(control.Size.Width + 1, control.Size.Height + 1);
                control.Size = new System.Drawing.Size(control.Size.Width - 1, control.Size.Height - 1);
                if (control.Location.X < l_left_pos)
                    l_left_pos = control.Location.X;
                if (control.Location.Y < l_top_pos)
                    l_top_pos = control.Location.Y;
            }
            m_selectedBox.Location = new System.Drawing.Point(m_selectedBox.Location.X - new_xpos, m_selectedBox.Location.Y - new_ypos);
            m_selectedBox.Size = new System.Drawing.Size(m_selectedBox.Size.Width + 1, m_selectedBox.Size.Height + 1);
            m_selectedBox.Size = new System.Drawing.Size(m_selectedBox.Size.Width - 1, m_selectedBox.Size.Height - 1);
            m_bIgnoreChange = true;
            // Both boxes show the bounds measured after the move, divided by 8, so a left of 5
            // reads 0.625.
            widget_xpos_num.Value = Convert.ToDecimal(l_left_pos) / 8;
            widget_ypos_num.Value = Convert.ToDecimal(l_top_pos) / 8;
            m_bIgnoreChange = false;
        }

        /// <summary>
        /// Measures the right edge as well as the left and top. The bottom is not needed, because
        /// only the top is placed.
        /// </summary>
        private void Widget_posT_btn_Click(object sender, System.EventArgs e) {
            int l_left_pos = 9000;
            int l_right_pos = 0;
            int l_top_pos = 9000;

            int new_ypos, group_xcenter, new_xpos;
            Control control = (Control)sender;
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
                    control = m_lstLabels[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.picture)
                    control = m_lstPictures[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.box)
                    control = m_lstBoxes[m_iItemSelected[i].idx].widget;
                if (control.Location.X < l_left_pos)
                    l_left_pos = control.Location.X;
                if (control.Location.X + control.Size.Width > l_right_pos)
                    l_right_pos = control.Location.X + control.Size.Width;
                if (control.Location.Y < l_top_pos)
                    l_top_pos = control.Location.Y;
            }
            // Centres the group horizontally and puts its top at 5. With left 10, right 110 and
            // section width 400, the offset is 60 - 200 = -140, so the group moves right 140.
            group_xcenter = (l_right_pos + l_left_pos) / 2;
            new_xpos = group_xcenter - m_lstSections[document_sections_tabs.SelectedIndex].section.Width/2;
            new_ypos = l_top_pos - 5;

            // The bounds shown are taken again from the moved items.
            l_left_pos = 9000;
            l_top_pos = 9000;
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
                    control = m_lstLabels[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.picture)
                    control = m_lstPictures[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.box)
                    control = m_lstBoxes[m_iItemSelected[i].idx].widget;
                control.Location = new System.Drawing.Point(control.Location.X - new_xpos, control.Location.Y - new_ypos);
                control.Size = new System.Drawing.Size(control.Size.Width + 1, control.Size.Height + 1);
                control.Size = new System.Drawing.Size(control.Size.Width - 1, control.Size.Height - 1);
                if (control.Location.X < l_left_pos)
                    l_left_pos = control.Location.X;
                if (control.Location.Y < l_top_pos)
                    l_top_pos = control.Location.Y;
            }
            m_selectedBox.Location = new System.Drawing.Point(m_selectedBox.Location.X - new_xpos, m_selectedBox.Location.Y - new_ypos);
            m_selectedBox.Size = new System.Drawing.Size(m_selectedBox.Size.Width + 1, m_selectedBox.Size.Height + 1);
            m_selectedBox.Size = new System.Drawing.Size(m_selectedBox.Size.Width - 1, m_selectedBox.Size.Height - 1);
            m_bIgnoreChange = true;
            // Both boxes take the re-measured bounds; the left of 70 after the example move above
            // reads 8.75.
            widget_xpos_num.Value = Convert.ToDecimal(l_left_pos) / 8;
            widget_ypos_num.Value = Convert.ToDecimal(l_top_pos) / 8;
            m_bIgnoreChange = false;
        }

        /// <summary>
        /// Centres the group both ways in the selected section, so all four edges are measured.
        /// </summary>
        private void Widget_posC_btn_Click(object sender, System.EventArgs e) {
            int l_left_pos = 9000;
            int l_right_pos = 0;
            int group_xcenter,group_ycenter;
            int l_top_pos = 9000;
            int l_bot_pos = 0;

            int new_ypos, new_xpos;
            Control control = (Control)sender;
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
                    control = m_lstLabels[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.picture)
                    control = m_lstPictures[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.box)
                    control = m_lstBoxes[m_iItemSelected[i].idx].widget;
                if (control.Location.X < l_left_pos)
                    l_left_pos = control.Location.X;
                if (control.Location.X + control.Size.Width > l_right_pos)
                    l_right_pos = control.Location.X + control.Size.Width;
                if (control.Location.Y < l_top_pos)
                    l_top_pos = control.Location.Y;
                if (control.Location.Y + control.Size.Height > l_bot_pos)
                    l_bot_pos = control.Location.Y + control.Size.Height;
            }
            // Both centres use integer division. Left 10 and right 111 give 60, not 60.5, so a
            // span of odd width can end up one pixel short of exact centre.
            group_xcenter = (l_right_pos + l_left_pos) / 2;
            new_xpos = group_xcenter - m_lstSections[document_sections_tabs.SelectedIndex].section.Width / 2;
            // The same rule applies vertically. Top 50, bottom 150 and section height 300 give 100
            // - 150 = -50, so the group moves down 50.
            group_ycenter = (l_bot_pos + l_top_pos) / 2;
            new_ypos = group_ycenter - m_lstSections[document_sections_tabs.SelectedIndex].section.Height / 2;

            // The bounds shown are taken again from the moved items.
            l_left_pos = 9000;
            l_top_pos = 9000;
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
                    control = m_lstLabels[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.picture)
                    control = m_lstPictures[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.box)
                    control = m_lstBoxes[m_iItemSelected[i].idx].widget;
                control.Location = new System.Drawing.Point(control.Location.X - new_xpos, control.Location.Y - new_ypos);
                control.Size = new System.Drawing.Size(control.Size.Width + 1, control.Size.Height + 1);
                control.Size = new System.Drawing.Size(control.Size.Width - 1, control.Size.Height - 1);
                if (control.Location.X < l_left_pos)
                    l_left_pos = control.Location.X;
                if (control.Location.Y < l_top_pos)
                    l_top_pos = control.Location.Y;
            }
            m_selectedBox.Location = new System.Drawing.Point(m_selectedBox.Location.X - new_xpos, m_selectedBox.Location.Y - new_ypos);
            m_selectedBox.Size = new System.Drawing.Size(m_selectedBox.Size.Width + 1, m_selectedBox.Size.Height + 1);
            m_selectedBox.Size = new System.Drawing.Size(m_selectedBox.Size.Width - 1, m_selectedBox.Size.Height - 1);
            m_bIgnoreChange = true;
            widget_xpos_num.Value = Convert.ToDecimal(l_left_pos) / 8;
            widget_ypos_num.Value = Convert.ToDecimal(l_top_pos) / 8;
            m_bIgnoreChange = false;
        }
        /// <summary>
        /// Centres the group horizontally and puts its bottom on the section's bottom edge, so
        /// left, right and bottom are measured.
        /// </summary>
        private void Widget_posB_btn_Click(object sender, System.EventArgs e) {
            int l_left_pos = 9000;
            int l_right_pos = 0;
            int group_xcenter;
            int l_bot_pos = 0;
            int l_top_pos = 9000;

            int section_height, new_xpos, new_ypos;
            Control control = (Control)sender;
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
                    control = m_lstLabels[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.picture)
                    control = m_lstPictures[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.box)
                    control = m_lstBoxes[m_iItemSelected[i].idx].widget;
                if (control.Location.X < l_left_pos)
                    l_left_pos = control.Location.X;
                if (control.Location.Y < l_top_pos)
                    l_top_pos = control.Location.Y;
                if (control.Location.X + control.Size.Width > l_right_pos)
                    l_right_pos = control.Location.X + control.Size.Width;
                if (control.Location.Y + control.Size.Height > l_bot_pos)
                    l_bot_pos = control.Location.Y + control.Size.Height;
            }
            // Example in a section 448 wide and 300 high. Left 0, right 100 and bottom 200 give
            // new_xpos 50 - 224 = -174 and new_ypos -100, so the group moves right 174 and down
            // 100.
            group_xcenter = (l_right_pos + l_left_pos) / 2;
            new_xpos = group_xcenter - m_lstSections[document_sections_tabs.SelectedIndex].section.Width/2;
            section_height = m_lstSections[document_sections_tabs.SelectedIndex].section.Height;
            new_ypos = l_bot_pos - section_height;
            
            // The bounds shown are taken again from the moved items.
            l_left_pos = 9000;
            l_top_pos = 9000;
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
                    control = m_lstLabels[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.picture)
                    control = m_lstPictures[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.box)
                    control = m_lstBoxes[m_iItemSelected[i].idx].widget;
                control.Location = new System.Drawing.Point(control.Location.X - new_xpos, control.Location.Y - new_ypos);
                control.Size = new System.Drawing.Size(control.Size.Width + 1, control.Size.Height + 1);
                control.Size = new System.Drawing.Size(control.Size.Width - 1, control.Size.Height - 1);
                if (control.Location.X < l_left_pos)
                    l_left_pos = control.Location.X;
                if (control.Location.Y < l_top_pos)
                    l_top_pos = control.Location.Y;
            }
            m_selectedBox.Location = new System.Drawing.Point(m_selectedBox.Location.X - new_xpos, m_selectedBox.Location.Y - new_ypos);
            m_selectedBox.Size = new System.Drawing.Size(m_selectedBox.Size.Width + 1, m_selectedBox.Size.Height + 1);
            m_selectedBox.Size = new System.Drawing.Size(m_selectedBox.Size.Width - 1, m_selectedBox.Size.Height - 1);
            m_bIgnoreChange = true;
            widget_xpos_num.Value = Convert.ToDecimal(l_left_pos) / 8;
            widget_ypos_num.Value = Convert.ToDecimal(l_top_pos) / 8;
            m_bIgnoreChange = false;
        }

        /// <summary>
        /// Puts the group's right edge on the right edge of the selected section and its top at 5.
        /// </summary>
        private void Widget_posTR_btn_Click(object sender, System.EventArgs e) {
            int l_left_pos = 9000;
            int l_right_pos = 0;
            int l_top_pos = 9000;

            int new_xpos, section_width, new_ypos;
            Control control = (Control)sender;
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
                    control = m_lstLabels[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.picture)
                    control = m_lstPictures[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.box)
                    control = m_lstBoxes[m_iItemSelected[i].idx].widget;
                if (control.Location.X < l_left_pos)
                    l_left_pos = control.Location.X;
                if (control.Location.X + control.Size.Width > l_right_pos)
                    l_right_pos = control.Location.X + control.Size.Width;
                if (control.Location.Y < l_top_pos)
                    l_top_pos = control.Location.Y;
            }
            section_width = m_lstSections[document_sections_tabs.SelectedIndex].section.Width;
            // With right edge 300 in a section 448 wide the offset is -148, moving the group right
            // until it ends at 448. A top of 30 gives new_ypos 25, which moves the group up to 5.
            new_xpos = l_right_pos - section_width;
            new_ypos = l_top_pos - 5;

            // The bounds shown are taken again from the moved items.
            l_left_pos = 9000;
            l_top_pos = 9000;
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if (m_iItemSelected[i].type == types_items.lbl || m_iItemSelected[i].type == types_items.txtbox)
                    control = m_lstLabels[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.picture)
                    control = m_lstPictures[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.box)
                    control = m_lstBoxes[m_iItemSelected[i].idx].widget;
                control.Location = new System.Drawing.Point(control.Location.X - new_xpos, control.Location.Y - new_ypos);
                control.Size = new System.Drawing.Size(control.Size.Width + 1, control.Size.Height + 1);
                control.Size = new System.Drawing.Size(control.Size.Width - 1, control.Size.Height - 1);
                if (control.Location.X < l_left_pos)
                    l_left_pos = control.Location.X;
                if (control.Location.Y < l_top_pos)
                    l_top_pos = control.Location.Y;
            }
            m_selectedBox.Location = new System.Drawing.Point(m_selectedBox.Location.X - new_xpos, m_selectedBox.Location.Y - new_ypos);
            m_selectedBox.Size = new System.Drawing.Size(m_selectedBox.Size.Width + 1, m_selectedBox.Size.Height + 1);
            m_selectedBox.Size = new System.Drawing.Size(m_selectedBox.Size.Width - 1, m_selectedBox.Size.Height - 1);
            m_bIgnoreChange = true;
            // The boxes show the new left and top divided by 8. A group that was 100 wide with its
            // right edge at 300 now starts at 348, which reads 43.5.
            widget_xpos_num.Value = Convert.ToDecimal(l_left_pos) / 8;
            widget_ypos_num.Value = Convert.ToDecimal(l_top_pos) / 8;
            m_bIgnoreChange = false;
        }
    }
}
