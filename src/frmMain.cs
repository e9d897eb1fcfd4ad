using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace OMMLET___Editor
{
    /// <summary>
    /// The main window, which shows the open course's image and touch areas.
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// The open course, or null before one is opened.
        /// </summary>
        private Course course;

        /// <summary>
        /// Collects the vertices of the touch area being drawn; null when none is being drawn.
        /// </summary>
        private Polygon.Builder touchAreaBuilder;

        /// <summary>
        /// The vertices placed so far on the touch area being drawn, so that they can be marked.
        /// </summary>
        private List<PointF> newVertices = new List<PointF>();

        /// <summary>
        /// The touch area whose text and sound are edited, or null.
        /// </summary>
        private Course.TouchArea selectedTouchArea;

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the unit subject/topic, creating it when it is missing, and shows it.
        /// </summary>
        public void openNewCourse(string subject, string topic)
        {
            showCourse(new Course(subject, topic));
        }

        /// <summary>
        /// Creates the unit subject/topic with the given description, or loads it when it exists,
        /// and shows it.
        /// </summary>
        public void createNewCourse(string subject, string topic, string description)
        {
            showCourse(new Course(subject, topic, description));
        }

        /// <summary>
        /// Makes the given course the open one, dropping the previous one's drawing and selection.
        /// </summary>
        private void showCourse(Course newCourse)
        {
            course = newCourse;
            touchAreaBuilder = null;
            newVertices.Clear();
            selectedTouchArea = null;
            updateCourseUI();
        }

        /// <summary>
        /// Shows the open course's names, image and touch areas.
        /// </summary>
        public void updateCourseUI()
        {
            Text = course.subject + " - " + course.topic;
            picCourse.Image = course.image;
            picCourse.Invalidate();
            saveToolStripMenuItem.Enabled = true;
            coursePropertiesToolStripMenuItem.Enabled = true;
            changeImageToolStripMenuItem.Enabled = true;
            pnlTouchAreas.Enabled = true;
            btnFinishTouchArea.Enabled = touchAreaBuilder != null;
            txtTouchAreaText.Enabled = selectedTouchArea != null;
            btnSound.Enabled = selectedTouchArea != null;
            txtTouchAreaText.Text = selectedTouchArea == null ? "" : selectedTouchArea.text;
            lblSound.Text = selectedTouchArea == null ? "" : selectedTouchArea.sound;
        }

        private void newCourseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (NewCourse newCourse = new NewCourse(this))
            {
                newCourse.ShowDialog(this);
            }
        }

        private void openCourseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenCourse openCourse = new OpenCourse(this))
            {
                openCourse.ShowDialog(this);
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            course.save();
        }

        private void coursePropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (CourseProperties courseProperties = new CourseProperties(course, this))
            {
                courseProperties.ShowDialog(this);
            }
        }

        /// <summary>
        /// Lets the user pick an image file, which the course stores as its Image.jpg.
        /// </summary>
        private void changeImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openImage = new OpenFileDialog())
            {
                openImage.Filter = "Image files|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files|*.*";
                if (openImage.ShowDialog(this) == DialogResult.OK)
                {
                    course.changeImage(openImage.FileName);
                    updateCourseUI();
                }
            }
        }

        /// <summary>
        /// Outlines each touch area over the stretched image.
        /// </summary>
        private void picCourse_Paint(object sender, PaintEventArgs e)
        {
            if (course == null) return;
            using (Pen selectedPen = new Pen(Color.Yellow, 3))
            {
                foreach (Course.TouchArea touchArea in course.touchAreas)
                {
                    foreach (Polygon.Line side in touchArea.polygon._sides)
                    {
                        e.Graphics.DrawLine(touchArea == selectedTouchArea ? selectedPen : Pens.Red, toPictureBox(side.getStart()), toPictureBox(side._end));
                    }
                }
            }
            foreach (PointF vertex in newVertices)
            {
                PointF center = toPictureBox(vertex);
                e.Graphics.FillRectangle(Brushes.Blue, center.X - 3, center.Y - 3, 7, 7);
            }
        }

        /// <summary>
        /// Adds a vertex to the touch area being drawn, or else selects the first touch area that
        /// holds the clicked point.
        /// </summary>
        private void picCourse_MouseClick(object sender, MouseEventArgs e)
        {
            if (course == null) return;
            PointF point = new PointF((float)e.X / picCourse.ClientSize.Width, (float)e.Y / picCourse.ClientSize.Height);
            if (touchAreaBuilder != null)
            {
                touchAreaBuilder.addVertex(point);
                newVertices.Add(point);
            }
            else
            {
                selectedTouchArea = course.touchAreas.FirstOrDefault(touchArea => touchArea.polygon.contains(point));
            }
            updateCourseUI();
        }

        private void btnNewTouchArea_Click(object sender, EventArgs e)
        {
            touchAreaBuilder = new Polygon.Builder();
            newVertices.Clear();
            updateCourseUI();
        }

        /// <summary>
        /// Closes the touch area being drawn and adds it to the course, unless the builder refuses
        /// it; then drawing goes on.
        /// </summary>
        private void btnFinishTouchArea_Click(object sender, EventArgs e)
        {
            Polygon polygon;
            try
            {
                polygon = touchAreaBuilder.build();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            selectedTouchArea = new Course.TouchArea("", "");
            selectedTouchArea.polygon = polygon;
            course.touchAreas.Add(selectedTouchArea);
            touchAreaBuilder = null;
            newVertices.Clear();
            updateCourseUI();
        }

        private void txtTouchAreaText_TextChanged(object sender, EventArgs e)
        {
            if (selectedTouchArea != null)
            {
                selectedTouchArea.text = txtTouchAreaText.Text;
            }
        }

        /// <summary>
        /// Copies a picked audio file into the course under the first free number and gives it to
        /// the selected touch area.
        /// </summary>
        private void btnSound_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openSound = new OpenFileDialog())
            {
                openSound.Filter = "Audio files|*.mp3;*.wav;*.ogg;*.wma|All files|*.*";
                if (openSound.ShowDialog(this) == DialogResult.OK)
                {
                    string extension = Path.GetExtension(openSound.FileName).ToLower();
                    int number = 0;
                    while (course.audioFileExists(number + extension))
                    {
                        number++;
                    }
                    course.copyAudioFile(openSound.FileName, number.ToString());
                    selectedTouchArea.sound = number + extension;
                    updateCourseUI();
                }
            }
        }

        /// <summary>
        /// Turns a point given as shares (0..1) of the image into a point on the picture box.
        /// </summary>
        private PointF toPictureBox(PointF point)
        {
            return new PointF(point.X * picCourse.ClientSize.Width, point.Y * picCourse.ClientSize.Height);
        }
    }
}
