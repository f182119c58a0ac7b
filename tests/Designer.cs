using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace encase_XS.Tests
{
    /// <summary>
    /// Drives the real encase_XS form the way a user's clicks do: menu and toolbar items by
    /// PerformClick, mouse and key events raised on the controls the form listens to, and the file
    /// dialogs through their FileOk event. Controls are reached by their field names.
    /// </summary>
    sealed class Designer : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly encase_XS Form = new encase_XS();

        public Designer()
        {
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(encase_XS).GetField(name, Private).GetValue(Form);
        }

        public void Click(string name)
        {
            object item = Get<object>(name);
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Archivo > Nuevo, then the dialog filled in and accepted or cancelled.</summary>
        public void NewLabel(string name, int width, int height, bool accept = true)
        {
            Click("new_document");
            newDocument dialog = Application.OpenForms.OfType<newDocument>().Single();
            object Field(string field) => typeof(newDocument).GetField(field, Private).GetValue(dialog);
            ((TextBox)Field("document_name_txtbox")).Text = name;
            ((NumericUpDown)Field("document_width_num")).Value = width;
            ((NumericUpDown)Field("document_height_num")).Value = height;
            ((Button)Field(accept ? "accept_btn" : "cancel_btn")).PerformClick();
            Application.DoEvents();
        }

        public TabControl Designs { get { return Get<TabControl>("document_sections_tabs"); } }

        /// <summary>The panel of the selected design.</summary>
        public Panel Design { get { return (Panel)Designs.SelectedTab.Controls[0]; } }

        /// <summary>The elements on the selected design, without the selection frame.</summary>
        public Control[] Elements { get { return Design.Controls.Cast<Control>().Where(c => c.Name != "SelBox").ToArray(); } }

        public Control Element(string name) { return Elements.Single(c => c.Name == name); }

        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, Private, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        public static MouseEventArgs Mouse(MouseButtons button, int x = 0, int y = 0)
        {
            return new MouseEventArgs(button, 1, x, y, 0);
        }

        public void DoubleClick(Control element, bool ctrl = false)
        {
            if (ctrl)
                Key(Keys.ControlKey);
            Raise(element, "OnMouseDoubleClick", Mouse(MouseButtons.Left));
            if (ctrl)
                Raise(Designs, "OnKeyUp", new KeyEventArgs(Keys.ControlKey));
        }

        public void Key(Keys key)
        {
            Raise(Designs, "OnKeyDown", new KeyEventArgs(key));
        }

        static void FileOk(FileDialog dialog, string path)
        {
            dialog.FileName = path;
            typeof(FileDialog).GetMethod("OnFileOk", Private).Invoke(dialog, new object[] { new CancelEventArgs() });
        }

        /// <summary>
        /// Archivo > Guardar accepted with this file, or with a passing one; returns the text
        /// written, with Windows line ends made plain.
        /// </summary>
        public string Save(string path = null)
        {
            string file = path ?? Path.GetTempFileName();
            FileOk(Get<SaveFileDialog>("saveFileDialog1"), file);
            string text = File.ReadAllText(file).Replace("\r", "");
            if (path == null)
                File.Delete(file);
            return text;
        }

        public void Open(string path)
        {
            FileOk(Get<OpenFileDialog>("openFileDialog1"), path);
            Application.DoEvents();
        }

        public void Dispose()
        {
            foreach (Form dialog in Application.OpenForms.OfType<newDocument>().ToArray())
                dialog.Dispose();
            // Dispose rather than Close: Close asks "Hay cambios" in a modal message box.
            Form.Dispose();
        }
    }
}
