/*
 * Lays out two numeric boxes, each followed by a millimetre label, and exposes them as public
 * fields so CialkoDataModule can read and fill them.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Lormebex.Common;
using Lormebex.Common.Keyboard;
using Lormebex.Printing;

namespace Lormebex.Ginekologia
{
	public class Cialko : System.Windows.Forms.UserControl
	{
		public NumericTextBox CialkoY;
		public NumericTextBox CialkoX;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;

		private System.ComponentModel.Container components = null;

		public Cialko()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Both boxes accept fractions and start at "0"; tab indices 7 and 8 put X before Y.
		/// </summary>
		private void InitializeComponent()
		{
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.CialkoY = new Lormebex.Common.NumericTextBox();
			this.CialkoX = new Lormebex.Common.NumericTextBox();
			this.SuspendLayout();
			// 
			// label8
			// 
			this.label8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label8.Location = new System.Drawing.Point(60, 5);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(48, 16);
			this.label8.TabIndex = 5;
			this.label8.Text = "mm    X";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label7.Location = new System.Drawing.Point(156, 5);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(28, 19);
			this.label7.TabIndex = 6;
			this.label7.Text = "mm ";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CialkoY
			// 
			this.CialkoY.AllowFloat = true;
			this.CialkoY.BackColor = System.Drawing.SystemColors.Window;
			this.CialkoY.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.CialkoY.InvalidValueColor = System.Drawing.Color.Tomato;
			this.CialkoY.Location = new System.Drawing.Point(110, 1);
			this.CialkoY.MaxLength = 20;
			this.CialkoY.Name = "CialkoY";
			this.CialkoY.Size = new System.Drawing.Size(40, 20);
			this.CialkoY.TabIndex = 8;
			this.CialkoY.Text = "0";
			this.CialkoY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// CialkoX
			// 
			this.CialkoX.AllowFloat = true;
			this.CialkoX.BackColor = System.Drawing.SystemColors.Window;
			this.CialkoX.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.CialkoX.InvalidValueColor = System.Drawing.Color.Tomato;
			this.CialkoX.Location = new System.Drawing.Point(7, 1);
			this.CialkoX.MaxLength = 20;
			this.CialkoX.Name = "CialkoX";
			this.CialkoX.Size = new System.Drawing.Size(40, 20);
			this.CialkoX.TabIndex = 7;
			this.CialkoX.Text = "0";
			this.CialkoX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// Cialko
			// 
			this.Controls.Add(this.CialkoY);
			this.Controls.Add(this.CialkoX);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Name = "Cialko";
			this.Size = new System.Drawing.Size(186, 24);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
