/*
 * Drives the editor's forms in process as a user would, then checks the window title, the drawn
 * picture and the unit files. Controls are found by their designer names and menu items by name
 * under the first menu. Image clicks go straight to the picture box's private click handler
 * through reflection. Modal dialogs are answered by a timer set up before the click that opens
 * them, because ShowDialog does not return until the dialog closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace OMMLET___Editor
{
    public class FormTests : Units
    {
        /// <summary>
        /// Passing true makes Find search child containers too, such as the touch area panel;
        /// indexing [0] throws when no control has the name.
        /// </summary>
        static T find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Item 0 is the File menu, whose drop-down items are looked up by name.
        /// </summary>
        static void clickMenu(frmMain main, string name)
        {
            ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems[name].PerformClick();
        }

        /// <summary>
        /// Clicks the image at a share (0..1) of its width and height through the handler the designer wires.
        /// </summary>
        static void clickImage(frmMain main, float x, float y)
        {
            PictureBox picture = find<PictureBox>(main, "picCourse");
            // Coordinates are cut to whole pixels, so the handler sees slightly smaller shares: in
            // a 624-pixel-wide box, 0.2 gives 124, and 124 / 624 is about 0.199, which is why the
            // drawn-area test rounds to two places.
            typeof(frmMain).GetMethod("picCourse_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] {
                picture, new MouseEventArgs(MouseButtons.Left, 1, (int)(x * picture.ClientSize.Width), (int)(y * picture.ClientSize.Height), 0) });
        }

        /// <summary>
        /// Handles the next modal dialog of type T from a timer, since ShowDialog waits until it closes.
        /// </summary>
        static void answer<T>(Action<T> handle) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, which keeps pumping messages inside
            // the modal loop of ShowDialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible);
                // Until the dialog is visible, a tick finds nothing and waits for the next one.
                if (dialog == null) return;
                // Disposing first stops the timer from firing again and answering a later dialog.
                timer.Dispose();
                // Closing in finally lets ShowDialog return even when handle throws.
                try { handle(dialog); } finally { dialog.Close(); }
            };
            timer.Start();
        }

        [Fact]
        public void OpenCourseListsAUnitAndOpensItInTheMainWindow()
        {
            // Area values read as shares times 10000: the first area's top edge runs from x 0.1 to
            // 0.4 at y 0.1, and the second's right edge runs at x 0.9 from y 0.2 to 0.8.
            write("Algebra", "name=" + subject + "|Algebra\ndescription=Equations\n"
                + "[0]\nText=a\nSound=0.mp3\nArea=1000,1000;4000,1000;4000,5000\n[1]\nText=b\nSound=1.mp3\nArea=6000,2000;9000,2000;9000,8000\n", true);
            using (frmMain main = new frmMain())
            using (OpenCourse openCourse = new OpenCourse(main))
            {
                main.Show();
                openCourse.Show();
                TreeView tree = find<TreeView>(openCourse, "treeCourses");
                TreeNode unit = null;
                foreach (TreeNode node in tree.Nodes)
                {
                    // The unit appears as the first child of the node named after the subject.
                    if (node.Text == subject) unit = node.Nodes[0];
                }
                Assert.Equal("Algebra", unit.Text);
                tree.SelectedNode = unit;

                find<Button>(openCourse, "btnOpen").PerformClick();

                Assert.Contains(subject, main.Text);
                Assert.Contains("Algebra", main.Text);
                PictureBox picture = find<PictureBox>(main, "picCourse");
                Assert.NotNull(picture.Image);
                using (Bitmap shown = new Bitmap(picture.Width, picture.Height))
                {
                    // DrawToBitmap runs the picture box's Paint handler, so the red outlines
                    // appear in the bitmap.
                    picture.DrawToBitmap(shown, new Rectangle(0, 0, shown.Width, shown.Height));
                    // The top edge of the first area and the right edge of the second, halfway along each.
                    Assert.Equal(Color.Red.ToArgb(), shown.GetPixel((int)(0.25f * picture.ClientSize.Width), (int)(0.1f * picture.ClientSize.Height)).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), shown.GetPixel((int)(0.9f * picture.ClientSize.Width), (int)(0.5f * picture.ClientSize.Height)).ToArgb());
                }
            }
        }
    
        [Fact]
        public void RenamingInCoursePropertiesMovesTheUnitAndRetitlesTheMainWindow()
        {
            write("Old", "name=" + subject + "|Old\n", true);
            using (frmMain main = new frmMain())
            {
                main.Show();
                main.openNewCourse(subject, "Old");
                // The answer is set up before the menu click below, since that click blocks until
                // the dialog closes.
                answer<CourseProperties>(dialog =>
                {
                    find<TextBox>(dialog, "txtCourseName").Text = subject + "New";
                    // The surrounding spaces check that the dialog trims the unit name to Renamed.
                    find<TextBox>(dialog, "txtCourseUnitName").Text = " Renamed ";
                    find<Button>(dialog, "btnOkay").PerformClick();
                });

                clickMenu(main, "coursePropertiesToolStripMenuItem");

                Assert.False(Directory.Exists(directory(subject, "Old")));
                Assert.True(File.Exists(Path.Combine(directory(subject + "New", "Renamed"), "Image.jpg")));
                // Substring(5) drops the name= prefix of the first line, leaving subject|topic.
                Assert.Equal(subject + "New|Renamed", File.ReadAllLines(Path.Combine(directory(subject + "New", "Renamed"), "liste.ini"))[0].Substring(5));
                Assert.Contains(subject + "New", main.Text);
                Assert.Contains("Renamed", main.Text);
            }
        }

        [Fact]
        public void SaveWritesTheDescriptionEditedInCourseProperties()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                main.openNewCourse(subject, "Topic");
                answer<CourseProperties>(dialog =>
                {
                    // The line break must reach the saved file as a single space.
                    find<TextBox>(dialog, "txtCourseDescription").Text = "Two\r\nlines";
                    find<Button>(dialog, "btnOkay").PerformClick();
                });
                clickMenu(main, "coursePropertiesToolStripMenuItem");

                clickMenu(main, "saveToolStripMenuItem");
            }

            // The form is disposed first, and a new Course reads only what Save wrote.
            Assert.Equal("Two lines", new Course(subject, "Topic").description);
        }
    
        [Fact]
        public void DrawnTouchAreaIsAddedAndAClickInsideSelectsIt()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                main.openNewCourse(subject, "Topic");
                find<Button>(main, "btnNewTouchArea").PerformClick();
                clickImage(main, 0.2f, 0.2f);
                clickImage(main, 0.6f, 0.2f);
                clickImage(main, 0.2f, 0.8f);
                find<Button>(main, "btnFinishTouchArea").PerformClick();
                TextBox text = find<TextBox>(main, "txtTouchAreaText");

                // Finishing selects the new area; 0.7, 0.7 lies beyond its side from 0.6, 0.2 to
                // 0.2, 0.8, so this click clears the selection and disables the text box.
                clickImage(main, 0.7f, 0.7f);
                Assert.False(text.Enabled);
                // 0.3, 0.3 is inside the triangle, so the area is selected again and setting the
                // text reaches it through TextChanged.
                clickImage(main, 0.3f, 0.3f);
                text.Text = "Inside";
                clickMenu(main, "saveToolStripMenuItem");
            }

            Course.TouchArea area = Assert.Single(new Course(subject, "Topic").touchAreas);
            Assert.Equal("Inside", area.text);
            // Side starts follow the click order, so the vertices come back as the three clicked
            // points.
            Assert.Equal(new[] { 0.2, 0.2, 0.6, 0.2, 0.2, 0.8 },
                area.polygon._sides.SelectMany(side => new[] { Math.Round(side.getStart().X, 2), Math.Round(side.getStart().Y, 2) }));
        }
    
        [Fact]
        public void NewCourseCreatesTheUnitWithItsDescriptionOnOneLineAndShowsIt()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                answer<NewCourse>(dialog =>
                {
                    // Surrounding spaces check that both names are trimmed before the unit is
                    // created.
                    find<TextBox>(dialog, "txtCourseName").Text = " " + subject + " ";
                    find<TextBox>(dialog, "txtCourseUnitName").Text = "Topic ";
                    find<TextBox>(dialog, "txtCourseDescription").Text = "First line\r\nsecond line";
                    find<Button>(dialog, "btnOkay").PerformClick();
                });

                clickMenu(main, "newCourseToolStripMenuItem");

                Assert.Contains("description=First line second line", File.ReadAllLines(Path.Combine(directory(subject, "Topic"), "liste.ini")));
                // The exact title shows the trimmed subject and topic joined by a dash.
                Assert.Equal(subject + " - Topic", main.Text);
            }
        }
    }
}
