/*
 * These tests check, through the Designer driver, how designs are added, removed, resized and
 * configured as tab pages, and what Save writes for them. Each test first accepts a 50 × 30 mm
 * label, which gives a first design of 400 × 240 px, that is eight pixels per millimetre.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace encase_XS.Tests
{
    public class DesignTests
    {
        /// <summary>
        /// Returns the tab captions in tab order, so that a single comparison shows which designs
        /// are left.
        /// </summary>
        static string[] TabNames(Designer designer)
        {
            return designer.Designs.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
        }

        [Fact]
        public void AddedDesignTakesTheDocumentSizeAndRemovalKeepsTheLast()
        {
            using (var designer = new Designer())
            {
                designer.NewLabel("prueba", 50, 30);
                designer.Click("shortcut_addsection");
                Assert.Equal("Section 2", designer.Designs.SelectedTab.Text);
                // A new design takes the document size: 50 mm × 8 = 400 px and 30 mm × 8 = 240 px.
                Assert.Equal(400, designer.Design.Width);
                Assert.Equal(240, designer.Design.Height);
                // This menu item adds a third design. The test keeps its panel so it can later
                // check that the width editor still reaches it once the second design is gone.
                designer.Click("añadirHijoToolStripMenuItem");
                Panel third = designer.Design;

                designer.Designs.SelectedIndex = 1;
                designer.Click("shortcut_removesection");
                // Removing the selected second tab does not renumber the others, so the third
                // keeps its caption Section 3.
                Assert.Equal(new[] { "Design 1", "Section 3" }, TabNames(designer));
                // The designs stay in step with their tabs: the editor resizes the one shown.
                designer.Designs.SelectedIndex = 1;
                designer.Get<NumericUpDown>("section_width_num").Value = 20;
                // 20 mm × 8 = 160 px lands on the panel kept earlier, which shows the tabs and the
                // panels did not drift apart.
                Assert.Equal(160, third.Width);

                // This command removes the selected third design. The remove shortcut then runs
                // with a single design left and must leave it in place.
                designer.Click("eliminarToolStripMenuItem2");
                designer.Click("shortcut_removesection");
                Assert.Equal(new[] { "Design 1" }, TabNames(designer));
            }
        }

        [Fact]
        public void DesignPropertiesReachTheDesignAndWhatSaveWrites()
        {
            using (var designer = new Designer())
            {
                designer.NewLabel("prueba", 50, 30);
                designer.Get<TextBox>("section_name_txtbox").Text = "Cabecera";
                Assert.Equal("Cabecera", designer.Designs.SelectedTab.Text);
                designer.Get<NumericUpDown>("section_width_num").Value = 40;
                designer.Get<NumericUpDown>("section_height_num").Value = 20;
                // 40 mm and 20 mm become 320 and 160 px.
                Assert.Equal(320, designer.Design.Width);
                Assert.Equal(160, designer.Design.Height);

                designer.Click("shortcut_addsection");
                // Choosing the RESUME type also renames the tab to RESUME.
                designer.Get<ComboBox>("section_type_cmbbox").SelectedItem = "RESUME";
                Assert.Equal("RESUME", designer.Designs.SelectedTab.Text);

                designer.Click("shortcut_addsection");
                // The condition editors store only while the user is in them.
                Designer.Raise(designer.Get<ComboBox>("section_condition_cmbbox"), "OnEnter", EventArgs.Empty);
                // Index 2 is written as "not equal", as the saved text below shows.
                designer.Get<ComboBox>("section_condition_cmbbox").SelectedIndex = 2;
                designer.Get<ComboBox>("section_fieldcond_cmbbox").SelectedItem = "header.EAN13";
                designer.Get<TextBox>("section_valuecond_txtbox").Text = "7";
                Designer.Raise(designer.Get<ComboBox>("section_condition_cmbbox"), "OnLeave", EventArgs.Empty);

                // The operator can be chosen after the field was cleared; the field stays as it was.
                designer.Click("shortcut_addsection");
                Designer.Raise(designer.Get<ComboBox>("section_condition_cmbbox"), "OnEnter", EventArgs.Empty);
                designer.Get<ComboBox>("section_fieldcond_cmbbox").SelectedItem = "header.EAN8";
                designer.Get<ComboBox>("section_fieldcond_cmbbox").SelectedIndex = -1;
                // Index 1 is written as "equal". The field, cleared to -1, is still saved as
                // header.EAN8.
                designer.Get<ComboBox>("section_condition_cmbbox").SelectedIndex = 1;
                designer.Get<TextBox>("section_valuecond_txtbox").Text = "9";
                Designer.Raise(designer.Get<ComboBox>("section_condition_cmbbox"), "OnLeave", EventArgs.Empty);

                string saved = designer.Save();
                Assert.Contains("\t\t<section name=\"Cabecera\" width=\"320\" height=\"160\"", saved);
                // A RESUME design is wrapped in a condition that header.LabelType equals RESUME.
                Assert.Contains("\t<if condition=\"equal\" resource1=\"header.LabelType\" value2=\"RESUME\">\n\t\t<section name=\"RESUME\"", saved);
                Assert.Contains("\t<if condition=\"not equal\" resource1=\"header.EAN13\" value2=\"7\">\n\t\t<section name=\"Section 3\"", saved);
                Assert.Contains("\t<if condition=\"equal\" resource1=\"header.EAN8\" value2=\"9\">\n\t\t<section name=\"Section 4\"", saved);

                // Going back to the first design shows its own name, size and position limits.
                designer.Designs.SelectedIndex = 0;
                Assert.Equal("Cabecera", designer.Get<TextBox>("section_name_txtbox").Text);
                Assert.Equal(40, designer.Get<NumericUpDown>("section_width_num").Value);
                // The x-position limit is the design width in pixels, 320, not its 40 mm.
                Assert.Equal(320, designer.Get<NumericUpDown>("widget_xpos_num").Maximum);
            }
        }
    }
}
