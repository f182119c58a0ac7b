/*
 * These xUnit tests drive a Designer form through its helpers and compare the XML text returned by
 * Save with exact expected strings. Each test creates a Designer in a using block so it is
 * disposed at the end. The file tests write a temp file, Open it, and check tabs, sizes, element
 * text and controls before deleting the file. Open replaces whatever design was loaded, so
 * anything built before it must not survive.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace encase_XS.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Every expected Save result and hand-written template starts with this declaration, and
        /// the text is compared character by character, so its trailing newline matters.
        /// </summary>
        const string Head = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n";

        [Fact]
        public void SaveWritesTheReportTemplate()
        {
            using (var designer = new Designer())
            {
                // A 50 by 30 label comes out as page_width 50 and page_height 30 with a 400 by 240
                // pixel design, that is eight pixels per unit (50*8=400, 30*8=240).
                designer.NewLabel("prueba", 50, 30);
                designer.Click("add_label");
                // The <, & and quote characters check that Save escapes the item body as &lt;,
                // &amp; and &quot;.
                designer.Get<TextBox>("widget_text_txtbox").Text = "1 < 2 & \"3\"";
                // The expected output shows this field with resource line.SaleForm, size 100 by 23
                // and id 1.
                designer.Click("add_entry");
                Assert.Equal(Head +
                    "<report page_orientation=\"portrait\" page_width=\"50\" page_height=\"30\" type=\"label\" name=\"prueba\" page=\"Custom\" width=\"400\" height=\"240\" left_margin=\"0\" version=\"1\" units=\"pixels\" auto_offset=\"1\">\n" +
                    "\t\t<section name=\"Design 1\" width=\"400\" height=\"240\" x=\"0\" y=\"0\">\n" +
                    "\t\t\t<item type=\"label\" x=\"0\" y=\"0\" alignment=\"left\" width=\"96\" height=\"16\" font=\"Piboto 16\">1 &lt; 2 &amp; &quot;3&quot;</item>\n" +
                    "\t\t\t<item type=\"field\" resource=\"line.SaleForm\" x=\"0\" y=\"0\" alignment=\"left\" width=\"100\" height=\"23\" font=\"Piboto 16\" id=\"1\"></item>\n" +
                    "\t\t</section>\n" +
                    "</report>\n", designer.Save());
            }
        }

        /// <summary>
        /// Two designs of different sizes, a conditioned shape, a barcode without a condition and a
        /// landscape page: a file that Save wrote reopens to the same design and saves to the same text.
        /// </summary>
        [Fact]
        public void OpenRebuildsWhatSaveWrote()
        {
            // The template mixes a landscape page, an if-wrapped shape inside a section, a
            // barcode, and a second section wrapped in an if on header.LabelType, all of which
            // Save must reproduce exactly.
            string template = Head +
                "<report page_orientation=\"landscape\" page_width=\"50\" page_height=\"30\" type=\"label\" name=\"prueba\" page=\"Custom\" width=\"400\" height=\"240\" left_margin=\"0\" version=\"1\" units=\"pixels\" auto_offset=\"1\">\n" +
                "\t\t<section name=\"Design 1\" width=\"400\" height=\"240\" x=\"0\" y=\"0\">\n" +
                "\t\t\t<item type=\"label\" x=\"8\" y=\"8\" alignment=\"left\" width=\"160\" height=\"24\" font=\"Arial 12\">Hola &amp; &lt;adios&gt;</item>\n" +
                "\t\t\t<if condition=\"equal\" resource1=\"line.Units\" value2=\"2\">\n" +
                "\t\t\t\t<item type=\"shape\" x=\"16\" y=\"40\" width=\"80\" height=\"40\" line_width=\"3\"></item>\n" +
                "\t\t\t</if>\n" +
                "\t\t\t<item type=\"barcode\" id=\"1\" resource=\"header.EAN13\" barcode_type=\"ean13\" alignment=\"left\" orientation=\"Vertical\" x=\"120\" y=\"100\" width=\"240\" height=\"120\"></item>\n" +
                "\t\t</section>\n" +
                "\t<if condition=\"equal\" resource1=\"header.LabelType\" value2=\"RESUME\">\n" +
                "\t\t<section name=\"RESUME\" width=\"320\" height=\"160\" x=\"0\" y=\"0\">\n" +
                "\t\t\t<item type=\"field\" resource=\"line.Price\" x=\"8\" y=\"8\" alignment=\"left\" width=\"160\" height=\"24\" font=\"Arial Bold 12\" id=\"3\"></item>\n" +
                "\t\t</section>\n" +
                "\t</if>\n" +
                "</report>\n";
            // GetTempFileName creates an empty file, which the next line overwrites with the
            // template.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, template);
            using (var designer = new Designer())
            {
                designer.Open(file);
                // Each section becomes one tab, named after the section and kept in file order.
                Assert.Equal(new[] { "Design 1", "RESUME" }, designer.Designs.TabPages.Cast<TabPage>().Select(t => t.Text));
                // Before any index change, Design is the last section loaded, RESUME at 320 by
                // 160.
                Assert.Equal(new Size(320, 160), designer.Design.Size);
                designer.Designs.SelectedIndex = 0;
                // Entity references in the label body are decoded on load, so the text holds a
                // literal ampersand and angle brackets.
                Assert.Equal("Hola & <adios>", designer.Element("lbl_1").Text);
                Assert.Equal(new Size(240, 120), designer.Element("bar_1").Size);
                designer.Designs.SelectedIndex = 1;
                // A page_orientation of landscape shows as Horizontal in the orientation combo
                // box.
                Assert.Equal("Horizontal", designer.Get<ComboBox>("document_orientation_cmbbox").Text);
                Assert.Equal(template, designer.Save(file));
                // Reopening the file that Save just wrote and saving again shows that the round
                // trip is stable.
                designer.Open(file);
                Assert.Equal(template, designer.Save(file));
            }
            File.Delete(file);
        }

        /// <summary>
        /// A report without sections opens as one design of the page size, and opening another
        /// file leaves nothing of the former selection to act on.
        /// </summary>
        [Fact]
        public void OpenGivesAFileWithoutSectionsADesignAndDropsTheSelection()
        {
            string file = Path.GetTempFileName();
            using (var designer = new Designer())
            {
                designer.NewLabel("prueba", 50, 30);
                designer.Click("add_label");
                // This report has no sections and a 40 by 20 page, so the expected 320 by 160
                // design again follows the eight-pixels-per-unit rule.
                File.WriteAllText(file, Head +
                    "<report page_orientation=\"portrait\" page_width=\"40\" page_height=\"20\" type=\"label\" name=\"vacia\">\n" +
                    "</report>\n");
                designer.Open(file);
                Assert.Equal(new[] { "Design 1" }, designer.Designs.TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.Equal(new Size(320, 160), designer.Design.Size);
                // The label added before this Open is gone.
                Assert.Empty(designer.Elements);

                // Adding a label here leaves a selection in place just before the next Open.
                designer.Click("add_label");
                File.WriteAllText(file, Head +
                    "<report page_orientation=\"portrait\" page_width=\"40\" page_height=\"20\" type=\"label\" name=\"otra\">\n" +
                    "\t\t<section name=\"Design 1\" width=\"320\" height=\"160\" x=\"0\" y=\"0\">\n" +
                    "\t\t\t<item type=\"label\" x=\"8\" y=\"8\" alignment=\"left\" width=\"160\" height=\"24\" font=\"Arial 12\">Hola</item>\n" +
                    "\t\t</section>\n" +
                    "</report>\n");
                designer.Open(file);
                // Delete must find nothing to remove after Open, so the one loaded label remains.
                designer.Key(Keys.Delete);
                Assert.Single(designer.Elements);
            }
            File.Delete(file);
        }
    }
}
