/*
 * These tests check element editing on a design. They cover adding each element type, selecting by
 * double-click with and without Ctrl, moving by drag, arrow keys and position buttons, deleting,
 * and how property editors change both the selection and the saved text. A selection is read from
 * two signs: green text on labels and the bounds of the SelBox frame. Positions and sizes use 8 px
 * per mm, so a 50 × 30 mm label gives a 400 × 240 px design.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace encase_XS.Tests
{
    public class ElementTests
    {
        /// <summary>
        /// Opaque RGB (6, 128, 35) is the text colour these tests take as the mark of a selected
        /// label.
        /// </summary>
        static readonly Color Selected = Color.FromArgb(255, 6, 128, 35);

        /// <summary>
        /// With no elements passed, this asserts that nothing is selected and that no frame exists.
        /// </summary>
        static void AssertSelected(Designer designer, params Control[] elements)
        {
            // Selected text shows green; every selected element lies in the dotted frame.
            Control[] labels = designer.Elements.OfType<Label>().ToArray();
            // Both sides follow the design's control order, so they must list the same labels in
            // the same order. Elements other than Labels are checked only through the frame.
            Assert.Equal(labels.Where(elements.Contains), labels.Where(e => e.ForeColor == Selected));
            Control frame = designer.Design.Controls["SelBox"];
            // For a non-empty selection, the frame must equal the union of the selected bounds.
            // For example, (10,10,20,10) and (40,10,20,10) give (10,10,50,10).
            if (elements.Length == 0)
                Assert.Null(frame);
            else
                Assert.Equal(elements.Select(e => e.Bounds).Aggregate(Rectangle.Union), frame.Bounds);
        }

        [Fact]
        public void EachAddCommandPutsItsElementOnTheDesignSelected()
        {
            using (var designer = new Designer())
            {
                designer.NewLabel("prueba", 50, 30);
                // The barcode type is chosen before anything is added. The saved text then shows
                // that the barcodes took code128 with resource header.CODE128.
                designer.Get<ComboBox>("widget_codebar_cmbbx").SelectedItem = "code128";
                // Each pair is a command and the name its element gets. Menu commands and shortcut
                // buttons share one counter per kind, so the second element of each kind ends in
                // 2.
                var commands = new[] {
                    new[] { "add_label", "lbl_1" }, new[] { "add_entry", "txt_1" }, new[] { "cajeadoToolStripMenuItem", "box_1" },
                    new[] { "add_picture", "pic_1" }, new[] { "selloToolStripMenuItem", "seal_1" }, new[] { "add_barcode", "bar_1" },
                    new[] { "shortcut_addlabel", "lbl_2" }, new[] { "shortcut_addentry", "txt_2" }, new[] { "shortcut_addbox", "box_2" },
                    new[] { "shortcut_addpicture", "pic_2" }, new[] { "shortcut_addseal", "seal_2" }, new[] { "shortcut_addbarcode", "bar_2" } };
                foreach (string[] command in commands)
                {
                    designer.Click(command[0]);
                    // Each new element becomes the only selected one.
                    AssertSelected(designer, designer.Element(command[1]));
                }
                // Twelve commands give twelve elements, and Elements leaves the frame out.
                Assert.Equal(12, designer.Elements.Length);
                string saved = designer.Save();
                Assert.Contains("resource=\"header.CODE128\" barcode_type=\"code128\"", saved);
            }
        }

        [Fact]
        public void DoubleClickSelectsCtrlAddsOrDropsAndRightClickClears()
        {
            using (var designer = new Designer())
            {
                designer.NewLabel("prueba", 50, 30);
                designer.Click("add_label");
                designer.Click("add_entry");
                designer.Click("add_picture");
                Control label = designer.Element("lbl_1"), field = designer.Element("txt_1"), logo = designer.Element("pic_1");

                // A plain double-click replaces the selection. With Ctrl, a double-click adds an
                // unselected element and drops a selected one.
                designer.DoubleClick(label);
                AssertSelected(designer, label);
                designer.DoubleClick(logo, ctrl: true);
                designer.DoubleClick(field, ctrl: true);
                AssertSelected(designer, label, logo, field);
                designer.DoubleClick(logo, ctrl: true);
                AssertSelected(designer, label, field);
                designer.DoubleClick(logo);
                AssertSelected(designer, logo);
                // Releasing the right button on an element clears the selection and removes the
                // frame.
                Designer.Raise(logo, "OnMouseUp", Designer.Mouse(MouseButtons.Right));
                AssertSelected(designer);

                // However often elements are added and selected, the frame paints and answers once.
                designer.Click("add_label");
                designer.DoubleClick(label);
                // After repeated adds and selections, each count must still be one, so the frame's
                // handlers are attached once rather than on each selection.
                Assert.Equal(1, Handlers(designer.Get<Control>("m_selectedBox"), "PaintEvent"));
                Assert.Equal(1, Handlers(designer.Get<Control>("m_selectedBox"), "MouseUpEvent"));

                // Ctrl adds an element to the selection without giving the others its text or size.
                designer.Get<TextBox>("widget_text_txtbox").Text = "Hola";
                // Hola was typed while only label was selected. The two Ctrl additions must leave
                // its text and its 96 px (12 mm) width as they were.
                designer.DoubleClick(logo, ctrl: true);
                designer.DoubleClick(designer.Element("lbl_2"), ctrl: true);
                Assert.Equal("Hola", label.Text);
                Assert.Equal(96, label.Width);
            }
        }

        /// <summary>How many handlers a control's event has, by Mono's key for that event.</summary>
        static int Handlers(Control control, string key)
        {
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            // Reads Component's protected Events list by reflection.
            var events = (EventHandlerList)typeof(Component).GetProperty("Events", Private).GetValue(control);
            // Looks up the static key field named by the caller, then the delegate stored under
            // that key. No delegate gives 0; otherwise the result is the number of handlers
            // combined in it.
            Delegate handler = events[typeof(Control).GetField(key, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)];
            return handler == null ? 0 : handler.GetInvocationList().Length;
        }

        [Fact]
        public void DragAndArrowKeysMoveTheWholeSelection()
        {
            using (var designer = new Designer())
            {
                designer.NewLabel("prueba", 50, 30);
                designer.Click("add_label");
                designer.Click("add_entry");
                Control label = designer.Element("lbl_1"), field = designer.Element("txt_1");
                designer.DoubleClick(label);
                // The position editors work in mm: x 2 and y 1 become (16, 8) px, and x 10 and y 5
                // become (80, 40).
                designer.Get<NumericUpDown>("widget_xpos_num").Value = 2;
                designer.Get<NumericUpDown>("widget_ypos_num").Value = 1;
                designer.DoubleClick(field);
                designer.Get<NumericUpDown>("widget_xpos_num").Value = 10;
                designer.Get<NumericUpDown>("widget_ypos_num").Value = 5;
                Assert.Equal(new Point(16, 8), label.Location);
                Assert.Equal(new Point(80, 40), field.Location);

                designer.DoubleClick(label, ctrl: true);
                Designer.Raise(label, "OnMouseDown", Designer.Mouse(MouseButtons.Left, 5, 5));
                Designer.Raise(label, "OnMouseMove", Designer.Mouse(MouseButtons.Left, 15, 12));
                Designer.Raise(label, "OnMouseUp", Designer.Mouse(MouseButtons.Left, 15, 12));
                // Dragging from (5,5) to (15,12) moves by (10,7). The label goes from (16,8) to
                // (26,15), and the field moves the same amount, from (80,40) to (90,47).
                Assert.Equal(new Point(26, 15), label.Location);
                Assert.Equal(new Point(90, 47), field.Location);
                AssertSelected(designer, label, field);

                // Each arrow key moves the whole selection by one pixel, so Right then Up gives
                // (27,14) and (91,46).
                designer.Key(Keys.Right);
                designer.Key(Keys.Up);
                Assert.Equal(new Point(27, 14), label.Location);
                Assert.Equal(new Point(91, 46), field.Location);
                AssertSelected(designer, label, field);
            }
        }

        /// <summary>
        /// Labels and fields share one list, as logos, seals and barcodes do: the first and the last
        /// of each list are selected in list order, and only they go.
        /// </summary>
        [Fact]
        public void DeleteKeyAndEliminarRemoveExactlyTheSelection()
        {
            using (var designer = new Designer())
            {
                designer.NewLabel("prueba", 50, 30);
                foreach (string command in new[] { "add_label", "add_entry", "add_label", "add_picture", "selloToolStripMenuItem", "add_barcode" })
                    designer.Click(command);

                designer.DoubleClick(designer.Element("lbl_1"));
                designer.DoubleClick(designer.Element("txt_1"), ctrl: true);
                designer.Key(Keys.Delete);
                // Delete also empties the selection, so no frame is left.
                Assert.Equal(new[] { "lbl_2", "pic_1", "seal_1", "bar_1" }, designer.Elements.Select(e => e.Name));
                AssertSelected(designer);

                designer.DoubleClick(designer.Element("pic_1"));
                designer.DoubleClick(designer.Element("bar_1"), ctrl: true);
                designer.Click("eliminarToolStripMenuItem");
                // The menu command removes pic_1 and bar_1 in the same way. seal_1, which lies
                // between them in their shared list, stays.
                Assert.Equal(new[] { "lbl_2", "seal_1" }, designer.Elements.Select(e => e.Name));
            }
        }

        [Fact]
        public void TextPropertiesReachTheSelectionAndWhatSaveWrites()
        {
            using (var designer = new Designer())
            {
                designer.NewLabel("prueba", 50, 30);
                designer.Click("add_label");
                Control label = designer.Element("lbl_1");
                designer.Get<ComboBox>("widget_font_cmbbox").SelectedItem = "DejaVu Serif";
                designer.Get<NumericUpDown>("widget_fontsize_num").Value = 20;
                // Raising OnClick toggles the check box, which turns bold on for the selected
                // label.
                Designer.Raise(designer.Get<CheckBox>("widget_fontbold_chkbtn"), "OnClick", EventArgs.Empty);
                designer.Get<NumericUpDown>("widget_xpos_num").Value = 5;
                designer.Get<NumericUpDown>("widget_ypos_num").Value = 3;
                designer.Get<NumericUpDown>("widget_width_num").Value = 20;
                designer.Get<NumericUpDown>("widget_height_num").Value = 4;
                designer.Get<TextBox>("widget_text_txtbox").Text = "Hola";
                designer.Get<RadioButton>("widget_aligncenter_chkbtn").Checked = true;
                // Index 1 is written as "equal" in the expected text below.
                designer.Get<ComboBox>("widget_condition_cmbbox").SelectedIndex = 1;
                designer.Get<ComboBox>("widget_fieldcond_cmbbox").SelectedItem = "line.Units";
                designer.Get<TextBox>("widget_valuecond_txtbox").Text = "3";
                // A position of 5, 3 mm and a size of 20 × 4 mm give bounds (40, 24, 160, 32).
                Assert.Equal(new Rectangle(40, 24, 160, 32), label.Bounds);
                Assert.Equal("Hola", label.Text);
                Assert.True(label.Font.Bold);
                Assert.Equal(ContentAlignment.TopCenter, ((Label)label).TextAlign);

                designer.Click("add_entry");
                designer.Get<ComboBox>("widget_field_cmbbx").SelectedItem = "line.Price";
                // The id value 7 is written at the end of the field's item.
                designer.Get<NumericUpDown>("widget_id_txtbox").Value = 7;
                Assert.Equal("line.Price", designer.Element("txt_1").Text);

                // A centred label's x is saved at its centre, 40 + 160 / 2 = 120, while y stays at
                // its top, 24. The condition wraps the item one indent deeper.
                string saved = designer.Save();
                // A centred label is written at its centre.
                Assert.Contains("\t\t\t<if condition=\"equal\" resource1=\"line.Units\" value2=\"3\">\n" +
                    "\t\t\t\t<item type=\"label\" x=\"120\" y=\"24\" alignment=\"center\" width=\"160\" height=\"32\" font=\"DejaVu Serif Bold 20\">Hola</item>", saved);
                Assert.Contains("<item type=\"field\" resource=\"line.Price\"", saved);
                Assert.Contains(" id=\"7\"></item>", saved);
            }
        }

        [Fact]
        public void PictureAndBoxPropertiesReachTheSelectionAndWhatSaveWrites()
        {
            using (var designer = new Designer())
            {
                designer.NewLabel("prueba", 50, 30);
                designer.Click("add_barcode");
                designer.Get<ComboBox>("widget_codebar_cmbbx").SelectedItem = "ean13";
                designer.Get<ComboBox>("widget_orientation_cmbbox").SelectedItem = "Vertical";
                designer.Click("add_picture");
                // Picture type index 1 gives a 64 × 64 px picture, which is saved as a seal with
                // id 1 and resource header.Logo.
                designer.Get<ComboBox>("widget_type_cmbbx").SelectedIndex = 1;
                Assert.Equal(new Size(64, 64), designer.Element("pic_1").Size);
                designer.Click("shortcut_addbox");
                // The line width is written as entered, 6, with no scaling to pixels.
                designer.Get<NumericUpDown>("widget_linewidth_num").Value = 6;

                string saved = designer.Save();
                // The barcode takes the chosen type and orientation and keeps alignment Left.
                Assert.Contains("resource=\"header.EAN13\" barcode_type=\"ean13\" alignment=\"Left\" orientation=\"Vertical\"", saved);
                Assert.Contains("<item type=\"seal\" id=\"1\" resource=\"header.Logo\"", saved);
                Assert.Contains("line_width=\"6\"", saved);
            }
        }

        /// <summary>
        /// Font editors act on the labels and fields of a mixed selection only, and a field set to
        /// header.Seal takes its id itself, leaving the pictures' ids alone.
        /// </summary>
        [Fact]
        public void FontAndFieldEditorsTouchOnlyLabelsAndFields()
        {
            using (var designer = new Designer())
            {
                designer.NewLabel("prueba", 50, 30);
                designer.Click("shortcut_addseal");
                designer.Click("add_picture");
                designer.Click("add_entry");
                Control field = designer.Element("txt_1"), logo = designer.Element("pic_1");
                // The new field is selected. Adding the logo offers the header fields; dropping it
                // leaves the field alone with them.
                designer.DoubleClick(logo, ctrl: true);
                designer.DoubleClick(logo, ctrl: true);
                // header.Seal is chosen while the field is the only selected element.
                designer.Get<ComboBox>("widget_field_cmbbx").SelectedItem = "header.Seal";

                designer.DoubleClick(logo);
                designer.DoubleClick(field, ctrl: true);
                // With a logo and the field selected, the font size and bold reach only the field.
                designer.Get<NumericUpDown>("widget_fontsize_num").Value = 20;
                Designer.Raise(designer.Get<CheckBox>("widget_fontbold_chkbtn"), "OnClick", EventArgs.Empty);
                Assert.True(field.Font.Bold);

                string saved = designer.Save();
                Assert.Contains("<item type=\"field\" resource=\"header.Seal\"", saved);
                // The field gets id 2, after the seal's id 1, and its font is written as Piboto
                // Bold 20.
                Assert.Contains(" font=\"Piboto Bold 20\" id=\"2\"></item>", saved);
                // The seal keeps id 1, and its resource is now saved as header.Seal.
                Assert.Contains("<item type=\"seal\" id=\"1\" resource=\"header.Seal\"", saved);
            }
        }

        [Fact]
        public void PositionButtonsPutTheSelectionWhereTheDesignSizeSays()
        {
            using (var designer = new Designer())
            {
                designer.NewLabel("prueba", 50, 30);
                designer.Click("add_label");
                Control label = designer.Element("lbl_1");
                // Top-right puts the label against the right edge at 400 px and 5 px from the top.
                // Bottom-left puts it 5 px from the left and against the bottom at 240 px.
                designer.Click("widget_posTR_btn");
                Assert.Equal(new Point(400 - label.Width, 5), label.Location);
                AssertSelected(designer, label);
                designer.Click("widget_posBL_btn");
                Assert.Equal(new Point(5, 240 - label.Height), label.Location);
                AssertSelected(designer, label);

                // Moving right or down, the position editors follow the selection.
                designer.Click("widget_posR_btn");
                // Right centres the label vertically at 120 minus half its height, using integer
                // halving, so a height of 17 gives 120 − 8 = 112.
                Assert.Equal(new Point(400 - label.Width, 120 - label.Height / 2), label.Location);
                // The editors show the pixel value divided by 8, which is the mm value and may
                // include a fraction.
                Assert.Equal(label.Left / 8m, designer.Get<NumericUpDown>("widget_xpos_num").Value);
                designer.Click("widget_posBR_btn");
                Assert.Equal(new Point(400 - label.Width, 240 - label.Height), label.Location);
                Assert.Equal(label.Top / 8m, designer.Get<NumericUpDown>("widget_ypos_num").Value);
                AssertSelected(designer, label);
            }
        }
    }
}
