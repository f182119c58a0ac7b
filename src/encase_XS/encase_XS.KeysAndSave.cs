/*
 * Handles interaction on the layout form and writes the layout out as an XML report. The mouse
 * handlers track drag state, and the paint handler draws box outlines and a dotted frame. The key
 * handlers delete or nudge whatever m_iItemSelected lists; each entry points by type and index
 * into m_lstLabels, m_lstPictures or m_lstBoxes. These lists and m_lstSections are shared state,
 * and every element's section_id tells the save routine which section to write it under. Saving
 * goes through saveFileDialog1, and SaveFileDialog1_FileOk writes the file from the lists and the
 * document editors.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace encase_XS
{
    public partial class encase_XS : Form
    {
        /// <summary>
        /// Any mouse button sets m_bMoused. Only the left button also raises the control above its
        /// siblings and stores the press point, relative to the pressed control, in m_Xo and m_Yo.
        /// </summary>
        private void DragControl_MouseDown(object sender, MouseEventArgs e)
        {
            m_bMoused = true;
            Control dragCtrl = (Control)sender;

            if (e.Button == MouseButtons.Left)
            {
                dragCtrl.BringToFront();

                m_Xo = e.X;
                m_Yo = e.Y;
            }
        }

        /// <summary>
        /// Leaving the control ends the drag state set in DragControl_MouseDown, whether or not the
        /// button is still held.
        /// </summary>
        private void DragControl_MouseLeave(object sender, EventArgs e)
        {
            if (m_bMoused == true)
                m_bMoused = false;
        }

        /// <summary>
        /// Paints outlines for two kinds of control: one whose name starts with "box_" is drawn as
        /// a box shape, and any other control using this handler gets a dotted green frame. The
        /// fill brush has zero alpha, so FillRectangle adds nothing visible and only the border
        /// shows.
        /// </summary>
        private void DrawBox_paint(object sender, PaintEventArgs e)
        {
            Control ctrl = (Control)sender;

            if(ctrl.Name.StartsWith("box_") == true)
            {
                if(m_lstBoxes.Count > 0)
                {
                    for(int idx = 0; idx < m_lstBoxes.Count; idx ++)
                    {
                        // Only the first entry whose widget Name matches this control is drawn,
                        // and break then ends the search. If no entry matches, nothing is painted.
                        if(m_lstBoxes[idx].widget.Name == ctrl.Name)
                        {
                            Graphics g = e.Graphics;
                            Brush b1 = new SolidBrush(Color.Black);
                            bool line = false;
                            // The box counts as selected if any m_iItemSelected entry is of type
                            // box and indexes a box with this control's name. The loop checks all
                            // entries instead of stopping at the first hit.
                            for (int k = 0; k < this.m_iItemSelected.Count; k ++)
                                if (m_iItemSelected[k].type == types_items.box && m_lstBoxes[m_iItemSelected[k].idx].widget.Name == ctrl.Name)
                                    line = true;
                            
                            // A selected box is outlined in dark green instead of black, and the
                            // black brush is disposed before it is replaced.
                            if (line == true)
                            {
                                b1.Dispose();
                                b1 = new SolidBrush(Color.FromArgb(255, 6, 128, 35)); // Green
                            }
                            
                            Brush b2 = new SolidBrush(Color.FromArgb(0, 0, 0, 0));

                            // The pen width is the box's own stored line_width, not the value in
                            // the line width editor.
                            Pen p = new Pen(b1, m_lstBoxes[idx].line_width);
                            Rectangle rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
                            g.FillRectangle(b2, rect);
                            g.DrawRectangle(p, rect);
                            p.Dispose(); b1.Dispose(); b2.Dispose();
                            break;
                        }
                    }
                }
                else
                {
                    // While m_lstBoxes is empty, the border is half-transparent black and its
                    // width is read from widget_linewidth_num instead of a list entry.
                    Graphics g = e.Graphics;
                    Brush b1 = new SolidBrush(Color.FromArgb(128, 0, 0, 0)); // Half-transparent black
                    Brush b2 = new SolidBrush(Color.FromArgb(0, 0, 0, 0));
                    Pen p = new Pen(b1, (float)widget_linewidth_num.Value);
                    Rectangle rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
                    g.FillRectangle(b2, rect);
                    g.DrawRectangle(p, rect);
                    p.Dispose(); b1.Dispose(); b2.Dispose();
                }
            }
            else
            {
                Graphics g = e.Graphics;
                Brush b1 = new SolidBrush(Color.FromArgb(255, 6, 197, 35)); // Green
                Pen p = new Pen(b1, 3);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                // Width and height are reduced by one so the right and bottom dotted edges fall
                // inside the control. For example, a 100 by 40 control gets its frame from (0,0)
                // to (99,39).
                Rectangle rect = new Rectangle(0, 0, ctrl.Width-1, ctrl.Height-1);
                g.DrawRectangle(p, rect);
                p.Dispose(); b1.Dispose();
            }
        }

        /// <summary>
        /// Delete removes every selected item, arrow keys move every selected item by one pixel,
        /// and the Control key sets m_bControl, which KeyUnPressed clears. The sender only gives
        /// ctrl its first value; each selected item's widget replaces it.
        /// </summary>
        private void KeyPressed(object sender, KeyEventArgs e)
        {
            Control ctrl = (Control)sender;

            if (e.KeyCode == Keys.Delete)
            {
                // Each pass removes entry ndx from m_iItemSelected and steps ndx back. The loop
                // therefore always reads the entry at index 0 and ends when the selection is
                // empty.
                for (int ndx = 0; ndx < m_iItemSelected.Count(); ndx ++)
                {
                    // Labels and text fields share m_lstLabels, so both types are removed from
                    // that list. The widget is taken off the section at
                    // document_sections_tabs.SelectedIndex.
                    if(m_iItemSelected[ndx].type == types_items.lbl || m_iItemSelected[ndx].type == types_items.txtbox)
                    {
                        if (m_lstLabels.Count > 0)
                        {
                            m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Remove(m_lstLabels[m_iItemSelected[ndx].idx].widget);
                            m_lstLabels.RemoveAt(m_iItemSelected[ndx].idx);
                        }
                    }
                    else if (m_iItemSelected[ndx].type == types_items.picture)
                    {
                        if (m_lstPictures.Count > 0)
                        {
                            m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Remove(m_lstPictures[m_iItemSelected[ndx].idx].widget);
                            m_lstPictures.RemoveAt(m_iItemSelected[ndx].idx);
                        }
                    }
                    else if (m_iItemSelected[ndx].type == types_items.box)
                    {
                        if (m_lstBoxes.Count > 0)
                        {
                            m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Remove(m_lstBoxes[m_iItemSelected[ndx].idx].widget);
                            m_lstBoxes.RemoveAt(m_iItemSelected[ndx].idx);
                        }
                    }

                    // RemoveAt shifts later list items down by one, so selected entries of the
                    // same list that come after the removed one are decremented, a field after a
                    // removed label too. For example, with labels 2 and 5 selected, removing 2
                    // turns the other entry into 4.
                    for (int idx = 0; idx < m_iItemSelected.Count(); idx++)
                    {
                        // Both sides map txtbox to lbl because both types index into m_lstLabels.
                        // Only entries above the removed index in the same list are shifted.
                        if (m_iItemSelected[idx].idx > m_iItemSelected[ndx].idx && (m_iItemSelected[idx].type == types_items.txtbox ? types_items.lbl : m_iItemSelected[idx].type) == (m_iItemSelected[ndx].type == types_items.txtbox ? types_items.lbl : m_iItemSelected[ndx].type))
                        {
                            item_selected tmp = m_iItemSelected[idx];
                            tmp.idx--;
                            m_iItemSelected[idx] = tmp;
                        }
                    }
                    m_iItemSelected.RemoveAt(ndx);
                    ndx--;
                }

                // The selection frame m_selectedBox is also removed from the current section.
                m_lstSections[document_sections_tabs.SelectedIndex].section.Controls.Remove(m_selectedBox);

                // The loop has already emptied the selection, so Clear leaves it empty in any
                // case.
                m_iItemSelected.Clear();

                // With nothing selected, every widget property editor is disabled.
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

                // Returning here keeps Delete from reaching the arrow and Control checks below.
                return;
            }

            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Left ||  e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // 9000 starts above any position, so the minimum over the moved items replaces it.
                // If nothing moved, it stays 9000 and the frame and editors are left as they are.
                int x1 = 9000;
                int y1 = 9000;

                // Each selected entry is resolved to its widget through the list that matches its
                // type, at its stored index.
                for (int idx = 0; idx < m_iItemSelected.Count(); idx ++)
                {
                    if (m_iItemSelected[idx].type == types_items.lbl || m_iItemSelected[idx].type == types_items.txtbox)
                        ctrl = m_lstLabels[m_iItemSelected[idx].idx].widget;
                    else if (m_iItemSelected[idx].type == types_items.picture)
                        ctrl = m_lstPictures[m_iItemSelected[idx].idx].widget;
                    else if (m_iItemSelected[idx].type == types_items.box)
                        ctrl = m_lstBoxes[m_iItemSelected[idx].idx].widget;
                
                    Point point = new Point(0, 0);

                    if (e.KeyCode == Keys.Right)
                        point = new Point(ctrl.Location.X + 1, ctrl.Location.Y);
                    else if (e.KeyCode == Keys.Left)
                        point = new Point(ctrl.Location.X - 1, ctrl.Location.Y);
                    else if (e.KeyCode == Keys.Up)
                        point = new Point(ctrl.Location.X, ctrl.Location.Y - 1);
                    else if (e.KeyCode == Keys.Down)
                        point = new Point(ctrl.Location.X, ctrl.Location.Y + 1);

                    // The move is applied only if the new point lies strictly between the Minimum
                    // and Maximum of widget_xpos_num and widget_ypos_num, compared directly with
                    // the pixel coordinates. A step onto or past a bound leaves that item where it
                    // was.
                    if (point.X > widget_xpos_num.Minimum && point.X < widget_xpos_num.Maximum && point.Y > widget_ypos_num.Minimum && point.Y < widget_ypos_num.Maximum)
                    {
                        ctrl.Location = new Point(point.X, point.Y);
                        // Growing and then shrinking the height by one leaves the size unchanged
                        // but sets Size twice, which raises the control's size-change handling.
                        ctrl.Size = new Size(ctrl.Size.Width, ctrl.Size.Height + 1);
                        ctrl.Size = new Size(ctrl.Size.Width, ctrl.Size.Height - 1);

                        // x1 and y1 track the smallest left and top edges among the items that
                        // moved.
                        if (ctrl.Location.X < x1)
                            x1 = ctrl.Location.X;
                        if (ctrl.Location.Y < y1)
                            y1 = ctrl.Location.Y;
                    }
                }

                // The selection frame follows the key press by one pixel whenever a selected item
                // moved.
                if (x1 != 9000)
                {
                    if (e.KeyCode == Keys.Right)
                        m_selectedBox.Location = new Point(m_selectedBox.Location.X + 1, m_selectedBox.Location.Y);
                    else if (e.KeyCode == Keys.Left)
                        m_selectedBox.Location = new Point(m_selectedBox.Location.X - 1, m_selectedBox.Location.Y);
                    else if (e.KeyCode == Keys.Up)
                        m_selectedBox.Location = new Point(m_selectedBox.Location.X, m_selectedBox.Location.Y - 1);
                    else if (e.KeyCode == Keys.Down)
                        m_selectedBox.Location = new Point(m_selectedBox.Location.X, m_selectedBox.Location.Y + 1);

                    // The frame gets the same one-pixel grow and shrink in both dimensions, which
                    // leaves its size unchanged.
                    m_selectedBox.Size = new Size(m_selectedBox.Size.Width + 1, m_selectedBox.Size.Height + 1);
                    m_selectedBox.Size = new Size(m_selectedBox.Size.Width - 1, m_selectedBox.Size.Height - 1);

                    // The editors show positions in units of eight pixels, so the top-left of the
                    // moved items is divided by 8; for x1 = 84 the editor gets 10.5.
                    // m_bIgnoreChange is true only while these two values are set.
                    m_bIgnoreChange = true;
                    widget_xpos_num.Value = Convert.ToDecimal(x1)/8;
                    widget_ypos_num.Value = Convert.ToDecimal(y1)/8;
                    m_bIgnoreChange = false;
                }
            }
            else if (e.KeyCode == Keys.ControlKey)
            {
                // Control is checked only when the key is not an arrow, and Delete has already
                // returned above.
                m_bControl = true;
            }
        }

        /// <summary>
        /// Releasing Control clears the flag set in KeyPressed, and other keys are ignored.
        /// </summary>
        private void KeyUnPressed(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
            {
                m_bControl = false;
            }
        }

        private void Shortcut_save_Click(object sender, EventArgs e)
        {
            // The dialog opens with the name from showFile.Text, and ShowDialog's result is not
            // checked here. SaveFileDialog1_FileOk, which has the signature of the dialog's FileOk
            // handler, writes the file.
            this.saveFileDialog1.FileName = showFile.Text;
            this.saveFileDialog1.ShowDialog();
        }

        /// <summary>
        /// Writes the whole layout as one XML report: a header with the page size, then, for each
        /// section, an optional &lt;if&gt; wrapper around a &lt;section&gt; element. Each section
        /// holds its labels and fields first, then its shapes, then its pictures. Nothing is
        /// written when FileName is empty. e.Cancel is never set, so the dialog is never held open.
        /// </summary>
        private void SaveFileDialog1_FileOk(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.saveFileDialog1.FileName != "")
            {
                // OpenFile on the save dialog returns a stream for the chosen file. StreamWriter
                // writes UTF-8 by default, matching the declaration written first.
                StreamWriter writer = new StreamWriter(this.saveFileDialog1.OpenFile());

                string orientation = "";
                // Index 0 becomes portrait and 1 becomes landscape. Any other index, including -1
                // when nothing is selected, leaves the attribute empty.
                switch (this.document_orientation_cmbbox.SelectedIndex)
                {
                    case 0:
                        orientation = "portrait";
                        break;
                    case 1:
                        orientation = "landscape";
                        break;
                }

                //file version
                writer.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                // page_width and page_height are the editor values truncated to whole numbers,
                // while width and height are those values times 8, truncated. For example, a width
                // of 12.7 gives page_width 12 and width 101. The document name is escaped for XML.
                writer.WriteLine("<report page_orientation=\"" + orientation + "\" page_width=\"" + Convert.ToString(Decimal.Truncate(document_width_num.Value)) +
                "\" page_height=\"" + Convert.ToString(Decimal.Truncate(document_height_num.Value)) + "\" type=\"label\" name=\"" + System.Security.SecurityElement.Escape(document_name_txtbox.Text) + "\" page=\"Custom\" width=\"" +
                Convert.ToString(Decimal.Truncate(document_width_num.Value * 8)) + "\" height=\"" + Convert.ToString(Decimal.Truncate(document_height_num.Value * 8)) +
                "\" left_margin=\"0\" version=\"1\" units=\"pixels\" auto_offset=\"1\">");

                // Section i owns every label, box and picture whose section_id equals i, so the
                // section list order and those ids must agree. m_lstTabsSections is read at the
                // same index for the section name.
                for (int i = 0; i < m_lstSections.Count(); i++)
                {
                    // An enabled condition opens an <if> here, which is closed after </section>
                    // below.
                    if (m_lstSections[i].cond_enable == true)
                        writer.WriteLine("\t<if condition=\"" + m_lstSections[i].condition + "\" resource1=\"" + m_lstSections[i].cond_resource + "\" value2=\"" + System.Security.SecurityElement.Escape(m_lstSections[i].cond_value) + "\">");
                    // Size is the section's own panel in pixels. Position is read from the section
                    // editors' current values for every section, scaled by 8 and truncated.
                    writer.WriteLine("\t\t<section name=\"" + System.Security.SecurityElement.Escape(m_lstTabsSections[i].Text) + "\" width=\"" + Convert.ToString(m_lstSections[i].section.Width) +
                        "\" height=\"" + Convert.ToString(m_lstSections[i].section.Height) + "\" x=\"" + Convert.ToString(Decimal.Truncate(section_xpos_num.Value * 8)) +
                        "\" y=\"" + Convert.ToString(Decimal.Truncate(section_ypos_num.Value * 8)) + "\">");
                    //zone text
                    for (int j = 0; j < m_lstLabels.Count(); j++)
                    {
                        // Every label list entry is checked against each section, so labels keep
                        // their list order within a section.
                        if (m_lstLabels[j].section_id == i)
                        {
                            int x = m_lstLabels[j].widget.Location.X;
                            // The alignment name is lowercased after dropping its first three
                            // characters, so an alignment named TopRight gives "right". Only
                            // "center" and "right" change x.
                            string typeAlignement = m_lstLabels[j].widget.TextAlign.ToString().Substring(3).ToLower();
                            
                            // x is written as the anchor point for the alignment, not the left
                            // edge. For a widget at X = 40 with width 100, center gives 90 and
                            // right gives 140.
                            if(typeAlignement == "center")
                                x = m_lstLabels[j].widget.Location.X + m_lstLabels[j].widget.Size.Width/2;
                            else if (typeAlignement == "right")
                                x = m_lstLabels[j].widget.Location.X + m_lstLabels[j].widget.Size.Width;
                            
                            // A conditional item is wrapped in its own <if> element and indented
                            // one tab deeper. Otherwise the same item lines are written without a
                            // wrapper.
                            if (m_lstLabels[j].cond_enable == true)
                            {
                                writer.WriteLine("\t\t\t<if condition=\"" + m_lstLabels[j].condition + "\" resource1=\"" + m_lstLabels[j].cond_resource + "\" value2=\"" + System.Security.SecurityElement.Escape(m_lstLabels[j].cond_value) + "\">");
                                // A label's text goes in the element content, escaped. The font
                                // attribute is the stored font name, then " Bold" or, only when
                                // not bold, " Italic", then the stored size.
                                if (m_lstLabels[j].type == types_items.lbl)
                                    writer.WriteLine("\t\t\t\t<item type=\"label\" x=\"" + Convert.ToString(x) +
                                        "\" y=\"" + Convert.ToString(m_lstLabels[j].widget.Location.Y) + "\" alignment=\"" + typeAlignement +
                                        "\" width=\"" + Convert.ToString(m_lstLabels[j].widget.Width) + "\" height=\"" + Convert.ToString(m_lstLabels[j].widget.Height) +
                                        "\" font=\"" + m_lstLabels[j].font + ((m_lstLabels[j].widget.Font.Bold == true) ? " Bold" : ((m_lstLabels[j].widget.Font.Italic == true) ? " Italic" : "")) + " " + Convert.ToString(m_lstLabels[j].font_size) + "\">" + System.Security.SecurityElement.Escape(m_lstLabels[j].widget.Text)
                                        + "</item>");
                                else if (m_lstLabels[j].type == types_items.txtbox)
                                    writer.WriteLine("\t\t\t\t<item type=\"field\" resource=\"" + m_lstLabels[j].widget.Text + "\" x=\"" + Convert.ToString(x) +
                                        "\" y=\"" + Convert.ToString(m_lstLabels[j].widget.Location.Y) + "\" alignment=\"" + typeAlignement +
                                        "\" width=\"" + Convert.ToString(m_lstLabels[j].widget.Width) + "\" height=\"" + Convert.ToString(m_lstLabels[j].widget.Height) +
                                        "\" font=\"" + m_lstLabels[j].font + ((m_lstLabels[j].widget.Font.Bold == true) ? " Bold" : ((m_lstLabels[j].widget.Font.Italic == true) ? " Italic" : "")) + " " + Convert.ToString(m_lstLabels[j].font_size) + "\"" +
                                        ((m_lstLabels[j].id != -1) ? " id=\"" + Convert.ToString(m_lstLabels[j].id) + "\"" : "") + "></item>");
                                writer.WriteLine("\t\t\t</if>");
                            }
                            else
                            {
                                // A field writes its widget text, unescaped, as the resource
                                // attribute and leaves the element empty. It adds an id attribute
                                // only when the stored id is not -1.
                                if (m_lstLabels[j].type == types_items.lbl)
                                    writer.WriteLine("\t\t\t<item type=\"label\" x=\"" + Convert.ToString(x) +
                                        "\" y=\"" + Convert.ToString(m_lstLabels[j].widget.Location.Y) + "\" alignment=\"" + typeAlignement +
                                        "\" width=\"" + Convert.ToString(m_lstLabels[j].widget.Width) + "\" height=\"" + Convert.ToString(m_lstLabels[j].widget.Height) +
                                        "\" font=\"" + m_lstLabels[j].font + ((m_lstLabels[j].widget.Font.Bold == true) ? " Bold" : ((m_lstLabels[j].widget.Font.Italic == true) ? " Italic" : "")) + " " + Convert.ToString(m_lstLabels[j].font_size) + "\">" + System.Security.SecurityElement.Escape(m_lstLabels[j].widget.Text)
                                        + "</item>");
                                else if (m_lstLabels[j].type == types_items.txtbox)
                                    writer.WriteLine("\t\t\t<item type=\"field\" resource=\"" + m_lstLabels[j].widget.Text + "\" x=\"" + Convert.ToString(x) +
                                        "\" y=\"" + Convert.ToString(m_lstLabels[j].widget.Location.Y) + "\" alignment=\"" + typeAlignement +
                                        "\" width=\"" + Convert.ToString(m_lstLabels[j].widget.Width) + "\" height=\"" + Convert.ToString(m_lstLabels[j].widget.Height) +
                                        "\" font=\"" + m_lstLabels[j].font + ((m_lstLabels[j].widget.Font.Bold == true) ? " Bold" : ((m_lstLabels[j].widget.Font.Italic == true) ? " Italic" : "")) + " " + Convert.ToString(m_lstLabels[j].font_size) + "\"" +
                                        ((m_lstLabels[j].id != -1) ? " id=\"" + Convert.ToString(m_lstLabels[j].id) + "\"" : "") + "></item>");
                            }
                        }
                    }

                    // Shapes are written after all labels of the section, with their stored line
                    // width.
                    for (int k = 0; k < m_lstBoxes.Count(); k++)
                    {
                        // A shape is written at its widget's pixel position and size, with no
                        // alignment adjustment.
                        if (m_lstBoxes[k].section_id == i)
                        {
                            if (m_lstBoxes[k].cond_enable == true)
                            {
                                writer.WriteLine("\t\t\t<if condition=\"" + m_lstBoxes[k].condition + "\" resource1=\"" + m_lstBoxes[k].cond_resource + "\" value2=\"" + System.Security.SecurityElement.Escape(m_lstBoxes[k].cond_value) + "\">");
                                writer.WriteLine("\t\t\t\t<item type=\"shape\" x=\"" + Convert.ToString(m_lstBoxes[k].widget.Location.X) +
                                    "\" y=\"" + Convert.ToString(m_lstBoxes[k].widget.Location.Y) + "\" width=\"" + Convert.ToString(m_lstBoxes[k].widget.Width) + "\" height=\"" +
                                    Convert.ToString(m_lstBoxes[k].widget.Height) + "\" line_width=\"" + m_lstBoxes[k].line_width + "\"></item>");
                                writer.WriteLine("\t\t\t</if>");
                            }
                            else
                            {   
                                writer.WriteLine("\t\t\t<item type=\"shape\" x=\"" + Convert.ToString(m_lstBoxes[k].widget.Location.X) +
                                    "\" y=\"" + Convert.ToString(m_lstBoxes[k].widget.Location.Y) + "\" width=\"" + Convert.ToString(m_lstBoxes[k].widget.Width) + "\" height=\"" +
                                        Convert.ToString(m_lstBoxes[k].widget.Height) + "\" line_width=\"" + m_lstBoxes[k].line_width + "\"></item>");
                            }
                        }
                    }

                    //zone image
                    for (types_pictures type = types_pictures.logo; type <= types_pictures.box; type++)
                    {
                        // Pictures are emitted in enum order, logo, seal, barcode, then box, so
                        // pictures of one type stay together regardless of list order.
                        // types_picturesNames needs an entry for each enum value.
                        for (int j = 0; j < m_lstPictures.Count(); j++)
                        {
                            if (m_lstPictures[j].section_id == i)
                            {
                                if (m_lstPictures[j].pic_type == type)
                                {
                                    // Pictures shift x by their stored alignment string, in the
                                    // same way as labels, not by any alignment on the widget
                                    // itself.
                                    int x = m_lstPictures[j].widget.Location.X;
                                    if (m_lstPictures[j].alignment == "center")
                                        x = m_lstPictures[j].widget.Location.X + m_lstPictures[j].widget.Size.Width/2;
                                    else if (m_lstPictures[j].alignment == "right")
                                        x = m_lstPictures[j].widget.Location.X + m_lstPictures[j].widget.Size.Width;
                                
                                    if (m_lstPictures[j].cond_enable == true)
                                    {
                                        writer.WriteLine("\t\t\t<if condition=\"" + m_lstPictures[j].condition + "\" resource1=\"" + m_lstPictures[j].cond_resource + "\" value2=\"" + System.Security.SecurityElement.Escape(m_lstPictures[j].cond_value) + "\">");
                                        // When widget_id is not -1, the inserted text starts with
                                        // the quote that closes the type attribute, followed by
                                        // id=" and the id. With id 3 the line continues as "
                                        // id="3" resource=". Only barcodes add the barcode_type
                                        // and orientation attributes.
                                        writer.WriteLine("\t\t\t\t<item type=\"" + types_picturesNames[(int)type] + ((m_lstPictures[j].widget_id == -1)?"" : ("\" id=\"" + m_lstPictures[j].widget_id)) +  "\" resource=\"" + m_lstPictures[j].resource  +
                                            "\"" + ((m_lstPictures[j].pic_type == types_pictures.barcode) ? " barcode_type=\"" + m_lstPictures[j].barcode_type + "\"" : "") + " alignment=\"" + m_lstPictures[j].alignment +
                                            "\"" + ((m_lstPictures[j].pic_type == types_pictures.barcode) ? " orientation=\"" + m_lstPictures[j].orientation + "\"" : "") +
                                            " x=\"" + x + "\" y=\"" + Convert.ToString(m_lstPictures[j].widget.Location.Y) +
                                            "\" width=\"" + Convert.ToString(m_lstPictures[j].widget.Width) +
                                            "\" height=\"" + Convert.ToString(m_lstPictures[j].widget.Height) + "\"></item>");
                                        writer.WriteLine("\t\t\t</if>");
                                    }
                                    else
                                    {
                                        // Same element as in the conditional branch, indented one
                                        // tab less and without a wrapper.
                                        writer.WriteLine("\t\t\t<item type=\"" + types_picturesNames[(int)type] + ((m_lstPictures[j].widget_id == -1)?"" : ("\" id=\"" + m_lstPictures[j].widget_id)) + "\" resource=\"" + m_lstPictures[j].resource +
                                            "\"" + ((m_lstPictures[j].pic_type == types_pictures.barcode) ? " barcode_type=\"" + m_lstPictures[j].barcode_type + "\"" : "") + " alignment=\"" + m_lstPictures[j].alignment +
                                            "\"" + ((m_lstPictures[j].pic_type == types_pictures.barcode) ? " orientation=\"" + m_lstPictures[j].orientation + "\"" : "") + 
                                            " x=\"" + x + "\" y=\"" + Convert.ToString(m_lstPictures[j].widget.Location.Y) +
                                            "\" width=\"" + Convert.ToString(m_lstPictures[j].widget.Width) +
                                            "\" height=\"" + Convert.ToString(m_lstPictures[j].widget.Height) + "\"></item>");
                                    }
                                }
                            }
                        }
                    }
                    writer.WriteLine("\t\t</section>");
                    // Closes the wrapper opened before this section when the section's condition
                    // is enabled.
                    if (m_lstSections[i].cond_enable == true)
                        writer.WriteLine("\t</if>");
                }

                // m_saveControl is cleared once every section has been written, before the root
                // element is closed.
                m_saveControl = false;
                writer.WriteLine("</report>");
                // Closing the writer flushes it and also closes the stream returned by OpenFile.
                writer.Close();
            }
        }

        private void Shortcut_open_Click(object sender, EventArgs e)
        {
            // Only shows the open dialog, and its result is not examined here.
            this.openFileDialog1.ShowDialog();
        }
    }
}
