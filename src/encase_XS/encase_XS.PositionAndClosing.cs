/*
 * Moves the current multi-selection of labels, text boxes, pictures and boxes as one block to a
 * fixed spot inside the section chosen in document_sections_tabs, then reports the block's new
 * top-left corner in the numeric position fields. Each entry in m_iItemSelected names a list by
 * its type and a position in that list by idx. The entry is resolved to its widget in m_lstLabels,
 * m_lstPictures or m_lstBoxes. The selection frame m_selectedBox is moved by the same offsets. The
 * file also asks before closing when m_saveControl is set, releases designer components on
 * disposal, and holds many event handlers with empty bodies.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace encase_XS {
    public partial class encase_XS : Form {

        /// <summary>
        /// Shifts the selection so its right edge meets the section's right edge and its vertical
        /// middle meets the section's vertical middle, keeping the items' spacing. Example: a
        /// section 800 by 600 and a selection spanning x 100 to 300 and y 50 to 150 give iGuide
        /// -500 and iDesplacement -200. Every item moves 500 right and 200 down, ending at x 300 to
        /// 800 and y 250 to 350.
        /// </summary>
        private void Widget_posR_btn_Click(object sender, EventArgs e) {
            // 9000 and 0 are starting values for the minimum and maximum searches, so edges are
            // found only for coordinates between 0 and 9000.
            int iLeft = 9000, iRight = 0;
            int iTop = 9000, iBottom = 0; int iRefCenter;
            int iGuide; int iDesplacement;
            int iNumSectionWidth; int iSectionCenter;
            // c starts as sender so it already holds a control before the first item; an item
            // whose type matches no branch keeps the control from the previous item.
            Control c = (Control)sender;
            for (int i=0; i< m_iItemSelected.Count();i++) {
                // Labels and text boxes both live in m_lstLabels.
                if((m_iItemSelected[i].type == types_items.lbl) || (m_iItemSelected[i].type == types_items.txtbox)) c=m_lstLabels[m_iItemSelected[i].idx].widget;
                else if(m_iItemSelected[i].type == types_items.picture) c=m_lstPictures[m_iItemSelected[i].idx].widget;
                else if(m_iItemSelected[i].type == types_items.box) c=m_lstBoxes[m_iItemSelected[i].idx].widget;

                if (c.Location.X < iLeft) iLeft = c.Location.X;
                if ((c.Location.X+c.Size.Width) > iRight) iRight = c.Location.X + c.Size.Width;

                if (c.Location.Y < iTop) iTop = c.Location.Y;
                if ((c.Location.Y + c.Size.Height) > iBottom) iBottom = c.Location.Y + c.Size.Height;
            }
            iNumSectionWidth=m_lstSections [document_sections_tabs.SelectedIndex].section.Width;
            // Integer division rounds the middle down, e.g. top 50 and bottom 151 give 100.
            iRefCenter = ((iBottom + iTop)) / 2;
            iSectionCenter = m_lstSections [document_sections_tabs.SelectedIndex].section.Height/2;
            
            iGuide = (iRight-iNumSectionWidth);
            iDesplacement=iRefCenter-iSectionCenter;
            // The bounds shown are taken again from the moved items.
            iLeft = 9000; iTop = 9000;
            for (int i=0; i< m_iItemSelected.Count();i++) {
                if((m_iItemSelected[i].type == types_items.lbl) || (m_iItemSelected[i].type == types_items.txtbox)) c=m_lstLabels[m_iItemSelected[i].idx].widget;
                else if(m_iItemSelected[i].type == types_items.picture) c=m_lstPictures[m_iItemSelected[i].idx].widget;
                else if(m_iItemSelected[i].type == types_items.box) c=m_lstBoxes[m_iItemSelected[i].idx].widget;

                c.Location = new Point(c.Location.X - iGuide, c.Location.Y - iDesplacement);
                // Growing then shrinking by one pixel leaves the size as it was while assigning
                // Size twice.
                c.Size = new Size(c.Size.Width + 1, c.Size.Height + 1);
                c.Size = new Size(c.Size.Width - 1, c.Size.Height - 1);
                if (c.Location.X < iLeft) iLeft = c.Location.X;
                if (c.Location.Y < iTop) iTop = c.Location.Y;
            }
            // The frame gets the same offsets as the items so it stays around them.
            m_selectedBox.Location = new Point(m_selectedBox.Location.X - iGuide, m_selectedBox.Location.Y  - iDesplacement);
            m_selectedBox.Size = new Size(m_selectedBox.Size.Width + 1, m_selectedBox.Size.Height + 1);
            m_selectedBox.Size = new Size(m_selectedBox.Size.Width - 1, m_selectedBox.Size.Height - 1);


            // m_bIgnoreChange is true only while the two fields are being set.
            m_bIgnoreChange = true;
            // Pixel positions are shown divided by 8, so a left edge at 300 shows as 37.5.
            widget_xpos_num.Value = Convert.ToDecimal(iLeft) / 8;
            widget_ypos_num.Value = Convert.ToDecimal(iTop) / 8;
            m_bIgnoreChange = false;
        }

        /// <summary>
        /// Load and the handlers from here through label13_Click_1 have empty bodies and do nothing
        /// when raised.
        /// </summary>
        private void encase_XS_Load(object sender, EventArgs e) {

        }

        private void document_name_txtbox_TextChanged(object sender, EventArgs e) {

        }

        private void label13_Click(object sender, EventArgs e) {

        }

        private void ctrlPannel_document_tab_Click(object sender, EventArgs e) {

        }

        private void groupBox6_Enter(object sender, EventArgs e) {

        }

        private void groupBox1_Enter(object sender, EventArgs e) {

        }

        private void textBox1_TextChanged(object sender, EventArgs e) {

        }

        private void objetoToolStripMenuItem_Click(object sender, EventArgs e) {

        }

        private void document_sections_tabs_SelectedIndexChanged(object sender, EventArgs e) {

        }

        private void toolStripTextBox1_Click(object sender, EventArgs e) {

        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {

        }

        private void secciónToolStripMenuItem_Click(object sender, EventArgs e) {

        }

        private void archivoToolStripMenuItem_Click(object sender, EventArgs e) {

        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {

        }

        private void document_sections_tabs_SelectedIndexChanged_1(object sender, EventArgs e) {

        }

        private void toolStripTextBox1_Click_1(object sender, EventArgs e) {

        }

        private void toolStrip1_ItemClicked_1(object sender, ToolStripItemClickedEventArgs e) {

        }

        private void menuStrip1_ItemClicked_1(object sender, ToolStripItemClickedEventArgs e) {

        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {

        }

        private void document_name_txtbox_TextChanged_1(object sender, EventArgs e) {

        }

        private void groupBox6_Enter_1(object sender, EventArgs e) {

        }

        private void label13_Click_1(object sender, EventArgs e) {

        }

        /// <summary>
        /// Close raises the form's FormClosing event before the window shuts.
        /// </summary>
        private void salirToolStripMenuItem1_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void CursorPosition_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Performs the same block move as the right-alignment handler, but both offsets come from
        /// the far edges, so the selection's bottom-right corner lands on the section's
        /// bottom-right corner. Example: a section 800 by 600 with a selection whose right edge is
        /// 300 and bottom is 150 gives offsets -500 and -450. Each item moves 500 right and 450
        /// down.
        /// </summary>
        private void Widget_posBR_btn_Click(object sender, EventArgs e) {
            int iLeft = 9000, iRight = 0;
            int iTop = 9000, iBottom = 0;
            int iNumSectionWidth, iNumSectionHeight;
            int iDesplacementX, iDesplacementY;

            Control c = (Control)sender;
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if ((m_iItemSelected[i].type == types_items.lbl) || (m_iItemSelected[i].type == types_items.txtbox)) c = m_lstLabels[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.picture) c = m_lstPictures[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.box) c = m_lstBoxes[m_iItemSelected[i].idx].widget;
                if (c.Location.X < iLeft) iLeft = c.Location.X;
                if ((c.Location.X + c.Size.Width) > iRight) iRight = c.Location.X + c.Size.Width;

                if (c.Location.Y < iTop) iTop = c.Location.Y;
                if ((c.Location.Y + c.Size.Height) > iBottom) iBottom = c.Location.Y + c.Size.Height;
            }
            iNumSectionWidth = m_lstSections[document_sections_tabs.SelectedIndex].section.Width;
            iNumSectionHeight = m_lstSections[document_sections_tabs.SelectedIndex].section.Height;

            iDesplacementX = iRight - iNumSectionWidth;
            iDesplacementY = iBottom - iNumSectionHeight;
            // The bounds shown are taken again from the moved items.
            iLeft = 9000; iTop = 9000;
            for (int i = 0; i < m_iItemSelected.Count(); i++) {
                if ((m_iItemSelected[i].type == types_items.lbl) || (m_iItemSelected[i].type == types_items.txtbox)) c = m_lstLabels[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.picture) c = m_lstPictures[m_iItemSelected[i].idx].widget;
                else if (m_iItemSelected[i].type == types_items.box) c = m_lstBoxes[m_iItemSelected[i].idx].widget;

                // Subtracting a negative offset moves an item right or down; a selection reaching
                // past the section edge gets a positive offset and moves left or up.
                c.Location = new Point(c.Location.X - iDesplacementX, c.Location.Y - iDesplacementY);
                c.Size = new Size(c.Size.Width + 1, c.Size.Height + 1);
                c.Size = new Size(c.Size.Width - 1, c.Size.Height - 1);
                if (c.Location.X < iLeft) iLeft = c.Location.X;
                if (c.Location.Y < iTop) iTop = c.Location.Y;
            }
            m_selectedBox.Location = new Point(m_selectedBox.Location.X - iDesplacementX, m_selectedBox.Location.Y - iDesplacementY);
            m_selectedBox.Size = new Size(m_selectedBox.Size.Width + 1, m_selectedBox.Size.Height + 1);
            m_selectedBox.Size = new Size(m_selectedBox.Size.Width - 1, m_selectedBox.Size.Height - 1);


            m_bIgnoreChange = true;
            // The same divide-by-8 display applies, e.g. a top edge at 480 shows as 60.
            widget_xpos_num.Value = Convert.ToDecimal(iLeft) / 8;
            widget_ypos_num.Value = Convert.ToDecimal(iTop) / 8;
            m_bIgnoreChange = false;
        }

        private void encase_XS_Closing(object sender, FormClosingEventArgs e){
            // Closing asks only when m_saveControl is set; a Yes opens the save dialog prefilled
            // with the name in showFile, and cancelling that dialog keeps the window open.
            if(m_saveControl)
            {
                // Answering No skips the save dialog and lets the window close.
                if(MessageBox.Show(Strings.Hay_cambios, Strings.Salir, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    saveFileDialog1.FileName = showFile.Text;
                    if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                        e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// components is released only when disposing is true, that is, on an explicit Dispose
        /// rather than finalization; the base class is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
