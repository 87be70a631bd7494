namespace Pue7.Pue7Utils {
	partial class KTPNetGraph {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox picStatus;

		protected override void Dispose(bool disposing) {
			if(disposing && (components!=null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			this.picStatus = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// picStatus
			// 
			this.picStatus.Location = new System.Drawing.Point(577, 3);
			this.picStatus.Name = "picStatus";
			this.picStatus.Size = new System.Drawing.Size(60, 60);
			// 
			// KTPNetGraph
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.picStatus);
			this.Name = "KTPNetGraph";
			this.Size = new System.Drawing.Size(640, 250);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
