/*
 * Lists each course from CourseManager as a root tree node with its course units as children,
 * filled when the dialog loads. Choosing a unit and pressing Open passes its course and unit names
 * to the main form, which opens it, and then closes the dialog; the link opens the courses folder.
 */
using System;
using System.Windows.Forms;
namespace OMMLET___Editor {
	public partial class OpenCourse : Form {
		/// <summary>
		/// Main form that receives the chosen course and unit; set once by the constructor.
		/// </summary>
		private frmMain formMain;
		
		public OpenCourse(frmMain _frmMain) {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
            formMain = _frmMain;
		}
		
		void LblOpenCourseFolderLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start(CourseManager.coursesPath);
		}
		
		void OpenCourseLoad(object sender, EventArgs e) {
            foreach(string course in CourseManager.getCourses()) {
				TreeNode courseNode = new TreeNode(course);
				foreach(string courseUnit in CourseManager.getCourseUnits(course)) {
					courseNode.Nodes.Add(courseUnit);
				}
				treeCourses.Nodes.Add(courseNode);
			}
		}
		
		void BtnOpenClick(object sender, EventArgs e) {
            // Level 1 is a unit under a course; a selected course root (level 0) gets the warning
            // instead.
            if (treeCourses.SelectedNode != null && treeCourses.SelectedNode.Level == 1) {
                string courseFileName = treeCourses.SelectedNode.Parent.Text;
                string courseUnitFileName = treeCourses.SelectedNode.Text;
                // The parent node's text is the course name and the node's own text is the unit
                // name, as built in OpenCourseLoad.
                formMain.openNewCourse(courseFileName, courseUnitFileName);
                this.Close();
            }
            else {
                MessageBox.Show("Please select the course unit you want to open.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
		}
		
		void BtnCancelClick(object sender, EventArgs e) {
			this.Close();
		}
	}
}
