namespace OMMLET___Editor {
	partial class frmMain {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newCourseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openCourseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem coursePropertiesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem changeImageToolStripMenuItem;
		private System.Windows.Forms.PictureBox picCourse;
		private System.Windows.Forms.Panel pnlTouchAreas;
		private System.Windows.Forms.Button btnNewTouchArea;
		private System.Windows.Forms.Button btnFinishTouchArea;
		private System.Windows.Forms.Label lblTouchAreaText;
		private System.Windows.Forms.TextBox txtTouchAreaText;
		private System.Windows.Forms.Button btnSound;
		private System.Windows.Forms.Label lblSound;
		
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
			this.newCourseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openCourseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.coursePropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.changeImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.picCourse = new System.Windows.Forms.PictureBox();
			this.pnlTouchAreas = new System.Windows.Forms.Panel();
			this.btnNewTouchArea = new System.Windows.Forms.Button();
			this.btnFinishTouchArea = new System.Windows.Forms.Button();
			this.lblTouchAreaText = new System.Windows.Forms.Label();
			this.txtTouchAreaText = new System.Windows.Forms.TextBox();
			this.btnSound = new System.Windows.Forms.Button();
			this.lblSound = new System.Windows.Forms.Label();
			this.menuStrip1.SuspendLayout();
			this.pnlTouchAreas.SuspendLayout();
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
			this.newCourseToolStripMenuItem,
			this.openCourseToolStripMenuItem,
			this.saveToolStripMenuItem,
			this.coursePropertiesToolStripMenuItem,
			this.changeImageToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// newCourseToolStripMenuItem
			// 
			this.newCourseToolStripMenuItem.Name = "newCourseToolStripMenuItem";
			this.newCourseToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.newCourseToolStripMenuItem.Text = "New course...";
			this.newCourseToolStripMenuItem.Click += new System.EventHandler(this.newCourseToolStripMenuItem_Click);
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
			this.picCourse.Size = new System.Drawing.Size(624, 537);
			this.picCourse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picCourse.TabIndex = 1;
			this.picCourse.TabStop = false;
			this.picCourse.Paint += new System.Windows.Forms.PaintEventHandler(this.picCourse_Paint);
			this.picCourse.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picCourse_MouseClick);
			// 
			// pnlTouchAreas
			// 
			this.pnlTouchAreas.Controls.Add(this.lblSound);
			this.pnlTouchAreas.Controls.Add(this.btnSound);
			this.pnlTouchAreas.Controls.Add(this.txtTouchAreaText);
			this.pnlTouchAreas.Controls.Add(this.lblTouchAreaText);
			this.pnlTouchAreas.Controls.Add(this.btnFinishTouchArea);
			this.pnlTouchAreas.Controls.Add(this.btnNewTouchArea);
			this.pnlTouchAreas.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlTouchAreas.Enabled = false;
			this.pnlTouchAreas.Location = new System.Drawing.Point(624, 24);
			this.pnlTouchAreas.Name = "pnlTouchAreas";
			this.pnlTouchAreas.Size = new System.Drawing.Size(160, 537);
			this.pnlTouchAreas.TabIndex = 2;
			// 
			// btnNewTouchArea
			// 
			this.btnNewTouchArea.Location = new System.Drawing.Point(8, 8);
			this.btnNewTouchArea.Name = "btnNewTouchArea";
			this.btnNewTouchArea.Size = new System.Drawing.Size(144, 23);
			this.btnNewTouchArea.TabIndex = 0;
			this.btnNewTouchArea.Text = "New touch area";
			this.btnNewTouchArea.UseVisualStyleBackColor = true;
			this.btnNewTouchArea.Click += new System.EventHandler(this.btnNewTouchArea_Click);
			// 
			// btnFinishTouchArea
			// 
			this.btnFinishTouchArea.Enabled = false;
			this.btnFinishTouchArea.Location = new System.Drawing.Point(8, 37);
			this.btnFinishTouchArea.Name = "btnFinishTouchArea";
			this.btnFinishTouchArea.Size = new System.Drawing.Size(144, 23);
			this.btnFinishTouchArea.TabIndex = 1;
			this.btnFinishTouchArea.Text = "Finish touch area";
			this.btnFinishTouchArea.UseVisualStyleBackColor = true;
			this.btnFinishTouchArea.Click += new System.EventHandler(this.btnFinishTouchArea_Click);
			// 
			// lblTouchAreaText
			// 
			this.lblTouchAreaText.AutoSize = true;
			this.lblTouchAreaText.Location = new System.Drawing.Point(8, 72);
			this.lblTouchAreaText.Name = "lblTouchAreaText";
			this.lblTouchAreaText.Size = new System.Drawing.Size(31, 13);
			this.lblTouchAreaText.TabIndex = 2;
			this.lblTouchAreaText.Text = "Text:";
			// 
			// txtTouchAreaText
			// 
			this.txtTouchAreaText.Enabled = false;
			this.txtTouchAreaText.Location = new System.Drawing.Point(8, 88);
			this.txtTouchAreaText.Name = "txtTouchAreaText";
			this.txtTouchAreaText.Size = new System.Drawing.Size(144, 20);
			this.txtTouchAreaText.TabIndex = 3;
			this.txtTouchAreaText.TextChanged += new System.EventHandler(this.txtTouchAreaText_TextChanged);
			// 
			// btnSound
			// 
			this.btnSound.Enabled = false;
			this.btnSound.Location = new System.Drawing.Point(8, 116);
			this.btnSound.Name = "btnSound";
			this.btnSound.Size = new System.Drawing.Size(144, 23);
			this.btnSound.TabIndex = 4;
			this.btnSound.Text = "Sound...";
			this.btnSound.UseVisualStyleBackColor = true;
			this.btnSound.Click += new System.EventHandler(this.btnSound_Click);
			// 
			// lblSound
			// 
			this.lblSound.AutoSize = true;
			this.lblSound.Location = new System.Drawing.Point(8, 145);
			this.lblSound.Name = "lblSound";
			this.lblSound.Size = new System.Drawing.Size(0, 13);
			this.lblSound.TabIndex = 5;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.picCourse);
			this.Controls.Add(this.pnlTouchAreas);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Course editor";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picCourse)).EndInit();
			this.pnlTouchAreas.ResumeLayout(false);
			this.pnlTouchAreas.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
