using System;
using System.Drawing;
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

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the unit subject/topic, creating it when it is missing, and shows it.
        /// </summary>
        public void openNewCourse(string subject, string topic)
        {
            course = new Course(subject, topic);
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
            foreach (Course.TouchArea touchArea in course.touchAreas)
            {
                foreach (Polygon.Line side in touchArea.polygon._sides)
                {
                    e.Graphics.DrawLine(Pens.Red, toPictureBox(side.getStart()), toPictureBox(side._end));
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
