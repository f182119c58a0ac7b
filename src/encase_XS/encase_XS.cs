/*
 * A Windows Forms designer for laid-out documents, built from sections and the widgets placed on
 * them. Each section is a white Panel with a millimetre-grid background, hosted on its own TabPage
 * in document_sections_tabs. NewLabel, NewEntry, NewShape and NewBarcode each build an item record
 * and attach the same drag and double-click mouse handlers to its widget. They add the item to a
 * per-kind list and put the widget on the panel of the currently selected tab. The section lists,
 * the tab pages and the tab control's indices must stay aligned, because items store the selected
 * tab index as their section_id and later index m_lstSections with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace encase_XS
{
    public partial class encase_XS : Form
    {
        /// <summary>
        /// Adds an extended window style bit to the parameters the base form builds, so the bit is
        /// in place when the window handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams myCp = base.CreateParams;
                // The bit is ORed in rather than assigned, so the extended styles the base class
                // already chose are kept.
                myCp.ExStyle |= 0x02000000;
                return myCp;
            }
        }

        private int m_Xo;
        private int m_Yo;
        private bool m_bMoused = false;
        private bool m_bOpening = false;
        private bool m_bIgnoreChange = false;
        private bool m_bControl = false;
        private bool m_saveControl = false;
        /// <summary>
        /// Pre-incremented when a label widget is named, so the first label is "lbl_1". m_iTxtCnt,
        /// m_iBoxCnt and m_iBarcodeCnt work the same way for the "txt_", "box_" and "bar_"
        /// prefixes. Names are never reused within a session.
        /// </summary>
        private int m_iLblCnt = 0;
        private int m_iPicCnt = 0;
        private int m_iTxtCnt = 0;
        private int m_iSealCnt = 0;
        private int m_iBoxCnt = 0;
        private int m_iBarcodeCnt = 0;
        private int ctrIdHeader = 0;
        private int ctrIdDescription = 0;
        private int ctrIdSeal = 0;


        private List<item_selected> m_iItemSelected = new List<item_selected>();
        /// <summary>
        /// Runs parallel to m_lstTabsSections and to document_sections_tabs.TabPages. Entry n is
        /// the panel shown on tab n, and items look their section up here through the tab index
        /// they stored.
        /// </summary>
        private List<section_item> m_lstSections = new List<section_item>();
        /// <summary>
        /// Holds the TabPages in creation order. NewSection appends to this list and to the tab
        /// control together, so both keep the same indices.
        /// </summary>
        private List<TabPage> m_lstTabsSections = new List<TabPage>();
        /// <summary>
        /// Filled by the constructor with four names.
        /// </summary>
        private List<string> types_picturesNames = new List<string>();
        private TransparentPictureBox m_selectedBox = new TransparentPictureBox();
        private List<label_item> m_lstLabels = new List<label_item>();
        private List<picture_item> m_lstPictures = new List<picture_item>();
        private List<box_item> m_lstBoxes = new List<box_item>();
        private List<line_item> m_lstLines = new List<line_item>();
        /// <summary>
        /// Field names a widget can bind to or test in its condition. NewEntry reloads them into
        /// widget_field_cmbbx on every call, and the constructor loads them into the widget
        /// condition field combo.
        /// </summary>
        private object[] m_collLine = new object [] {
                        "line.SaleForm",
                        "line.ItemName",
                        "line.Description",
                        "line.NutritionalInfo",
                        "line.TraceInfo",
                        "line.Units",
                        "line.Weight",
                        "line.Price",
                        "line.Amount",
                        "line.Off.Description",
                        "line.Off.Import",
                        "line.PackingDate",
                        "line.PreferingDate",
                        "line.ExpiringDate",
                        "line.Lote",
                        "line.Order",
                        "total.Weight",
                        "total.Units",
                        "total.Amount",
                        "total.Operations",
                        "header.Text"};
        /// <summary>
        /// Field names offered for section conditions; the constructor loads them into
        /// section_fieldcond_cmbbox.
        /// </summary>
        private object[] m_collHeader = new object[] {
                            "header.LabelType",
                            "header.Logo",
                            "header.EAN8",
                            "header.EAN13",
                            "header.EAN14",
                            "header.CODE39",
                            "header.CODE128",
                            "header.Seal"};
        /// <summary>
        /// Comparison choices shared by the widget and section condition combos. Index 0 is what
        /// both combos select by default.
        /// </summary>
        private object[] m_collConditions = new object[] {Strings.Ninguna,
                            Strings.Equal,
                            Strings.NotEqual
                          };

        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem archivoToolStripMenuItem;
        private ToolStripMenuItem new_document;
        private ToolStripMenuItem abrirToolStripMenuItem;
        private ToolStripMenuItem guardarToolStripMenuItem;
        private StatusStrip statusStrip1;
        private Label widget_width_lbl;
        private Label widget_height_lbl;
        private TabControl tabControl1;
        private TabPage ctrlPannel_object_tab;
        private ComboBox widget_orientation_cmbbox;
        private Label label1;
        private TabPage ctrlPannel_section_tab;
        private TabPage ctrlPannel_document_tab;
        private GroupBox groupBox1;
        private Label label2;
        private Label label3;
        private GroupBox groupBox2;
        private RadioButton widget_alignright_chkbtn;
        private RadioButton widget_aligncenter_chkbtn;
        private RadioButton widget_alignleft_chkbtn;
        private GroupBox groupBox3;
        private NumericUpDown widget_xpos_num;
        private NumericUpDown widget_ypos_num;
        private NumericUpDown widget_fontsize_num;
        private Label label5;
        private Label label4;
        private ComboBox widget_font_cmbbox;
        private CheckBox widget_fontitalic_chkbtn;
        private CheckBox widget_fontbold_chkbtn;
        private GroupBox groupBox4;
        private TextBox section_name_txtbox;
        private Label label10;
        private NumericUpDown section_ypos_num;
        private NumericUpDown section_xpos_num;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private GroupBox groupBox5;
        private TextBox section_valuecond_txtbox;
        private Label label12;
        private ComboBox section_condition_cmbbox;
        private Label label11;
        private ComboBox section_fieldcond_cmbbox;
        private ToolStripMenuItem objetoToolStripMenuItem;
        private ToolStripMenuItem añadirToolStripMenuItem;
        private ToolStripMenuItem add_label;
        private ToolStripMenuItem add_entry;
        private ToolStripMenuItem add_picture;
        private ToolStripMenuItem add_barcode;
        private ToolStripMenuItem eliminarToolStripMenuItem;
        private ToolStripMenuItem secciónToolStripMenuItem;
        private ToolStripMenuItem añadirHijoToolStripMenuItem;
        private ToolStripMenuItem eliminarToolStripMenuItem2;
        private GroupBox groupBox6;
        private Label label18;
        private ComboBox document_orientation_cmbbox;
        private Label label14;
        private Label label15;
        private TextBox document_name_txtbox;
        private Label label13;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator salirToolStripMenuItem;
        private ToolStripMenuItem salirToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton shortcut_addpicture;
        private ToolStripButton shortcut_addentry;
        private ToolStripButton shortcut_addlabel;
        private ToolStripButton shortcut_addbarcode;
        private ToolStripButton shortcut_newdocument;
        private ToolStripButton shortcut_open;
        private ToolStripButton shortcut_save;
        private TabControl document_sections_tabs;
        private NumericUpDown document_height_num;
        private NumericUpDown document_width_num;
        private NumericUpDown section_height_num;
        private NumericUpDown section_width_num;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton shortcut_addsection;
        private ToolStripButton shortcut_removesection;
        private GroupBox groupBox7;
        private ComboBox widget_field_cmbbx;
        private NumericUpDown widget_id_txtbox;
        private Label label16;
        private Label label17;
        private ComboBox widget_codebar_cmbbx;
        private Label label19;
        private TextBox widget_text_txtbox;
        private Label label20;
        private NumericUpDown widget_height_num;
        private NumericUpDown widget_width_num;
        private ToolStripButton shortcut_addseal;
        private ToolStripMenuItem selloToolStripMenuItem;
        private ComboBox widget_type_cmbbx;
        private Label label21;
        private SaveFileDialog saveFileDialog1;
        private GroupBox groupBox8;
        private ComboBox widget_fieldcond_cmbbox;
        private TextBox widget_valuecond_txtbox;
        private Label label22;
        private ComboBox widget_condition_cmbbox;
        private Label label23;
        private Label widget_xposmm_lbl;
        private OpenFileDialog openFileDialog1;
        private ToolStripButton shortcut_addbox;
        private NumericUpDown widget_linewidth_num;
        private Label widget_linewidth_lbl;
        private GroupBox groupBox9;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton1;
        private Button widget_posTL_btn;
        private Button widget_posBR_btn;
        private Button widget_posR_btn;
        private Button widget_posTR_btn;
        private Button widget_posB_btn;
        private Button widget_posC_btn;
        private Button widget_posT_btn;
        private Button widget_posBL_btn;
        private Button widget_posL_btn;
        private ToolStripMenuItem cajeadoToolStripMenuItem;
        private ComboBox section_type_cmbbox;
        private Label label24;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label label28;
        private Label label33;
        private Label label32;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel CursorPosition;
        private ToolStripTextBox showFile;

        /// <summary>
        /// Fills the condition combo boxes after InitializeComponent has created them, then selects
        /// the first entry of each.
        /// </summary>
        public encase_XS()
        {
            InitializeComponent();

            // Appends four names to the list; no other shown code reads it.
            types_picturesNames.AddRange(new string[] {
                                                       "logo",
                                                       "seal",
                                                       "barcode",
                                                       "shape"
                                                       }
                                                       );
            widget_condition_cmbbox.Items.AddRange(m_collConditions);
            section_condition_cmbbox.Items.AddRange(m_collConditions);
            // SelectedIndex 0 is only valid once the AddRange calls above have run; on an empty
            // combo it throws ArgumentOutOfRangeException.
            widget_condition_cmbbox.SelectedIndex = 0;
            section_condition_cmbbox.SelectedIndex = 0;
            widget_fieldcond_cmbbox.Items.AddRange(m_collLine);
            section_fieldcond_cmbbox.Items.AddRange(m_collHeader);
            widget_fieldcond_cmbbox.SelectedIndex = 0;
            section_fieldcond_cmbbox.SelectedIndex = 0;

            // These two combos are not filled here. They must already hold items from
            // InitializeComponent, or setting index 0 throws.
            widget_orientation_cmbbox.SelectedIndex = 0;
            widget_font_cmbbox.SelectedIndex = 0;

            // Lets controls and the form use a transparent BackColor. The flag takes effect
            // together with UserPaint, which is set next.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);

        }

        /// <summary>
        /// Appends a section: a new TabPage hosting a white Panel of p_iWidth x p_iHeight pixels.
        /// It then selects that tab and loads the section's values into the section editor
        /// controls. All editor reads at the end go through document_sections_tabs.SelectedIndex.
        /// They are correct only because the new tab was just selected and m_lstSections has
        /// exactly one entry per tab page. p_iX and p_iY are not used.
        /// </summary>
        private void NewSection(int p_iWidth, int p_iHeight, int p_iX, int p_iY, string p_strName, bool p_bConditioned = false, string l_strCondition = "", string l_strCondResource = "", string l_strcondValue = "")
        {
            // The tab caption is the section name. The editor's name box is later read back from
            // this caption.
            m_lstTabsSections.Add(new TabPage(p_strName));
            m_lstTabsSections.Last().BackColor = System.Drawing.Color.FromArgb(52, 73, 94);
            m_lstTabsSections.Last().AutoScroll = true;

            document_sections_tabs.TabPages.Add(m_lstTabsSections.Last());
            section_item sectionItem = new section_item();
            sectionItem.section = new Panel();
            sectionItem.section.BackColor = Color.White;
            // The count is taken before the add, so with two existing sections the new panel is
            // named "Layout 3".
            sectionItem.section.Name = "Layout " + Convert.ToString(m_lstSections.Count + 1);
            sectionItem.section.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            sectionItem.section.Size = new Size(p_iWidth, p_iHeight);
            // Centres the panel horizontally in the tab control with a 10 px top margin. For
            // example, tabs 800 px wide and a 400 px panel give x = 200. A panel wider than the
            // tab control gets a negative x.
            sectionItem.section.Location = new Point((document_sections_tabs.Size.Width - sectionItem.section.Width) / 2, 10);
            sectionItem.section.BackgroundImage = Properties.Resources.FondoMilimetrado;
            sectionItem.section.BackgroundImageLayout = ImageLayout.None;
            sectionItem.cond_enable = p_bConditioned;
            sectionItem.condition = l_strCondition;
            sectionItem.cond_resource = l_strCondResource;
            sectionItem.cond_value = l_strcondValue;

            // Added to m_lstSections before the panel goes on the tab, so both lists grow in step
            // with the new tab page.
            m_lstSections.Add(sectionItem);
            m_lstTabsSections.Last().Controls.Add(m_lstSections.Last().section);
            // Selecting the new tab makes SelectedIndex point at this section. The new* methods
            // below rely on that to place widgets here.
            document_sections_tabs.SelectedIndex = document_sections_tabs.TabPages.Count - 1;
            section_name_txtbox.Enabled = true;
            section_height_num.Enabled = true;
            section_width_num.Enabled = true;
            section_xpos_num.Enabled = true;
            section_ypos_num.Enabled = true;
            section_condition_cmbbox.Enabled = true;
            section_fieldcond_cmbbox.Enabled = true;
            section_valuecond_txtbox.Enabled = true;
            // Raises the Click event of the new tab page, as if the user had clicked it.
            InvokeOnClick(m_lstTabsSections.Last(), null);
            section_name_txtbox.Text = m_lstTabsSections[document_sections_tabs.SelectedIndex].Text;
            // The editors show panel pixels divided by 8 with integer division. A 400 px panel
            // shows 50, and 403 px also shows 50.
            section_width_num.Value = m_lstSections[document_sections_tabs.SelectedIndex].section.Width / 8;
            section_height_num.Value = m_lstSections[document_sections_tabs.SelectedIndex].section.Height / 8;
            // Widget position editors are capped at the section's pixel size, so a widget can be
            // positioned up to the panel's width and height, at its right and bottom edges.
            widget_xpos_num.Maximum = m_lstSections[document_sections_tabs.SelectedIndex].section.Width;
            widget_ypos_num.Maximum = m_lstSections[document_sections_tabs.SelectedIndex].section.Height;
            section_valuecond_txtbox.Text = "";
            section_fieldcond_cmbbox.SelectedIndex = 0;
            section_condition_cmbbox.SelectedIndex = 0;
            section_type_cmbbox.SelectedIndex = 0;
        }

        /// <summary>
        /// Creates a static text widget on the section of the selected tab. If no tab is selected,
        /// SelectedIndex is -1 and the final m_lstSections lookup throws. The font string must read
        /// "family [Bold|Italic] size", with the size after the last space.
        /// </summary>
        private void NewLabel(string p_strText, string p_strAlignment, string p_strFont, int p_iWidth, int p_iHeight, int p_iX, int p_iY, bool p_bConditioned = false, string l_strCondition = "", string l_strCondResource = "", string l_strcondValue = "")
        {
            label_item labelItem = new label_item();
            labelItem.widget = new TransparentLabel();
            // The widget joins whichever section tab is selected now, not one chosen by the
            // caller.
            labelItem.section_id = document_sections_tabs.SelectedIndex;
            labelItem.widget.Visible = true;
            labelItem.widget.BackColor = Color.Transparent;
            labelItem.widget.Text = p_strText;
            // Pre-increment gives the first label the name "lbl_1".
            labelItem.widget.Name = "lbl_" + Convert.ToString(++m_iLblCnt);
            // Static labels carry id -1. NewEntry sets a real id for data-bound entries, which
            // share the same list.
            labelItem.id = -1;
            labelItem.widget.BorderStyle = BorderStyle.FixedSingle;
            labelItem.type = types_items.lbl;
            // Only "left", "center" and "right" are recognised; any other value leaves the label's
            // default TextAlign.
            if (p_strAlignment == "left")
            {
                labelItem.widget.TextAlign = ContentAlignment.TopLeft;
            }
            else if (p_strAlignment == "center")
            {
                labelItem.widget.TextAlign = ContentAlignment.TopCenter;
            }
            else if (p_strAlignment == "right")
            {
                labelItem.widget.TextAlign = ContentAlignment.TopRight;
            }
            labelItem.widget.Size = new Size(p_iWidth, p_iHeight);
            labelItem.widget.Location = new Point(p_iX, p_iY);
            labelItem.widget.MouseMove += new MouseEventHandler(DragControl_Drag);
            labelItem.widget.MouseDown += new MouseEventHandler(DragControl_MouseDown);
            labelItem.widget.MouseDoubleClick += new MouseEventHandler(Widget_selected_Click);
            labelItem.widget.MouseUp += new MouseEventHandler(DragControl_MouseUp);
            labelItem.widget.MouseLeave += new EventHandler(DragControl_MouseLeave);
            labelItem.cond_enable = p_bConditioned;
            labelItem.condition = l_strCondition;
            labelItem.cond_resource = l_strCondResource;
            labelItem.cond_value = l_strcondValue;
            int i = 0, t = 0;
            string fuente = "", px = "";

            // Finds the last space. i starts at 0, and each pass moves it to the next space found
            // after i. For "Arial Bold 12", i goes 0 to 5 to 10 and the loop stops when IndexOf
            // returns -1.
            while (t != -1)
            {
                i = t;
                t = p_strFont.IndexOf(' ', i + 1);
            }
            // Text before the last space is the family plus optional style, here "Arial Bold". The
            // rest, " 12", keeps its leading space.
            fuente = p_strFont.Substring(0, i);
            px = p_strFont.Substring(i);

            // Convert.ToInt32 accepts the leading space, so " 12" becomes 12. A non-numeric tail
            // throws FormatException.
            labelItem.font_size = Convert.ToInt32(px);

            i = 0;
            t = 0;

            // Same last-space search on the family part. For "Arial Bold", i ends at 5. For a
            // one-word family such as "Arial", no space is found and i stays 0.
            while (t != -1)
            {
                i = t;
                t = fuente.IndexOf(' ', i + 1);
            }
            // For "Arial Bold" this yields "Bold". With a one-word family it yields the family
            // minus its first letter ("rial"), which matches neither style, so the whole family is
            // kept below. An empty family, from a font string with no space, makes Substring(1)
            // throw.
            string style = fuente.Substring(i + 1);
          
            // Only the last word is checked, so at most one of Bold or Italic is applied. "Times
            // New Roman Bold 12" stores "Times New Roman", while "Times New Roman 12" stores the
            // full family because "Roman" is not a style.
            if (style == "Bold")
            {
                labelItem.widget.Font = new System.Drawing.Font(labelItem.widget.Font, FontStyle.Bold);
                labelItem.font = fuente.Substring(0, i);
            }
            else if (style == "Italic")
            {
                labelItem.widget.Font = new System.Drawing.Font(labelItem.widget.Font, FontStyle.Italic);
                labelItem.font = fuente.Substring(0, i);
            }
            else
                labelItem.font = fuente;

            // The widget keeps its own font family and only takes the parsed style and a size
            // scaled by 0.7 and truncated, so 12 becomes 8 and 10 becomes 7. The parsed family is
            // stored on the item only. Sizes below 2 scale to 0, which the Font constructor
            // rejects.
            labelItem.widget.Font = new Font(labelItem.widget.Font.FontFamily, (int)(labelItem.font_size * 0.7), labelItem.widget.Font.Style);

            m_lstLabels.Add(labelItem);
            // Adding the widget to the panel makes it visible inside the section, at a location
            // relative to the panel.
            m_lstSections[labelItem.section_id].section.Controls.Add(labelItem.widget);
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
            // Forces an immediate repaint so the transparent label draws over the panel background
            // right away.
            labelItem.widget.Refresh();
            labelItem.widget.Update();
        }

        /// <summary>
        /// Creates a data-bound text widget whose caption is the resource name. It is stored in
        /// m_lstLabels next to static labels and told apart by type txtbox and a caller-supplied
        /// id. Font parsing, section placement and the no-selection failure are the same as in
        /// NewLabel.
        /// </summary>
        private void NewEntry(string p_strResource, int p_iID, string p_strAlignment, string p_strFont, int p_iWidth, int p_iHeight, int p_iX, int p_iY, bool p_bConditioned = false, string l_strCondition = "", string l_strCondResource = "", string l_strcondValue = "")
        {
            label_item txtItem = new label_item();

            // The field combo is cleared and refilled with the line fields on every call, so any
            // previous selection there is reset to the first field.
            widget_field_cmbbx.Items.Clear();

            widget_field_cmbbx.Items.AddRange(m_collLine);

            widget_field_cmbbx.SelectedIndex = 0;
           
            txtItem.widget = new TransparentLabel();
            txtItem.section_id = document_sections_tabs.SelectedIndex;
            txtItem.widget.Visible = true;
            txtItem.widget.BackColor = Color.Transparent;
            txtItem.widget.Name = "txt_" + Convert.ToString(++m_iTxtCnt);
            // This 10-point font is temporary; it is replaced by the scaled parsed font further
            // down.
            txtItem.widget.Font = new Font(txtItem.widget.Font.FontFamily, 10, txtItem.widget.Font.Style);
            txtItem.widget.TextAlign = ContentAlignment.MiddleLeft;
            txtItem.widget.BorderStyle = BorderStyle.FixedSingle;
            txtItem.widget.Text = p_strResource;
            txtItem.widget.Cursor = Cursors.Arrow;
            txtItem.widget.MouseMove += new MouseEventHandler(DragControl_Drag);
            txtItem.widget.MouseDown += new MouseEventHandler(DragControl_MouseDown);
            txtItem.widget.MouseDoubleClick += new MouseEventHandler(Widget_selected_Click);
            txtItem.widget.MouseUp += new MouseEventHandler(DragControl_MouseUp);
            txtItem.widget.MouseLeave += new EventHandler(DragControl_MouseLeave);
            txtItem.cond_enable = p_bConditioned;
            txtItem.condition = l_strCondition;
            txtItem.cond_resource = l_strCondResource;
            txtItem.cond_value = l_strcondValue;
            txtItem.id = p_iID;
            // Sets the back colour a second time, as fully transparent white with alpha 0.
            txtItem.widget.BackColor = Color.FromArgb(0, 255, 255, 255); //txtBox
            txtItem.type = types_items.txtbox;
            // With an unknown alignment the entry keeps MiddleLeft, set earlier, unlike NewLabel,
            // where the label's default stays.
            if (p_strAlignment == "left")
            {
                txtItem.widget.TextAlign = ContentAlignment.TopLeft;
            }
            else if (p_strAlignment == "center")
            {
                txtItem.widget.TextAlign = ContentAlignment.TopCenter;
            }
            else if (p_strAlignment == "right")
            {
                txtItem.widget.TextAlign = ContentAlignment.TopRight;
            }
            int i = 0, t = 0;
            string fuente = "", px = "";

            while (t != -1)
            {
                i = t;
                t = p_strFont.IndexOf(' ', i + 1);
            }
            fuente = p_strFont.Substring(0, i);
            px = p_strFont.Substring(i);

            txtItem.font_size = Convert.ToInt32(px);
            // Height is raised to at least the unscaled font size plus 10. Size 12 with a
            // requested height of 15 gives 22, while a height of 30 is kept.
            if (p_iHeight < txtItem.font_size + 10) p_iHeight = txtItem.font_size + 10;

            i = 0;
            t = 0;

            while (t != -1)
            {
                i = t;
                t = fuente.IndexOf(' ', i + 1);
            }
            string style = fuente.Substring(i + 1);

            if (style == "Bold")
            {
                txtItem.widget.Font = new System.Drawing.Font(txtItem.widget.Font, FontStyle.Bold);
                txtItem.font = fuente.Substring(0, i);
            }
            else if(style == "Italic")
            {
                txtItem.widget.Font = new System.Drawing.Font(txtItem.widget.Font, FontStyle.Italic);
                txtItem.font = fuente.Substring(0, i);
            }
            else
                txtItem.font = fuente;
           
            // Same 0.7 scaling as NewLabel. The minimum height above was computed from the
            // unscaled size.
            txtItem.widget.Font = new Font(txtItem.widget.Font.FontFamily, (int)(txtItem.font_size * 0.7), txtItem.widget.Font.Style);
            txtItem.widget.Size = new Size(p_iWidth, p_iHeight);
            txtItem.widget.Location = new Point(p_iX, p_iY);
            txtItem.widget.Refresh();
            txtItem.widget.Update();
            // Entries and static labels share m_lstLabels, so code scanning that list must check
            // type to tell them apart.
            m_lstLabels.Add(txtItem);
            m_lstSections[txtItem.section_id].section.Controls.Add(txtItem.widget);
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
        }

        /// <summary>
        /// Creates a box shape on the selected section, stored in m_lstBoxes. It is the only widget
        /// here with a Paint handler (DrawBox_paint) and without a MouseLeave handler.
        /// p_strAlignment is not used.
        /// </summary>
        private void NewShape(string p_strResource, int p_iID, string p_strAlignment, int p_iLineWidth, int p_iWidth, int p_iHeight, int p_iX, int p_iY, bool p_bConditioned = false, string l_strCondition = "", string l_strCondResource = "", string l_strcondValue = "")
        {
            // Set first, before the item exists. The value must lie within the control's Minimum
            // and Maximum, or NumericUpDown throws ArgumentOutOfRangeException.
            widget_linewidth_num.Value = p_iLineWidth;
            box_item shpItem = new box_item();
            shpItem.line_width = p_iLineWidth;
            shpItem.widget = new TransparentPictureBox();
            shpItem.section_id = document_sections_tabs.SelectedIndex;
            shpItem.widget.Visible = true;
            shpItem.widget.Name = "box_" + Convert.ToString(++m_iBoxCnt);
            shpItem.widget.BorderStyle = BorderStyle.None;
            shpItem.pic_type = types_pictures.box;
            shpItem.widget.SizeMode = PictureBoxSizeMode.StretchImage;
            shpItem.widget.Cursor = Cursors.Arrow;
            shpItem.widget.Location = new Point(p_iX, p_iY);
            shpItem.widget.Size = new Size(p_iWidth, p_iHeight);
            shpItem.widget.BackColor = Color.Transparent;
            // Overrides the BorderStyle.None assigned a few lines above; the later assignment is
            // the one that stays.
            shpItem.widget.BorderStyle = BorderStyle.FixedSingle;
            shpItem.widget.MouseMove += new MouseEventHandler(DragControl_Drag);
            shpItem.widget.MouseDown += new MouseEventHandler(DragControl_MouseDown);
            shpItem.widget.MouseDoubleClick += new MouseEventHandler(Widget_selected_Click);
            shpItem.widget.MouseUp += new MouseEventHandler(DragControl_MouseUp);
            // Box drawing goes through this Paint handler rather than an image. The line width is
            // kept on the item for it.
            shpItem.widget.Paint += new PaintEventHandler(DrawBox_paint);
            shpItem.resource = p_strResource;
            shpItem.cond_enable = p_bConditioned;
            shpItem.condition = l_strCondition;
            shpItem.cond_resource = l_strCondResource;
            shpItem.cond_value = l_strcondValue;
          
            shpItem.widget_id = p_iID;
            // Shows the box's resource as the current field in the shared field combo.
            widget_field_cmbbx.SelectedItem = shpItem.resource;
            m_lstBoxes.Add(shpItem);
            m_lstSections[shpItem.section_id].section.Controls.Add(shpItem.widget);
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
        }

        /// <summary>
        /// Creates a barcode placeholder on the selected section, stored in m_lstPictures with
        /// pic_type barcode. The barcode kind is kept as the string p_strType. The editor shows a
        /// stretched background image, not a rendered code.
        /// </summary>
        private void NewBarcode(string p_strResource, string p_strAlignment, string p_strOrientation, string p_strType, int p_iId, int p_iWidth, int p_iHeight, int p_iX, int p_iY, bool p_bConditioned = false, string l_strCondition = "", string l_strCondResource = "", string l_strcondValue = "")
        {
            picture_item picItem = new picture_item();
            picItem.widget = new TransparentPictureBox();
            picItem.section_id = document_sections_tabs.SelectedIndex;
            // Overwritten by p_strAlignment further down.
            picItem.alignment = "left";
            picItem.widget.Visible = true;
            picItem.widget.Name = "bar_" + Convert.ToString(++m_iBarcodeCnt);
            picItem.widget.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picItem.widget.BackColor = System.Drawing.Color.Transparent;
            // StretchImage scales the placeholder image to whatever size the caller gives.
            picItem.widget.Image = Properties.Resources.barcode_background;
            picItem.widget.SizeMode = PictureBoxSizeMode.StretchImage;
            picItem.widget.Cursor = Cursors.Arrow;
            picItem.widget.Location = new Point(p_iX, p_iY);
            picItem.widget.MouseMove += new MouseEventHandler(DragControl_Drag);
            picItem.widget.MouseDown += new MouseEventHandler(DragControl_MouseDown);
            picItem.widget.MouseDoubleClick += new MouseEventHandler(Widget_selected_Click);
            picItem.widget.MouseUp += new MouseEventHandler(DragControl_MouseUp);
            picItem.widget.MouseLeave += new EventHandler(DragControl_MouseLeave);
            picItem.widget.Size = new System.Drawing.Size(p_iWidth, p_iHeight);
            picItem.pic_type = types_pictures.barcode;
            picItem.alignment = p_strAlignment;
            picItem.orientation = p_strOrientation;
            picItem.widget_id = p_iId;
            picItem.cond_enable = p_bConditioned;
            picItem.condition = l_strCondition;
            picItem.cond_resource = l_strCondResource;
            picItem.cond_value = l_strcondValue;

            picItem.barcode_type = p_strType;
            picItem.resource = p_strResource;
            // Mirrors the barcode's bound field in the shared field combo, as NewShape does.
            widget_field_cmbbx.SelectedItem = picItem.resource;
            m_lstPictures.Add(picItem);
            m_lstSections[picItem.section_id].section.Controls.Add(picItem.widget);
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
            // Parent is the section panel only because the widget was added to its Controls above.
            // Calling this before the add would hit a null Parent.
            picItem.widget.Parent.Focus();
        }
    }
}
