namespace OMMLET___Editor {
	partial class frmMain {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openCourseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem coursePropertiesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem changeImageToolStripMenuItem;
		private System.Windows.Forms.PictureBox picCourse;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent() {
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openCourseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.coursePropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.changeImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.picCourse = new System.Windows.Forms.PictureBox();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picCourse)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(784, 24);
			this.menuStrip1.TabIndex = 0;
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.openCourseToolStripMenuItem,
			this.saveToolStripMenuItem,
			this.coursePropertiesToolStripMenuItem,
			this.changeImageToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// openCourseToolStripMenuItem
			// 
			this.openCourseToolStripMenuItem.Name = "openCourseToolStripMenuItem";
			this.openCourseToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.openCourseToolStripMenuItem.Text = "Open course...";
			this.openCourseToolStripMenuItem.Click += new System.EventHandler(this.openCourseToolStripMenuItem_Click);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Enabled = false;
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.saveToolStripMenuItem.Text = "Save";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// coursePropertiesToolStripMenuItem
			// 
			this.coursePropertiesToolStripMenuItem.Enabled = false;
			this.coursePropertiesToolStripMenuItem.Name = "coursePropertiesToolStripMenuItem";
			this.coursePropertiesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.coursePropertiesToolStripMenuItem.Text = "Course properties...";
			this.coursePropertiesToolStripMenuItem.Click += new System.EventHandler(this.coursePropertiesToolStripMenuItem_Click);
			// 
			// changeImageToolStripMenuItem
			// 
			this.changeImageToolStripMenuItem.Enabled = false;
			this.changeImageToolStripMenuItem.Name = "changeImageToolStripMenuItem";
			this.changeImageToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.changeImageToolStripMenuItem.Text = "Change image...";
			this.changeImageToolStripMenuItem.Click += new System.EventHandler(this.changeImageToolStripMenuItem_Click);
			// 
			// picCourse
			// 
			this.picCourse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picCourse.Location = new System.Drawing.Point(0, 24);
			this.picCourse.Name = "picCourse";
			this.picCourse.Size = new System.Drawing.Size(784, 537);
			this.picCourse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picCourse.TabIndex = 1;
			this.picCourse.TabStop = false;
			this.picCourse.Paint += new System.Windows.Forms.PaintEventHandler(this.picCourse_Paint);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.picCourse);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Course editor";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picCourse)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
