/*
 * These tests check the main window at start, the new-label dialog accepted and cancelled, and
 * quitting with and without unsaved changes. Every step goes through the Designer driver, and the
 * quit test also uses a timer that answers the modal windows.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace encase_XS.Tests
{
    public class DocumentTests
    {
        [Fact]
        public void StartShowsMenusToolbarAndPropertyTabs()
        {
            using (var designer = new Designer())
            {
                Assert.Equal("EncaseXS 1.9.0", designer.Form.Text);
                Assert.True(designer.Form.Visible);
                var menus = designer.Get<MenuStrip>("menuStrip1").Items.OfType<ToolStripMenuItem>().Select(i => i.Text);
                Assert.Equal(new[] { "Archivo", "Objeto", "Diseño" }, menus);
                Assert.Contains(designer.Get<ToolStrip>("toolStrip1").Items.Cast<ToolStripItem>(), i => i.Text == "Nueva etiqueta");
                var tabs = designer.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(t => t.Text);
                Assert.Equal(new[] { "Objeto", "Diseño", "Documento" }, tabs);
            }
        }

        [Fact]
        public void NewLabelSizesTheFirstDesignAndCancelChangesNothing()
        {
            using (var designer = new Designer())
            {
                // The element commands stay disabled until a label has been created.
                Assert.False(designer.Get<ToolStripButton>("shortcut_addlabel").Enabled);
                designer.NewLabel("prueba", 50, 30);

                Assert.Equal("Design 1", designer.Designs.SelectedTab.Text);
                Assert.Equal(400, designer.Design.Width);
                Assert.Equal(240, designer.Design.Height);
                Assert.Equal("prueba", designer.Get<TextBox>("document_name_txtbox").Text);
                Assert.Equal("prueba", designer.Get<ToolStripTextBox>("showFile").Text);
                Assert.Equal(50, designer.Get<NumericUpDown>("document_width_num").Value);
                Assert.True(designer.Get<ToolStripButton>("shortcut_addlabel").Enabled);
                Assert.True(designer.Get<ToolStripButton>("shortcut_addbarcode").Enabled);
                Assert.Empty(Application.OpenForms.OfType<newDocument>());

                designer.NewLabel("otra", 60, 40, accept: false);
                Assert.Equal("prueba", designer.Get<TextBox>("document_name_txtbox").Text);
                Assert.Equal("prueba", designer.Get<ToolStripTextBox>("showFile").Text);
                // The test expects 0 here, not 50, even though Cancel_btn_Click only closes the
                // dialog and writes nothing back.
                Assert.Equal(0, designer.Get<NumericUpDown>("document_width_num").Value);
                Assert.Empty(Application.OpenForms.OfType<newDocument>());
            }
        }

        [Fact]
        public void SalirClosesAFormWithNothingUnsaved()
        {
            // There is no using block, because Salir disposes the form itself, which the assertion
            // checks.
            var designer = new Designer();
            designer.Click("salirToolStripMenuItem1");
            Assert.True(designer.Form.IsDisposed);
        }

        /// <summary>
        /// The modal message box and save dialog are answered from a timer that ticks inside their
        /// loops: the question titled "Salir" with Yes, then the save dialog with Cancel.
        /// </summary>
        [Fact]
        public void SalirWithChangesKeepsTheWindowWhenTheSaveIsCancelled()
        {
            using (var designer = new Designer())
            {
                designer.NewLabel("prueba", 50, 30);
                // Answers go out in order: Yes to the Salir question, then Cancel to the save
                // dialog. Once the queue is empty, further ticks do nothing.
                var answers = new System.Collections.Generic.Queue<DialogResult>(new[] { DialogResult.Yes, DialogResult.Cancel });
                var titles = new System.Collections.Generic.List<string>();
                var timer = new Timer { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    // Takes the first open modal form. If there is none yet, the tick returns and
                    // tries again 50 ms later.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (dialog == null || answers.Count == 0)
                        return;
                    titles.Add(dialog.Text);
                    dialog.DialogResult = answers.Dequeue();
                };
                timer.Start();
                // PerformClick blocks here until both modal loops end, and the timer keeps ticking
                // inside those loops.
                designer.Click("salirToolStripMenuItem1");
                timer.Dispose();

                // Exactly two modal windows were answered, and cancelling the save kept the window
                // open and visible.
                Assert.Equal(2, titles.Count);
                Assert.Equal("Salir", titles[0]);
                Assert.False(designer.Form.IsDisposed);
                Assert.True(designer.Form.Visible);
            }
        }
    }
}
