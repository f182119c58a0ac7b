/*
 * The constructor keeps the caller's controls. InitializeComponent builds the dialog's own
 * editors. The accept handler copies from the dialog's editors into the kept controls and closes.
 */
using System;
using System.Windows.Forms;

namespace encase_XS
{
    /// <summary>
    /// Asks the name, width and height (mm) of a new label. Accepting writes them into the main
    /// form's controls it was handed, whose own handlers then size the first design; cancelling
    /// closes and changes nothing.
    /// </summary>
    public class newDocument : Form
    {
        private NumericUpDown m_numDocumentWidth;
        private NumericUpDown m_numDocumentHeight;
        private TextBox m_txtDocumentName;
        private ToolStripTextBox m_txtShowFile;

        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox document_name_txtbox;
        private NumericUpDown document_width_num;
        private NumericUpDown document_height_num;
        private Button accept_btn;
        private Button cancel_btn;

        /// <summary>
        /// The four controls belong to the calling form. They must be non-null and still alive when
        /// Accept is pressed, because Accept_btn_Click writes into each of them.
        /// </summary>
        public newDocument(NumericUpDown p_numWidth, NumericUpDown p_numHeight, TextBox p_txtName, ToolStripTextBox p_showFile)
        {
            InitializeComponent();

            m_numDocumentWidth = p_numWidth;
            m_numDocumentHeight = p_numHeight;
            m_txtDocumentName = p_txtName;
            m_txtShowFile = p_showFile;
        }

        /// <summary>
        /// The width and height editors run from the default minimum 0 up to 10000, with no
        /// decimals. AcceptButton and CancelButton make Enter and Esc act like the two buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.document_name_txtbox = new System.Windows.Forms.TextBox();
            this.document_width_num = new System.Windows.Forms.NumericUpDown();
            this.document_height_num = new System.Windows.Forms.NumericUpDown();
            this.accept_btn = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.document_width_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document_height_num)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = global::encase_XS.Strings.Nombre;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = global::encase_XS.Strings.Ancho + " (mm)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Text = global::encase_XS.Strings.Alto + " (mm)";
            // 
            // document_name_txtbox
            // 
            this.document_name_txtbox.Location = new System.Drawing.Point(100, 12);
            this.document_name_txtbox.Name = "document_name_txtbox";
            this.document_name_txtbox.Size = new System.Drawing.Size(130, 20);
            this.document_name_txtbox.TabIndex = 0;
            // 
            // document_width_num
            // 
            this.document_width_num.Location = new System.Drawing.Point(100, 42);
            this.document_width_num.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.document_width_num.Name = "document_width_num";
            this.document_width_num.Size = new System.Drawing.Size(70, 20);
            this.document_width_num.TabIndex = 1;
            // 
            // document_height_num
            // 
            this.document_height_num.Location = new System.Drawing.Point(100, 72);
            this.document_height_num.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.document_height_num.Name = "document_height_num";
            this.document_height_num.Size = new System.Drawing.Size(70, 20);
            this.document_height_num.TabIndex = 2;
            // 
            // accept_btn
            // 
            this.accept_btn.Location = new System.Drawing.Point(40, 108);
            this.accept_btn.Name = "accept_btn";
            this.accept_btn.Size = new System.Drawing.Size(90, 25);
            this.accept_btn.TabIndex = 3;
            this.accept_btn.Text = global::encase_XS.Strings.Aceptar;
            this.accept_btn.Click += new System.EventHandler(this.Accept_btn_Click);
            // 
            // cancel_btn
            // 
            this.cancel_btn.Location = new System.Drawing.Point(140, 108);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(90, 25);
            this.cancel_btn.TabIndex = 4;
            this.cancel_btn.Text = global::encase_XS.Strings.Cancelar;
            this.cancel_btn.Click += new System.EventHandler(this.Cancel_btn_Click);
            // 
            // newDocument
            // 
            this.AcceptButton = this.accept_btn;
            this.CancelButton = this.cancel_btn;
            this.ClientSize = new System.Drawing.Size(250, 145);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.document_name_txtbox);
            this.Controls.Add(this.document_width_num);
            this.Controls.Add(this.document_height_num);
            this.Controls.Add(this.accept_btn);
            this.Controls.Add(this.cancel_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "newDocument";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = global::encase_XS.Strings.Nueva_etiqueta;
            ((System.ComponentModel.ISupportInitialize)(this.document_width_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document_height_num)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The name is copied before the sizes. The size editors run from 0 to 10000, so any value
        /// the dialog holds also fits those ranges when the caller's editors share them.
        /// </summary>
        private void Accept_btn_Click(object sender, EventArgs e)
        {
            // showFile holds the name the save dialog offers.
            m_txtDocumentName.Text = document_name_txtbox.Text;
            m_txtShowFile.Text = document_name_txtbox.Text;
            // These fire the main form's ValueChanged handlers, which size the first design.
            m_numDocumentWidth.Value = document_width_num.Value;
            m_numDocumentHeight.Value = document_height_num.Value;
            this.Close();
        }

        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
