using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LMMpro
{
	/// <summary>
	/// Empty child form with only the designer's client size and icon. There are no controls,
	/// fields or event handlers beyond the component container.
	/// </summary>
	public class frmMChild : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components;

		public frmMChild()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMChild));
			this.SuspendLayout();
			// 
			// frmMChild
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(286, 205);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmMChild";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
