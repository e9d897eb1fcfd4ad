namespace OMMLET___Editor {
	partial class OpenCourse {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.LinkLabel lblOpenCourseFolder;
		private System.Windows.Forms.TreeView treeCourses;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnCancel;
		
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
			this.label1 = new System.Windows.Forms.Label();
			this.lblOpenCourseFolder = new System.Windows.Forms.LinkLabel();
			this.treeCourses = new System.Windows.Forms.TreeView();
			this.btnOpen = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(9, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(268, 43);
			this.label1.TabIndex = 0;
			this.label1.Text = "Please select from the list below the course unit you want to open. Please note that your courses must be in the OMMLET-folder in order to can be opened.";
			// 
			// lblOpenCourseFolder
			// 
			this.lblOpenCourseFolder.AutoSize = true;
			this.lblOpenCourseFolder.Location = new System.Drawing.Point(9, 66);
			this.lblOpenCourseFolder.Name = "lblOpenCourseFolder";
			this.lblOpenCourseFolder.Size = new System.Drawing.Size(106, 13);
			this.lblOpenCourseFolder.TabIndex = 1;
			this.lblOpenCourseFolder.TabStop = true;
			this.lblOpenCourseFolder.Text = "Open course folder...";
			this.lblOpenCourseFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblOpenCourseFolderLinkClicked);
			// 
			// treeCourses
			// 
			this.treeCourses.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.treeCourses.Location = new System.Drawing.Point(12, 97);
			this.treeCourses.Name = "treeCourses";
			this.treeCourses.Size = new System.Drawing.Size(268, 202);
			this.treeCourses.TabIndex = 2;
			// 
			// btnOpen
			// 
			this.btnOpen.Location = new System.Drawing.Point(205, 305);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(75, 23);
			this.btnOpen.TabIndex = 3;
			this.btnOpen.Text = "Open";
			this.btnOpen.UseVisualStyleBackColor = true;
			this.btnOpen.Click += new System.EventHandler(this.BtnOpenClick);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(124, 305);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
			// 
			// OpenCourse
			// 
			this.AcceptButton = this.btnOpen;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(292, 340);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOpen);
			this.Controls.Add(this.treeCourses);
			this.Controls.Add(this.lblOpenCourseFolder);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OpenCourse";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Open course...";
			this.Load += new System.EventHandler(this.OpenCourseLoad);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
