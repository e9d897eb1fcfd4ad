using System;
using System.Windows.Forms;

namespace OMMLET___Editor
{
    /// <summary>
    /// Dialog asking for a new course's subject, topic and description.
    /// </summary>
    public partial class NewCourse : Form
    {
        private frmMain formMain;

        public NewCourse(frmMain _frmMain)
        {
            InitializeComponent();
            formMain = _frmMain;
        }

        private void btnOkay_Click(object sender, EventArgs e)
        {
            // save writes the description on one line, so line breaks become spaces, as in
            // CourseProperties.
            formMain.createNewCourse(
                txtCourseName.Text.Trim(),
                txtCourseUnitName.Text.Trim(),
                txtCourseDescription.Text.Replace("\r", "").Replace("\n", " "));
            Close();
        }
    }
}
